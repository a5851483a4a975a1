/*
 * Holds one editable row of five long fields and converts it to and from a tab-separated line.
 * fillTraductor maps each field to a header column, and parseData then reads a line through that
 * array. formatData and getColumnNames write the same five-field order back, so slot i must mean
 * the same field in all four methods. Save and Delete hand the object to
 * DAO.DAOExcel.Instrument_owned.
 */
using System.Collections.Generic;
using System;
using System.Text;

namespace DAO
{
	public class Instrument_owned : DAOData
	{
		private long _Id;
		private long _Id_instrument;
		private long _Purchase_state;
		private long _Id_group;
		private long _Id_savegame;

		public Instrument_owned()
		{
		}

		public Instrument_owned(Instrument_owned o)
		{
			_Id = o.Id;
			_Id_instrument = o.Id_instrument;
			_Purchase_state = o.Purchase_state;
			_Id_group = o.Id_group;
			_Id_savegame = o.Id_savegame;
		}

		public long Id {
			get { return _Id; }
			// The Id can be set only while it is 0; any later set throws ArgumentException.
			// Example: a new object accepts Id = 5, and then Id = 6 throws. parseData and
			// autoincrement write _Id directly and bypass this check.
			set { if (_Id == 0)_Id = value; else throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");}
		}

		public long Id_instrument {
			get { return _Id_instrument; }
			set { _Id_instrument = value; }
		}

		public long Purchase_state {
			get { return _Purchase_state; }
			set { _Purchase_state = value; }
		}

		public long Id_group {
			get { return _Id_group; }
			set { _Id_group = value; }
		}

		public long Id_savegame {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}

		public void Save ()
		{
			DAO.DAOExcel.Instrument_owned.save (this);	
		}
			
		public void Delete(){
			DAO.DAOExcel.Instrument_owned.Delete (this);
		}

		//Lee una linea de un tsv y guarda sus valores en campos
		public override void parseData(string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');

			int i = 0;
			// A negative slot, or one past the end of the line, leaves the field as it was.
			// traductor needs at least five slots.
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Id = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Id_instrument = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Purchase_state = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Id_group = parselong (campos [traductor [i]]);
			}
			i++;
			if (traductor [i] >= 0 && campos.Length > traductor [i]) {
				this._Id_savegame = parselong (campos [traductor [i]]);
			}
			i++;
		}

		public long autoincrement(long au)
		{
			// A zero Id takes au and returns au + 1. A preset Id at or above au returns Id + 1;
			// otherwise au comes back unchanged. Example: au 4 with Id 9 returns 10.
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
			// All slots start at -1, so a name missing from the header leaves its field unread.
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}

			int count = 0;
			traductor [count] = listaCampos.IndexOf ("Id");
			count++;
			traductor [count] = listaCampos.IndexOf ("Id_instrument");
			count++;
			traductor [count] = listaCampos.IndexOf ("Purchase_state");
			count++;
			traductor [count] = listaCampos.IndexOf ("Id_group");
			count++;
			traductor [count] = listaCampos.IndexOf ("Id_savegame");
			count++;
		}

		/**
		 * Devuelve los campos del objeto como string
		 */
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder ();
			// Every value ends in a tab, so the line has a trailing tab after Id_savegame.
			sb.Append (this._Id);
			sb.Append ('\t');
			sb.Append (this._Id_instrument);
			sb.Append ('\t');
			sb.Append (this._Purchase_state);
			sb.Append ('\t');
			sb.Append (this._Id_group);
			sb.Append ('\t');
			sb.Append (this._Id_savegame);
			sb.Append ('\t');
			return sb.ToString ();
		}

		public virtual string getColumnNames(){
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Id_instrument");
			sb.Append ('\t');
			sb.Append ("Purchase_state");
			sb.Append ('\t');
			sb.Append ("Id_group");
			sb.Append ('\t');
			sb.Append ("Id_savegame");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
