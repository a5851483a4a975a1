/*
 * Represents one narrative-step row with five fields (Id, Id_savegame, Paso, Time, Completado) and
 * moves it between tab-separated text and DAOExcel.Narrativa_pasos. Reading a file takes two
 * steps: fillTraductor maps a header line to column positions, then parseData applies that map to
 * each data line. formatData and getColumnNames write the fields back in the same fixed order.
 * Save and Delete forward the object to the store.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DAO;

namespace DAO {
	public class Narrativa_pasos : DAOData {
		long _Id;
		long _Id_savegame;
		long _Paso;
		float _Time;
		long _Completado;	

		public Narrativa_pasos () {
		}
		
		/// <summary>
		/// Copies through the getters straight into the fields, so the set-once Id check is not
		/// applied.
		/// </summary>
		public Narrativa_pasos (Narrativa_pasos o) {
			this._Id = o.Id;
			this._Id_savegame = o.Id_savegame;
			this._Paso = o.Paso;
			this._Time = o.Time;
			this._Completado = o.Completado;
		}
		
		public long Id {
			get
			{
				return _Id;
			}
				
			// Id can be assigned only while it is 0; once it is nonzero, any further set throws
			// ArgumentException.
			set
			{
				if(_Id == 0)
				{
					_Id = value;
				}
				else
				{
					throw new ArgumentException("no puedes cambiar el id una vez establecido","original");
				}
			}
		}
		
		public long Id_savegame {
			get
			{
				return _Id_savegame;
			}
				
			set
			{
				_Id_savegame = value;
			}
		}
		
		public long Paso {
			get
			{
				return _Paso;
			}
				
			set
			{
				_Paso = value;
			}
		}
		
		public float Time {
			get
			{
				return _Time;
			}
				
			set
			{
				_Time = value;
			}
		}
		
		public long Completado {
			get
			{
				return _Completado;
			}
				
			set
			{
				_Completado = value;
			}
		}
		

		public void Save () {
			DAOExcel.Narrativa_pasos.save(this);
		}

		public void Delete () {
			DAOExcel.Narrativa_pasos.Delete(this);
		}

		/// <summary>
		/// traductor[i] holds the column for field slot i, in the order Id, Id_savegame, Paso,
		/// Time, Completado. A slot of -1, or one past the last column of the line, leaves that
		/// field unchanged. Fields are written directly, so Id bypasses the set-once setter.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			
			string[] partes = tsv.Split('\t');
			int index = 0;

 			if (traductor[index] >= 0 && partes.Length > traductor[index]) {
				_Id = parselong(partes[traductor[index]]);
			}
				index++;
 			if (traductor[index] >= 0 && partes.Length > traductor[index]) {
				_Id_savegame = parselong(partes[traductor[index]]);
			}
				index++;
 			if (traductor[index] >= 0 && partes.Length > traductor[index]) {
				_Paso = parselong(partes[traductor[index]]);
			}
				index++;
 			if (traductor[index] >= 0 && partes.Length > traductor[index]) {
				_Time = parsefloat(partes[traductor[index]]);
			}
				index++;
 			if (traductor[index] >= 0 && partes.Length > traductor[index]) {
				_Completado = parselong(partes[traductor[index]]);
			}
				index++;
		}
		
		/// <summary>
		/// Example: with au 5, an Id of 0 becomes 5 and the method returns 6; an Id of 9 returns
		/// 10; an Id of 3 returns 5 unchanged.
		/// </summary>
		public long autoincrement (long au) {
			if (_Id == 0) {
				_Id = au++;
			}else
				if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}
		

		/// <summary>
		/// Sets every slot to -1 first, then IndexOf stores each header's position, or -1 when that
		/// header is absent. For example, the header "Paso\tId" gives slot 0 = 1 and slot 2 = 0.
		/// traductor needs at least five slots.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor) {
			
			string[] partes = campos.Split('\t');
			List<string> listNombre = new List<string>(partes);
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}
			int index = 0;
			traductor[index] = listNombre.IndexOf("Id");
			index++;
			traductor[index] = listNombre.IndexOf("Id_savegame");
			index++;
			traductor[index] = listNombre.IndexOf("Paso");
			index++;
			traductor[index] = listNombre.IndexOf("Time");
			index++;
			traductor[index] = listNombre.IndexOf("Completado");
			index++;
		}
		
		/// <summary>
		/// Every field, including the last, is followed by a tab, matching the layout of
		/// getColumnNames.
		/// </summary>
		public override string formatData() {

			StringBuilder sb = new StringBuilder();
			sb.Append(_Id);
			sb.Append ('\t');
			sb.Append(_Id_savegame);
			sb.Append ('\t');
			sb.Append(_Paso);
			sb.Append ('\t');
			sb.Append(_Time);
			sb.Append ('\t');
			sb.Append(_Completado);
			sb.Append ('\t');
			return sb.ToString();
		}
		
		virtual public string getColumnNames() {
			StringBuilder sb = new StringBuilder();

sb.Append("Id");
			sb.Append ('\t');
sb.Append("Id_savegame");
			sb.Append ('\t');
sb.Append("Paso");
			sb.Append ('\t');
sb.Append("Time");
			sb.Append ('\t');
sb.Append("Completado");
			sb.Append ('\t');
			return sb.ToString();
		}
		
		
		
		
		
	}
}
