using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
	/// <summary>
	/// One row of the NPC action table. Its fields are read-only outside the class and are only set
	/// by parsing, copying or autoincrement.
	/// </summary>
	public class Npc_cross_actions : DAOData {
		
		private long _Id;
		/// Id único para trazabilidad
		public long Id {
			get {
				return _Id;
			}
		}
	
		private long _Action;
		public long Action {
			get {
				return _Action;
			}
        }
	
		private long _Relation;
		public long Relation {
			get {
				return _Relation;
			}
        }
	
		private long _Via;
		public long Via {
			get {
				return _Via;
			}
        }
	
		private long _Available;
		public long Available {
			get {
				return _Available;
			}
        }

        public Npc_cross_actions()
        {
		}

		public Npc_cross_actions(Npc_cross_actions o)
		{
			_Id = o.Id;
			_Action = o.Action;
			_Relation = o.Relation;
			_Via = o.Via;
			_Available = o.Available;
		}

		/// guarda el objeto en el dao correspondiente para su direccionamiento
		public void Save()
		{
			DAOExcel.Npc_cross_actions.save(this);
		}

		/// Borra el objeto del dao correspondiente para su direccionamiento
		public void Delete()
		{
			DAOExcel.Npc_cross_actions.Delete(this);
		}

		/// rellena el objeto con la info obtenida en el tsv
		/// el traductor es un array de int que indica en el mapeo entre las columnas del excel(que en un tsv 
		/// de intercambio no siguen un mapeo fijo) y las del objeto, para evitar comprobar si existe la 
		/// columna en cada creación de objeto se calcula al principio con la descripcion del objeto y se 
		/// guarda en un objeto que se pasa por parámetro.
		/// este sistema es para aparear el rendimiento entre un objeto de parseo manual y un objeto de parseo 
		/// dinámico por reflection pero que mantiene el máximo grado de compatibilidad y tolerancia al cambio
		/// de los tsv's que se reciben, sin tener que estar debuggando el parseo cada vez que se cambie el 
		/// excel.
		public override void parseData(string tsv , int[] traductor)
		{
			// A cell that is missing from a short line, or a column that is not in the header
			// (-1), keeps the value the field already had.
			string[] v = tsv.Split('\t');
			int i = 0;
			if(traductor[i] >= 0 && v.Length > traductor[i]){ _Id = parselong(v[traductor[i]]); }
			i++;
			if(traductor[i] >= 0 && v.Length > traductor[i]){ _Action = parselong(v[traductor[i]]); }
			i++;
			if(traductor[i] >= 0 && v.Length > traductor[i]){ _Relation = parselong(v[traductor[i]]); }
			i++;
			if(traductor[i] >= 0 && v.Length > traductor[i]){ _Via = parselong(v[traductor[i]]); }
			i++;
			if(traductor[i] >= 0 && v.Length > traductor[i]){ _Available = parselong(v[traductor[i]]); }
			i++;
		}

		/// calcula los campos autonuméricos que no estén informados a mano.
		/// este sistema nos asegura que tanto lo hardcodeado como lo que reciba del tsv tendrán una referencia 
		/// única. para ello recibe en parámetro au y teniendo en cuenta en que posición se queda calcula a 
		/// partir de ahí y devuelve ese valor de nuevo para optimizar la comprobación de siguientes valores o
		/// de nuevos objetos a insertar.
		public long autoincrement (long au)
		{
			// Example: with au 5, Id 0 becomes 5 and 6 is returned; a given Id 9 stays as it is
			// and 10 is returned.
			if(_Id == 0) { _Id = au ++; }
			else { if( _Id >= au) au = _Id + 1; }
            return au;
		}

		/// rellena un array de int con la posición de cada columna en el excel correspondiente a los campos 
		/// del objeto para rápido acceso a cada campo durante la inserción de datos de los tsv recibidos.
		public override void fillTraductor(string campos, int[] traductor)
		{
			string[] ss = campos.Split('\t');
			List<string> list = new List<string>(ss);
			// Slots start at -1 so that a field whose header is missing is skipped by parseData.
			for(int k=0; k< traductor.Length; k++) { traductor[k] = -1; } 
			int i = 0;
			// The order of these slots has to match the order in parseData, since both walk the
			// same index i.
			traductor[i] = list.IndexOf("Id");
			i++;
			traductor[i] = list.IndexOf("Action");
			i++;
			traductor[i] = list.IndexOf("Relation");
			i++;
			traductor[i] = list.IndexOf("Via");
			i++;
			traductor[i] = list.IndexOf("Available");
			i++;
		}

		/// formatea los valores del objeto en un string separado por tabulaciones para guardarlos en una linea 
		/// de un tsv.
		public override string formatData()
		{
			// Leaves a trailing tab after the last column, the same as getColumnNames, so that
			// headers and rows line up.
			StringBuilder s = new StringBuilder();
			s.Append (_Id);
			s.Append ('\t');
			s.Append (_Action);
			s.Append ('\t');
			s.Append (_Relation);
			s.Append ('\t');
			s.Append (_Via);
			s.Append ('\t');
			s.Append (_Available);
			s.Append ('\t');
			return s.ToString();
		}
		
		public virtual string getColumnNames()
		{
			StringBuilder s = new StringBuilder();
			s.Append ("Id");
			s.Append ('\t');
			s.Append ("Action");
			s.Append ('\t');
			s.Append ("Relation");
			s.Append ('\t');
			s.Append ("Via");
			s.Append ('\t');
			s.Append ("Available");
			s.Append ('\t');
			return s.ToString();
		}
	}
}
