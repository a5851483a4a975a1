/*
 * Holds one row of eight long or string fields that are read from and written to tab-separated
 * text. fillTraductor maps each field, in a fixed order, to its column index in a header line, and
 * parseData then uses that mapping to read data lines, so fillTraductor must run on the header
 * first. formatData and getColumnNames write the same fields in the same order, each followed by a
 * tab. autoincrement assigns or advances Ids against a shared counter, and Save and Delete pass
 * the object to DAOExcel.Cocina_receta_especial.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using DAO;

namespace DAO{
	public class Cocina_receta_especial : DAOData
	{
		/// <summary>
		/// These fields have no setters. They change only through parseData, the copy constructor
		/// and autoincrement.
		/// </summary>
		private long _Id;
		private string _Nombre;
		private long _Gastronomia;
		private long _Ingrediente1;
		private long _Ingrediente2;
		private long _Ingrediente3;
		private long _Ingrediente4;
		private long _Valoracion;

        public Cocina_receta_especial()
        {
        }
        /// <summary>
        /// Copies all eight values from o. A null o throws on the first property read.
        /// </summary>
        public Cocina_receta_especial(Cocina_receta_especial o)
        {
            _Id = o.Id;
            _Nombre = o.Nombre;
            _Gastronomia = o.Gastronomia;
            _Ingrediente1 = o.Ingrediente1;
            _Ingrediente2 = o.Ingrediente2;
            _Ingrediente3 = o.Ingrediente3;
            _Ingrediente4 = o.Ingrediente4;
            _Valoracion = o.Valoracion;
        }

        public long Id
        {
            get
            {
                return _Id;
            }
        }

        public string Nombre
        {
            get
            {
                return _Nombre;
            }
        }

        public long Gastronomia
        {
            get
            {
                return _Gastronomia;
            }
        }

        public long Ingrediente1
        {
            get
            {
                return _Ingrediente1;
            }
        }

        public long Ingrediente2
        {
            get
            {
                return _Ingrediente2;
            }
        }

        public long Ingrediente3
        {
            get
            {
                return _Ingrediente3;
            }
        }

        public long Ingrediente4
        {
            get
            {
                return _Ingrediente4;
            }
        }

        public long Valoracion
        {
            get
            {
                return _Valoracion;
            }
        }

		
        public void Save(){
			DAOExcel.Cocina_receta_especial.save (this);
		}

		public void Delete(){
			DAOExcel.Cocina_receta_especial.Delete(this);
		}

		//Carga el objeto desde una línea tsv
		public override void parseData(string tsv, int[] traductor){
            // A field is read only when its mapping is not -1 and the line has that many columns;
            // otherwise it keeps its previous value, so a short line leaves the later fields
            // untouched. traductor needs at least eight entries.
            string[] vsplit = tsv.Split('\t');
            int pos = 0;
            //Id ulong
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                // Example: with a header of Nombre then Id, traductor[0] is 1, so Id is parsed
                // from the second column of each line.
                _Id = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Nombre string
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Nombre = parsestring(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Gastronomia long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Gastronomia = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Ingrediente1 long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Ingrediente1 = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Ingrediente2 long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Ingrediente2 = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Ingrediente3 long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Ingrediente3 = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Ingrediente4 long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Ingrediente4 = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
            //Valoracion long
            if (traductor[pos] >= 0 && vsplit.Length > traductor[pos])
            {
                _Valoracion = parselong(vsplit[traductor[pos]]); ;
            }
            pos++;
        }
        public long autoincrement(long au)
        {
            // Example with au at 5: an Id of 0 becomes 5 and 6 is returned. An Id of 10 is kept
            // and 11 is returned. An Id of 3 is kept and 5 is returned unchanged, so the counter
            // only moves forward.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }
        public override void fillTraductor(string campos, int[] traductor){
			string[] listcampos = campos.Split('\t');
			List<string> listanombrecampos = new List<string> (listcampos);
			// Every slot is reset to -1 first. Slots beyond the eight fields, and fields whose
			// name IndexOf cannot find in the header, are then skipped by parseData.
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}
			int pos = 0;			
			//Id:ulong
			traductor[pos] = listanombrecampos.IndexOf("Id");
			pos++;
			//Nombre:string
			traductor[pos] = listanombrecampos.IndexOf("Nombre");
			pos++;
			//Gastronomia:long
			traductor[pos] = listanombrecampos.IndexOf("Gastronomia");
			pos++;
			//Ingrediente1:long
			traductor[pos] = listanombrecampos.IndexOf("Ingrediente1");
			pos++;
			//Ingrediente2:long
			traductor[pos] = listanombrecampos.IndexOf("Ingrediente2");
			pos++;
			//Ingrediente3:long
			traductor[pos] = listanombrecampos.IndexOf("Ingrediente3");
			pos++;
			//Ingrediente4:long
			traductor[pos] = listanombrecampos.IndexOf("Ingrediente4");
			pos++;
			//Valoracion:long
			traductor[pos] = listanombrecampos.IndexOf("Valoracion");
			pos++;
		}

		public override string formatData(){
            StringBuilder sb = new StringBuilder();
			//Id --- ulong
			sb.Append(_Id); 
			sb.Append('\t');
			//Nombre --- string
			sb.Append(_Nombre); 
			sb.Append('\t');
			//Gastronomia --- long
			sb.Append(_Gastronomia); 
			sb.Append('\t');
			//Ingrediente1 --- long
			sb.Append(_Ingrediente1); 
			sb.Append('\t');
			//Ingrediente2 --- long
			sb.Append(_Ingrediente2); 
			sb.Append('\t');
			//Ingrediente3 --- long
			sb.Append(_Ingrediente3); 
			sb.Append('\t');
			//Ingrediente4 --- long
			sb.Append(_Ingrediente4); 
			sb.Append('\t');
			//Valoracion --- long
			sb.Append(_Valoracion); 
			// The last field is also followed by a tab, so each line ends with one; getColumnNames
			// does the same, which keeps header and data columns aligned.
			sb.Append('\t');
			return sb.ToString ();
		}
        /// <summary>
        /// Names are in the same order in which formatData writes values and fillTraductor looks
        /// them up.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Nombre");
            sb.Append('\t');
            sb.Append("Gastronomia");
            sb.Append('\t');
            sb.Append("Ingrediente1");
            sb.Append('\t');
            sb.Append("Ingrediente2");
            sb.Append('\t');
            sb.Append("Ingrediente3");
            sb.Append('\t');
            sb.Append("Ingrediente4");
            sb.Append('\t');
            sb.Append("Valoracion");
            sb.Append('\t');
            return sb.ToString();
        }
    }
}
