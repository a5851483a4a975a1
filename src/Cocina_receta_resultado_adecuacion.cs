/*
 * Defines a Cocina_receta_resultado_adecuacion row of eleven long fields: an Id, Adecuacion, and a
 * three-by-three set named Ing2cal1 through Ing4cal3. Rows are read from and written to
 * tab-separated lines. fillTraductor maps header names to column positions once, and parseData
 * then fills the fields from each data line through that map. formatData and getColumnNames write
 * values and names in one shared order, and Save and Delete hand the row to the shared
 * DAOExcel.Cocina_receta_resultado_adecuacion instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO{
	public class Cocina_receta_resultado_adecuacion:DAOData
	{
		private long _Id;
		private long _Adecuacion;
		private long _Ing2cal1;
		private long _Ing2cal2;
		private long _Ing2cal3;
		private long _Ing3cal1;
		private long _Ing3cal2;
		private long _Ing3cal3;
		private long _Ing4cal1;
		private long _Ing4cal2;
		private long _Ing4cal3;

		public Cocina_receta_resultado_adecuacion(){}
		/// <summary>
		/// Copies every field, Id included, so the copy has the same key as its source.
		/// </summary>
		public Cocina_receta_resultado_adecuacion(Cocina_receta_resultado_adecuacion o){
				_Id = o.Id;
				_Adecuacion = o.Adecuacion;
				_Ing2cal1 = o.Ing2cal1;
				_Ing2cal2 = o.Ing2cal2;
				_Ing2cal3 = o.Ing2cal3;
				_Ing3cal1 = o.Ing3cal1;
				_Ing3cal2 = o.Ing3cal2;
				_Ing3cal3 = o.Ing3cal3;
				_Ing4cal1 = o.Ing4cal1;
				_Ing4cal2 = o.Ing4cal2;
				_Ing4cal3 = o.Ing4cal3;
		}


		/// <summary>
		/// All properties are read-only, so values arrive only through parseData, the copy
		/// constructor, or autoincrement for the Id.
		/// </summary>
		public long Id {
			get { 
				return _Id; 
			}
		}

		public long Adecuacion {
			get { 
				return _Adecuacion; 
			}
		}

		public long Ing2cal1 {
			get { 
				return _Ing2cal1; 
			}
		}

		public long Ing2cal2 {
			get { 
				return _Ing2cal2; 
			}
		}

		public long Ing2cal3 {
			get { 
				return _Ing2cal3; 
			}
		}

		public long Ing3cal1 {
			get { 
				return _Ing3cal1; 
			}
		}

		public long Ing3cal2 {
			get { 
				return _Ing3cal2; 
			}
		}

		public long Ing3cal3 {
			get { 
				return _Ing3cal3; 
			}
		}

		public long Ing4cal1 {
			get { 
				return _Ing4cal1; 
			}
		}

		public long Ing4cal2 {
			get { 
				return _Ing4cal2; 
			}
		}

		public long Ing4cal3 {
			get { 
				return _Ing4cal3; 
			}
		}
		public void Save(){
			DAOExcel.Cocina_receta_resultado_adecuacion.save (this);
		}
		public void Delete(){
			DAOExcel.Cocina_receta_resultado_adecuacion.Delete (this);
		}

		/// <summary>
		/// Field i reads column traductor[i], taking fields in declared order from Id to Ing4cal3,
		/// so traductor needs at least eleven entries. A -1, or an index beyond the line's fields,
		/// leaves that field at its current value, which is zero on a new row. Example:
		/// traductor[1] = 4 and a line whose fifth field is 3 sets Adecuacion to 3.
		/// </summary>
		public override void parseData (string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int posicionTraductor = 0;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Id = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Adecuacion = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing2cal1 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing2cal2 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing2cal3 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing3cal1 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing3cal2 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing3cal3 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing4cal1 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing4cal2 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Ing4cal3 = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
		}
		/// <summary>
		/// An Id of 0 takes the counter's value and the counter plus one is returned; a larger
		/// existing Id pushes the counter past it. With au at 8, Id 0 becomes 8 and 9 is returned;
		/// Id 12 returns 13; Id 2 returns 8.
		/// </summary>
		public long autoincrement(long au){
				if(this._Id == 0){
					this._Id = au++;
				}else if(this._Id >= au){
					au = this._Id + 1;
				}
		return au;
		}
		/// <summary>
		/// Because every slot is cleared to -1 first, any name absent from the header, or written
		/// in different case, is skipped by parseData. A header of Id&lt;tab&gt;Ing4cal3 maps slot
		/// 0 to column 0 and slot 10 to column 1, leaving the rest at -1.
		/// </summary>
		public override void fillTraductor (string campos, int[] traductor)
		{
			string[] camposString = campos.Split('\t');
			List<string> traductorFull = new List<string>(camposString);
			for(int c = 0;c < traductor.Length;c++){
				traductor[c] = -1;
			}
			int posicionTraductor = 0;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Id");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Adecuacion");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing2cal1");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing2cal2");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing2cal3");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing3cal1");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing3cal2");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing3cal3");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing4cal1");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing4cal2");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Ing4cal3");
				posicionTraductor++;
			}
		/// <summary>
		/// This order must stay the same as in getColumnNames, because a reader maps columns by the
		/// header names. Every value is followed by a tab, the last one included.
		/// </summary>
		public override string formatData(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append(this._Id);
			tsv.Append('\t');
			tsv.Append(this._Adecuacion);
			tsv.Append('\t');
			tsv.Append(this._Ing2cal1);
			tsv.Append('\t');
			tsv.Append(this._Ing2cal2);
			tsv.Append('\t');
			tsv.Append(this._Ing2cal3);
			tsv.Append('\t');
			tsv.Append(this._Ing3cal1);
			tsv.Append('\t');
			tsv.Append(this._Ing3cal2);
			tsv.Append('\t');
			tsv.Append(this._Ing3cal3);
			tsv.Append('\t');
			tsv.Append(this._Ing4cal1);
			tsv.Append('\t');
			tsv.Append(this._Ing4cal2);
			tsv.Append('\t');
			tsv.Append(this._Ing4cal3);
			tsv.Append('\t');
			return tsv.ToString();
		}
		/// <summary>
		/// Header line for formatData output; passing it to fillTraductor maps slots 0 through 10
		/// to columns 0 through 10, since the trailing tab only adds an empty last entry.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Adecuacion");
			tsv.Append('\t');
			tsv.Append("Ing2cal1");
			tsv.Append('\t');
			tsv.Append("Ing2cal2");
			tsv.Append('\t');
			tsv.Append("Ing2cal3");
			tsv.Append('\t');
			tsv.Append("Ing3cal1");
			tsv.Append('\t');
			tsv.Append("Ing3cal2");
			tsv.Append('\t');
			tsv.Append("Ing3cal3");
			tsv.Append('\t');
			tsv.Append("Ing4cal1");
			tsv.Append('\t');
			tsv.Append("Ing4cal2");
			tsv.Append('\t');
			tsv.Append("Ing4cal3");
			tsv.Append('\t');
			return tsv.ToString();
		}
	}

}
