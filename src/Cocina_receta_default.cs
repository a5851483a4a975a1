using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;

/* Esta clase es donde se actúa cuando se desean acciones sobre la base de datos o archivo excel, ya sea crear, 
 * editar guardar o eliminar registros
 * 
 * Esto constituye la versión favorable que estará en el defaults
 */
namespace DAO
{
	/// <summary>
	/// Read-only recipe row kept in the defaults. It has the same columns as Cocina_receta except
	/// User_created and Special_image_id. Fields change only through parseData and autoincrement,
	/// and the row is persisted through DAOExcel.Cocina_receta_default.
	/// </summary>
	public class Cocina_receta_default :DAOData
	{
		private long _Id;		/* clave primaria */
		private String _Name;		/* not null, nombre tal y como aparece tanto en las zonas gastronómicas como en el comprador */
		private long _Id_gastronomia;
		private long _Id_ingrediente1;		/* referencia a los ingredientes, guarda 0 si el ingrediente esta vacio */
		private long _Id_ingrediente2;		/* referencia a los ingredientes, guarda 0 si el ingrediente esta vacio */
		private long _Id_ingrediente3;		/* referencia a los ingredientes, guarda 0 si el ingrediente esta vacio */
		private long _Id_ingrediente4;		/* referencia a los ingredientes, guarda 0 si el ingrediente esta vacio */
		private long _Peso;		/* Tal y como aparece en el mercado */
		private float _Adecuacion;		/* not null, Entre 0 y 1. Inicialmente es 0. En función a la proporcion de ingredientes ideales que incluye la receta. */
		private float _Valoracion;		/* No puede ser nunca mayor de 1. Entre 0 y 1. Para introducir la receta en el mercado hay que llegar a 0.5. En función a la adecuacion, la dificultad del chef, el gasto en cartel y los festivales asistidos */
		private float _Trending_start;		/* empieza como 0, una vez finalizada la inicialización aumenta a ... es porcentaje */
		private float _Trending_grow;		/* valor de crecimiento del mercado, si te compran lo aumenta y si te tiran lo baja. Porcentaje de cuanto se enfría o se calienta el mercado */
		private float _Trending_decrease;		/* not null, between 0 and 1 - es exponencial - se establece automático y depende de los ingredientes. Define que tan rápido se enfría el mercado */
		private float _Trending_date_change;		/* (fecha de actualización). Es la fecha del segundo cuando por última vez se actualizó el Trend. Solo para el trending actual. */
		private float _Trending_current;		/* Tendencia actual que se actualiza automaticamente con 0 en el chef y la @date_change que se actualiza cuando cambia el Trend */
		private float _Hype;		/* Es el porcentaje del 0 a 1 de la tendencia que anda volando incluso después de que ya se terminó. */
		private float _Launch_date;		/* cuando se lanzó */
		private float _Retire_date;		/* cuando sale del mercado con excepciones. */
		
		public Cocina_receta_default()
		{
		}
		
		/// <summary>
		/// Copies all 18 fields, including Id, so the copy shares the source's primary key.
		/// </summary>
		public Cocina_receta_default(Cocina_receta_default o)
		{
			_Id = o.Id;
			_Name = o.Name;
			_Id_gastronomia = o.Id_gastronomia;
			_Id_ingrediente1 = o.Id_ingrediente1;
			_Id_ingrediente2 = o.Id_ingrediente2;
			_Id_ingrediente3 = o.Id_ingrediente3;
			_Id_ingrediente4 = o.Id_ingrediente4;
			_Peso = o.Peso;
			_Adecuacion = o.Adecuacion;
			_Valoracion = o.Valoracion;
			_Trending_start = o.Trending_start;
			_Trending_grow = o.Trending_grow;
			_Trending_decrease = o.Trending_decrease;
			_Trending_date_change = o.Trending_date_change;
			_Trending_current = o.Trending_current;
			_Hype = o.Hype;
			_Launch_date = o.Launch_date;
			_Retire_date = o.Retire_date;
		}		

		/// <summary>
		/// There is no setter here; Id is assigned only by parseData or autoincrement.
		/// </summary>
		public long Id {
			get { 
				return _Id;
			}
		}

		public String Name {
			get { 
				return _Name;
			}
		}

		public long Id_gastronomia {
			get { 
				return _Id_gastronomia;
			}
		}

		public long Id_ingrediente1 {
			get { 
				return _Id_ingrediente1;
			}
		}

		public long Id_ingrediente2 {
			get { 
				return _Id_ingrediente2;
			}
		}

		public long Id_ingrediente3 {
			get { 
				return _Id_ingrediente3;
			}
		}

		public long Id_ingrediente4 {
			get { 
				return _Id_ingrediente4;
			}
		}

		public long Peso {
			get { 
				return _Peso;
			}
		}

		public float Adecuacion {
			get { 
				return _Adecuacion;
			}
		}

		public float Valoracion {
			get { 
				return _Valoracion;
			}
		}

		public float Trending_start {
			get { 
				return _Trending_start;
			}
		}

		public float Trending_grow {
			get { 
				return _Trending_grow;
			}
		}

		public float Trending_decrease {
			get { 
				return _Trending_decrease;
			}
		}

		public float Trending_date_change {
			get { 
				return _Trending_date_change;
			}
		}

		public float Trending_current {
			get { 
				return _Trending_current;
			}
		}

		public float Hype {
			get { 
				return _Hype;
			}
		}

		public float Launch_date {
			get { 
				return _Launch_date;
			}
		}

		public float Retire_date {
			get { 
				return _Retire_date;
			}
		}


		public void Save(){
			DAOExcel.Cocina_receta_default.save (this);
		}

		public void Delete(){
			DAOExcel.Cocina_receta_default.Delete (this);
		}

		/// <summary>
		/// Same scheme as the editable class, but with 18 fields. traductor must have at least 18
		/// entries, in the order fillTraductor writes them. Missing columns or short rows leave the
		/// field at its current value.
		/// </summary>
		override public void parseData(string tsv, int[] traductor){
			// Empty cells still count as positions, so column indexes stay aligned with the
			// header.
			String[] p = tsv.Split('\t');
			int i = 0;
			
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Name = parsestring(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id_gastronomia = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id_ingrediente1 = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id_ingrediente2 = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id_ingrediente3 = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Id_ingrediente4 = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Peso = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Adecuacion = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Valoracion = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Trending_start = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Trending_grow = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Trending_decrease = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Trending_date_change = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Trending_current = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Hype = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Launch_date = parsefloat(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Retire_date = parsefloat(p[traductor[i]]);
			}
			i++;
		}
		
		/// <summary>
		/// Gives an Id of 0 the current counter and returns the next free value. Existing Ids raise
		/// the counter above themselves. With au = 5, Id 0 becomes 5 and 6 is returned; Id 7
		/// returns 8.
		/// </summary>
		public long autoincrement(long au){
			if(_Id == 0){
				_Id = au++;
			}else{
				if(_Id >= au){
					au = _Id + 1;
				}
			}
			return au;
		}
		
		/// <summary>
		/// Finds each field's column by exact header name; a missing header gives -1 and the field
		/// is skipped. The assignment order here is the slot order parseData depends on.
		/// </summary>
		override public void fillTraductor(string campos, int[] traductor)
		{
			String[] p = campos.Split('\t');		
			List<String> campos_bd = new List<string>(p);
			// All slots start at -1, so entries past the 18 used here never point at a column.
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int j = 0;
			traductor[j] = campos_bd.IndexOf("Id");
			j++;
			traductor[j] = campos_bd.IndexOf("Name");
			j++;
			traductor[j] = campos_bd.IndexOf("Id_gastronomia");
			j++;
			traductor[j] = campos_bd.IndexOf("Id_ingrediente1");
			j++;
			traductor[j] = campos_bd.IndexOf("Id_ingrediente2");
			j++;
			traductor[j] = campos_bd.IndexOf("Id_ingrediente3");
			j++;
			traductor[j] = campos_bd.IndexOf("Id_ingrediente4");
			j++;
			traductor[j] = campos_bd.IndexOf("Peso");
			j++;
			traductor[j] = campos_bd.IndexOf("Adecuacion");
			j++;
			traductor[j] = campos_bd.IndexOf("Valoracion");
			j++;
			traductor[j] = campos_bd.IndexOf("Trending_start");
			j++;
			traductor[j] = campos_bd.IndexOf("Trending_grow");
			j++;
			traductor[j] = campos_bd.IndexOf("Trending_decrease");
			j++;
			traductor[j] = campos_bd.IndexOf("Trending_date_change");
			j++;
			traductor[j] = campos_bd.IndexOf("Trending_current");
			j++;
			traductor[j] = campos_bd.IndexOf("Hype");
			j++;
			traductor[j] = campos_bd.IndexOf("Launch_date");
			j++;
			traductor[j] = campos_bd.IndexOf("Retire_date");
			j++;
		}

		/// <summary>
		/// Writes 18 tab-separated values with a trailing tab, in getColumnNames order.
		/// User_created and Special_image_id are not written, so a defaults row never carries them.
		/// </summary>
		override public String formatData()
		{
			StringBuilder b = new StringBuilder();
			b.Append(_Id);
			b.Append('\t');
			b.Append(_Name);
			b.Append('\t');
			b.Append(_Id_gastronomia);
			b.Append('\t');
			b.Append(_Id_ingrediente1);
			b.Append('\t');
			b.Append(_Id_ingrediente2);
			b.Append('\t');
			b.Append(_Id_ingrediente3);
			b.Append('\t');
			b.Append(_Id_ingrediente4);
			b.Append('\t');
			b.Append(_Peso);
			b.Append('\t');
			b.Append(_Adecuacion);
			b.Append('\t');
			b.Append(_Valoracion);
			b.Append('\t');
			b.Append(_Trending_start);
			b.Append('\t');
			b.Append(_Trending_grow);
			b.Append('\t');
			b.Append(_Trending_decrease);
			b.Append('\t');
			b.Append(_Trending_date_change);
			b.Append('\t');
			b.Append(_Trending_current);
			b.Append('\t');
			b.Append(_Hype);
			b.Append('\t');
			b.Append(_Launch_date);
			b.Append('\t');
			b.Append(_Retire_date);
			b.Append('\t');
			return b.ToString();
		}

		/// <summary>
		/// Header for formatData. Each name must match the exact string fillTraductor looks up, or
		/// that column is ignored on reading.
		/// </summary>
		virtual public String getColumnNames()
		{
			StringBuilder b = new StringBuilder();
			b.Append("Id");
			b.Append('\t');
			b.Append("Name");
			b.Append('\t');
			b.Append("Id_gastronomia");
			b.Append('\t');
			b.Append("Id_ingrediente1");
			b.Append('\t');
			b.Append("Id_ingrediente2");
			b.Append('\t');
			b.Append("Id_ingrediente3");
			b.Append('\t');
			b.Append("Id_ingrediente4");
			b.Append('\t');
			b.Append("Peso");
			b.Append('\t');
			b.Append("Adecuacion");
			b.Append('\t');
			b.Append("Valoracion");
			b.Append('\t');
			b.Append("Trending_start");
			b.Append('\t');
			b.Append("Trending_grow");
			b.Append('\t');
			b.Append("Trending_decrease");
			b.Append('\t');
			b.Append("Trending_date_change");
			b.Append('\t');
			b.Append("Trending_current");
			b.Append('\t');
			b.Append("Hype");
			b.Append('\t');
			b.Append("Launch_date");
			b.Append('\t');
			b.Append("Retire_date");
			b.Append('\t');
			return b.ToString();
		}
		
	}
}
