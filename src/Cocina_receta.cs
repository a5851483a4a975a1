using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;

/* Esta clase es donde se actúa cuando se desean acciones sobre la base de datos o archivo excel, ya sea crear, 
 * editar guardar o eliminar registros
 * 
 * Esto constituye la versión editable que tendrán los datos
 */
namespace DAO
{
	/// <summary>
	/// Editable recipe row. Every field has a setter except that Id can be set only once, and the
	/// row is persisted through DAOExcel.Cocina_receta.
	/// </summary>
	public class Cocina_receta :DAOData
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
		private long _User_created;		/* Si otro usuario creó la receta, es que es una sugerencia, la receta no esta disponible hasta que un administrador la apruebe, el o ella asigan el valor a @user_created y ahi puedes venderla */
		private long _Special_image_id;		/* decorador del recipe */
		
		public Cocina_receta()
		{
		}
		
		/// <summary>
		/// Copies every field, including Id, so the copy keeps the same primary key as the source
		/// row.
		/// </summary>
		public Cocina_receta(Cocina_receta o)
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
			_User_created = o.User_created;
			_Special_image_id = o.Special_image_id;
		}		

		public long Id {
			get { 
				return _Id;
			}
			// Id can be assigned only while it is still 0. Once it is nonzero, any further
			// assignment throws, even one with the same value. Assigning 0 while it is 0 leaves it
			// unassigned.
			set {
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new ArgumentException ("no puedes cambiar el id una vez establecido" , "original");
				}
			}
		}

		public String Name {
			get { 
				return _Name;
			}
			set {
				_Name = value;
			}
		}

		public long Id_gastronomia {
			get { 
				return _Id_gastronomia;
			}
			set {
				_Id_gastronomia = value;
			}
		}

		public long Id_ingrediente1 {
			get { 
				return _Id_ingrediente1;
			}
			set {
				_Id_ingrediente1 = value;
			}
		}

		public long Id_ingrediente2 {
			get { 
				return _Id_ingrediente2;
			}
			set {
				_Id_ingrediente2 = value;
			}
		}

		public long Id_ingrediente3 {
			get { 
				return _Id_ingrediente3;
			}
			set {
				_Id_ingrediente3 = value;
			}
		}

		public long Id_ingrediente4 {
			get { 
				return _Id_ingrediente4;
			}
			set {
				_Id_ingrediente4 = value;
			}
		}

		public long Peso {
			get { 
				return _Peso;
			}
			set {
				_Peso = value;
			}
		}

		public float Adecuacion {
			get { 
				return _Adecuacion;
			}
			set {
				_Adecuacion = value;
			}
		}

		public float Valoracion {
			get { 
				return _Valoracion;
			}
			set {
				_Valoracion = value;
			}
		}

		public float Trending_start {
			get { 
				return _Trending_start;
			}
			set {
				_Trending_start = value;
			}
		}

		public float Trending_grow {
			get { 
				return _Trending_grow;
			}
			set {
				_Trending_grow = value;
			}
		}

		public float Trending_decrease {
			get { 
				return _Trending_decrease;
			}
			set {
				_Trending_decrease = value;
			}
		}

		public float Trending_date_change {
			get { 
				return _Trending_date_change;
			}
			set {
				_Trending_date_change = value;
			}
		}

		public float Trending_current {
			get { 
				return _Trending_current;
			}
			set {
				_Trending_current = value;
			}
		}

		public float Hype {
			get { 
				return _Hype;
			}
			set {
				_Hype = value;
			}
		}

		public float Launch_date {
			get { 
				return _Launch_date;
			}
			set {
				_Launch_date = value;
			}
		}

		public float Retire_date {
			get { 
				return _Retire_date;
			}
			set {
				_Retire_date = value;
			}
		}

		public long User_created {
			get { 
				return _User_created;
			}
			set {
				_User_created = value;
			}
		}

		public long Special_image_id {
			get { 
				return _Special_image_id;
			}
			set {
				_Special_image_id = value;
			}
		}

		public void Save(){
			DAOExcel.Cocina_receta.save (this);
		}

		public void Delete(){
			DAOExcel.Cocina_receta.Delete (this);
		}

		/// <summary>
		/// Fills fields from one tab-separated row. traductor[i] holds the column index for the
		/// i-th field, in the order fillTraductor writes them. Both methods must keep the same
		/// field order, or values land in the wrong fields.
		/// </summary>
		override public void parseData(string tsv, int[] traductor){
			// Split keeps empty cells, so an empty cell between two tabs still occupies its column
			// position.
			String[] p = tsv.Split('\t');
			int i = 0;
			
			// A field is skipped, keeping its current value, when its header was absent (-1) or
			// the row is too short. traductor needs at least 20 entries, or the reads below go out
			// of range.
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				// This writes the backing field directly and bypasses the Id setter's write-once
				// rule, so parsing can replace an Id that is already set.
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
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_User_created = parselong(p[traductor[i]]);
			}
			i++;
			if(traductor[i] >= 0 && p.Length > traductor[i]){
				_Special_image_id = parselong(p[traductor[i]]);
			}
			i++;
		}
		
		/// <summary>
		/// Assigns an Id from the running counter when Id is 0, and returns the next free counter.
		/// Rows that already have an Id push the counter past them. With au = 5, a row with Id 0
		/// gets Id 5 and 6 is returned; Id 9 returns 10; Id 3 returns 5 unchanged.
		/// </summary>
		public long autoincrement(long au){
			if(_Id == 0){
				// Post-increment: Id takes the current au, and the returned value is one higher.
				_Id = au++;
			}else{
				// This keeps the counter above every existing Id, so later rows with Id 0 cannot
				// reuse a taken key.
				if(_Id >= au){
					au = _Id + 1;
				}
			}
			return au;
		}
		
		/// <summary>
		/// Maps the header row to column positions by exact, case-sensitive name match. Column
		/// order in the file does not matter, but the order of the assignments below defines the
		/// slot order parseData reads.
		/// </summary>
		override public void fillTraductor(string campos, int[] traductor)
		{
			String[] p = campos.Split('\t');		
			List<String> campos_bd = new List<string>(p);
			// Every slot is reset first, so slots beyond the 20 fields stay -1 and leftovers from
			// an earlier header cannot survive.
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int j = 0;
			// IndexOf returns -1 for a missing header, which makes parseData skip that field. With
			// a duplicate header, the first occurrence wins.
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
			traductor[j] = campos_bd.IndexOf("User_created");
			j++;
			traductor[j] = campos_bd.IndexOf("Special_image_id");
			j++;
		}

		/// <summary>
		/// Writes the fields as one tab-separated row in the same order as getColumnNames, ending
		/// with a trailing tab. A Name containing a tab would shift every later column when the row
		/// is read back.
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
			// Floats are appended with StringBuilder's default formatting, which follows the
			// current culture. The parsefloat used on reading has to accept the same decimal
			// separator.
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
			b.Append(_User_created);
			b.Append('\t');
			b.Append(_Special_image_id);
			b.Append('\t');
			return b.ToString();
		}

		/// <summary>
		/// Header row for formatData, in the same order and also ending with a trailing tab. The
		/// names must match the strings fillTraductor searches for.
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
			b.Append("User_created");
			b.Append('\t');
			b.Append("Special_image_id");
			b.Append('\t');
			return b.ToString();
		}
		
	}
}
