/*
 * Holds one read-only instrument row and converts it to and from a tab-separated line.
 * fillTraductor must run first on the header line to map each of the twelve fields to a column,
 * and parseData then reads a data line through that same array. formatData and getColumnNames
 * write the fields back in one fixed order. Slot i means the same field in all four methods, so
 * their order must stay in step. Save and Delete pass the object to DAO.DAOExcel.Instrument_data,
 * and autoincrement fills a zero Id from a caller's counter.
 */
using System.Collections.Generic;
using System;
using System.Text;

namespace DAO
{
	public class Instrument_data : DAOData
	{
		private long _Id;
		private float _Traction;
		private float _Price;
		private string _Name;
		private string _Image;
		private long _Min_level;
		private long _Req_talent;
		private long _Instrument_family;
		private long _Instrument_experience;
		private long _Instrument_size;
		private long _Previous_instrument;
		private long _Platform_type;

		public Instrument_data()
		{
		}

		/// <summary>
		/// Copies all twelve values from o; the strings are shared, and a null o throws
		/// NullReferenceException.
		/// </summary>
		public Instrument_data(Instrument_data o)
		{
			_Id = o.Id;
			_Traction = o.Traction;
			_Price = o.Price;
			_Name = o.Name;
			_Image = o.Image;
			_Min_level = o.Min_level;
			_Req_talent = o.Req_talent;
			_Instrument_family = o.Instrument_family;
			_Instrument_experience = o.Instrument_experience;
			_Instrument_size = o.Instrument_size;
			_Previous_instrument = o.Previous_instrument;
			_Platform_type = o.Platform_type;
		}

		public long Id {
			get { return _Id; }
		}

		public float Traction {
			get { return _Traction; }
		}

		public float Price {
			get { return _Price; }
		}

		public string Name {
			get { return _Name; }
		}

		public string Image {
			get { return _Image; }
		}

		public long Min_level {
			get { return _Min_level; }
		}

		public long Req_talent {
			get { return _Req_talent; }
		}

		public long Instrument_family {
			get { return _Instrument_family; }
		}

		public long Instrument_experience {
			get { return _Instrument_experience; }
		}

		public long Instrument_size {
			get { return _Instrument_size; }
		}

		public long Previous_instrument {
			get { return _Previous_instrument; }
		}

		public long Platform_type {
			get { return _Platform_type; }
		}

		public void Save ()
		{
			DAO.DAOExcel.Instrument_data.save (this);	
		}

		public void Delete(){
			DAO.DAOExcel.Instrument_data.Delete (this);
		}

		//Lee una linea de un tsv y guarda sus valores en campos
		public override void parseData(string tsv, int[] traductor)
		{
			// Slot i of traductor holds the column of field i, or -1 when the header lacked it. A
			// field is skipped, keeping its earlier value, when its slot is negative or lies past
			// the end of the split line. Example: header columns Name, Id, Price give Id slot 1,
			// Traction -1, Price 2 and Name 0. A line with the two columns Flute and 7 then sets
			// Name and Id but skips Price. traductor needs at least twelve slots or the indexing
			// throws.
			string[] campos = tsv.Split('\t');

			int i = 0;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Id = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Traction = parsefloat (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Price = parsefloat (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Name = parsestring (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Image = parsestring (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Min_level = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Req_talent = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Instrument_family = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Instrument_experience = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Instrument_size = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Previous_instrument = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Platform_type = parselong (campos [traductor [i]]);
			}
			i++;
		}

		public long autoincrement(long au)
		{
			// A zero Id counts as unset: it takes au, and the returned counter is one higher. A
			// preset Id at or above au returns Id + 1, so later automatic Ids skip it; a lower one
			// returns au unchanged. Example from au = 1: Id 0 becomes 1, returning 2; then Id 5
			// returns 6; then Id 3 returns 6.
			if (_Id == 0) {
				_Id = au;
				au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}

		public override void fillTraductor(string campos, int[] traductor){
			string[] nombres_campos = campos.Split('\t');
			List<string> listaCampos = new List<string>(nombres_campos);
			// Every slot starts at -1, so slots beyond the twelve fields, and names IndexOf cannot
			// find, are skipped by parseData. Names must match exactly, including case, and with
			// duplicate columns the first one wins.
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}

			int count = 0;
			traductor [count] = listaCampos.IndexOf ("Id");
			count++;
			traductor [count] = listaCampos.IndexOf ("Traction");
			count++;
			traductor [count] = listaCampos.IndexOf ("Price");
			count++;
			traductor [count] = listaCampos.IndexOf ("Name");
			count++;
			traductor [count] = listaCampos.IndexOf ("Image");
			count++;
			traductor [count] = listaCampos.IndexOf ("Min_level");
			count++;
			traductor [count] = listaCampos.IndexOf ("Req_talent");
			count++;
			traductor [count] = listaCampos.IndexOf ("Instrument_family");
			count++;
			traductor [count] = listaCampos.IndexOf ("Instrument_experience");
			count++;
			traductor [count] = listaCampos.IndexOf ("Instrument_size");
			count++;
			traductor [count] = listaCampos.IndexOf ("Previous_instrument");
			count++;
			traductor [count] = listaCampos.IndexOf ("Platform_type");
			count++;
		}

		/**
		 * Devuelve los campos del objeto como string
		 */
		public override string formatData()
		{
			// Each value is followed by a tab, so the line ends with a trailing tab and splits
			// into thirteen parts. A null Name or Image appends nothing, and floats are written in
			// the current culture's format.
			StringBuilder sb = new StringBuilder ();
			sb.Append (this._Id);
			sb.Append ('\t');
			sb.Append (this._Traction);
			sb.Append ('\t');
			sb.Append (this._Price);
			sb.Append ('\t');
			sb.Append (this._Name);
			sb.Append ('\t');
			sb.Append (this._Image);
			sb.Append ('\t');
			sb.Append (this._Min_level);
			sb.Append ('\t');
			sb.Append (this._Req_talent);
			sb.Append ('\t');
			sb.Append (this._Instrument_family);
			sb.Append ('\t');
			sb.Append (this._Instrument_experience);
			sb.Append ('\t');
			sb.Append (this._Instrument_size);
			sb.Append ('\t');
			sb.Append (this._Previous_instrument);
			sb.Append ('\t');
			sb.Append (this._Platform_type);
			sb.Append ('\t');
			return sb.ToString ();
		}

		public virtual string getColumnNames(){
			// Uses the same order and trailing tab as formatData, so feeding it back to
			// fillTraductor maps slot i to column i.
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Traction");
			sb.Append ('\t');
			sb.Append ("Price");
			sb.Append ('\t');
			sb.Append ("Name");
			sb.Append ('\t');
			sb.Append ("Image");
			sb.Append ('\t');
			sb.Append ("Min_level");
			sb.Append ('\t');
			sb.Append ("Req_talent");
			sb.Append ('\t');
			sb.Append ("Instrument_family");
			sb.Append ('\t');
			sb.Append ("Instrument_experience");
			sb.Append ('\t');
			sb.Append ("Instrument_size");
			sb.Append ('\t');
			sb.Append ("Previous_instrument");
			sb.Append ('\t');
			sb.Append ("Platform_type");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
