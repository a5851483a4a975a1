/*
 * Holds one row of five long fields and converts it to and from tab-separated text. fillTraductor
 * reads a header line into traductor, an array of column positions. parseData then uses that array
 * to pick each field out of a data line, so the two must agree on field order. formatData and
 * getColumnNames write the same five fields in the same order. Save and Delete forward the row to
 * the shared DAOExcel.Cocina_minijuego_tema_alimento store.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
	public class Cocina_minijuego_tema_alimento :DAOData
	{
		private long _Id;
		private long _Tema;
		private long _Alimento;
		private long _Booster;
		private long _Detractor;


		public Cocina_minijuego_tema_alimento (){}

		public Cocina_minijuego_tema_alimento (Cocina_minijuego_tema_alimento o)
		{
			_Id=o.Id;
			_Tema=o.Tema;
			_Alimento=o.Alimento;
			_Booster=o.Booster;
			_Detractor=o.Detractor;
		}

		public long Id {
			get {
				return _Id;
			}
		}
		public long Tema {
			get {
				return _Tema;
			}
		}
		public long Alimento {
			get {
				return _Alimento;
			}
		}
		public long Booster {
			get {
				return _Booster;
			}
		}
		public long Detractor {
			get {
				return _Detractor;
			}
		}


		public void Save ()
		{
			DAOExcel.Cocina_minijuego_tema_alimento.save (this);
		}
		public void Delete ()
		{
			DAOExcel.Cocina_minijuego_tema_alimento.Delete (this);
		}

		public override void parseData(string tsv,int[] traductor)
		{
			// traductor[i] is the column of field i, in the order Id, Tema, Alimento, Booster,
			// Detractor. A negative entry, or a line with too few columns, leaves that field
			// unchanged.
			string[] campos = tsv.Split('\t');
			int i=0;
			if (traductor[i] >= 0 && campos.Length > traductor [i]) {
				_Id=parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor [i]) {
				_Tema=parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor [i]) {
				_Alimento=parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor [i]) {
				_Booster=parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor [i]) {
				_Detractor=parselong(campos[traductor[i]]);
			}
			i++;
		}

		public long autoincrement(long au)
		{
			// Id 0 means unassigned: the row takes au and au advances. A row that already has an
			// Id only pushes au past itself. With au 1, an Id-0 row becomes 1 and returns 2; an
			// Id-5 row stays 5 and returns 6.
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au=_Id + 1;
			return au;
		}

		public override void fillTraductor(string campos, int[] traductor)
		{
			string[] columnas = campos.Split('\t');
			List<string> columnasList = new List<string>(columnas);
			for (int i=0;i< traductor.Length ;i++)
			{
				// Entries past the fifth stay -1, and traductor needs at least five slots.
				traductor [i] = -1;
			}
			int pos=0;
			// IndexOf gives -1 for a missing header. A header line of Tema then Id yields 1 for
			// Id, 0 for Tema and -1 for the other three fields.
			traductor[pos++]=columnasList.IndexOf("Id");
			traductor[pos++]=columnasList.IndexOf("Tema");
			traductor[pos++]=columnasList.IndexOf("Alimento");
			traductor[pos++]=columnasList.IndexOf("Booster");
			traductor[pos++]=columnasList.IndexOf("Detractor");
		}

		public override string formatData()
		{
			StringBuilder builder = new StringBuilder ();
			builder.Append (_Id);
			builder.Append ('\t');
			builder.Append (_Tema);
			builder.Append ('\t');
			builder.Append (_Alimento);
			builder.Append ('\t');
			builder.Append (_Booster);
			builder.Append ('\t');
			builder.Append (_Detractor);
			// The trailing tab matches getColumnNames, so header and data lines have the same
			// column count.
			builder.Append ('\t');
			return builder.ToString ();

		}

		public virtual string getColumnNames ()
		{
			StringBuilder builder = new StringBuilder ();
			builder.Append ("Id");
			builder.Append ('\t');
			builder.Append ("Tema");
			builder.Append ('\t');
			builder.Append ("Alimento");
			builder.Append ('\t');
			builder.Append ("Booster");
			builder.Append ('\t');
			builder.Append ("Detractor");
			builder.Append ('\t');

			return builder.ToString ();
		}
	}
}
