/*
 * Holds one row of a tab-separated table with Id, Type, Action, Subs and Add columns, and converts
 * it to and from text. fillTraductor turns a header line into a slot-to-column map that parseData
 * then uses to pull each field from a data line, so the header must be read before any row is
 * parsed. formatData and getColumnNames write the fields back in one fixed order. Save and Delete
 * hand the object to the DAOExcel store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

using UnityEngine;

namespace DAO
{
	public class Moral_system_actions_data : DAOData
	{
		private long _Id;
		private string _Type;
		private string _Action;
		private long _Subs;
		private long _Add;

		public Moral_system_actions_data()
			: base()
		{ }

		/// <summary>
		/// Copies each field of o; a null o throws NullReferenceException.
		/// </summary>
		public Moral_system_actions_data(Moral_system_actions_data o)
			: base()
		{
			_Id = o.Id;
			_Type = o.Type;
			_Action = o.Action;
			_Subs = o.Subs;
			_Add = o.Add;
		}

			
		public long Id
		{
			get { return _Id; }
		}

		public string Type
		{
			get { return _Type; }
		}

		public string Action
		{
			get { return _Action; }
		}

		public long Subs
		{
			get { return _Subs; }
		}

		public long Add
		{
			get { return _Add; }
		}

			
		public void Save()
		{
			DAOExcel.Moral_system_actions_data.save (this);
		}

		public void Delete()
		{
			DAOExcel.Moral_system_actions_data.Delete (this);
		}

		public override void parseData (string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int pos = 0;

			// A slot of -1, meaning the header lacked the column, or a line with too few fields
			// leaves the field at its previous value instead of failing.
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Id = parselong(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Type = parsestring(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Action = parsestring(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Subs = parselong(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Add = parselong(campos[traductor[pos]]); }
			pos++;
		}

		/// <summary>
		/// Gives a zero Id the next free number, or pushes the counter past an explicit Id; e.g.
		/// with au 1, Id 5 returns 6, and then an Id-0 row gets 6 and returns 7.
		/// </summary>
		public long autoincrement(long au)
		{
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

		public override void fillTraductor (string campos, int[] traductor)
		{
			var camposArray = campos.Split('\t');
			var tmplista = new List<string>(camposArray);

			// Every slot is reset first, so slots beyond the five named columns never keep a stale
			// index.
			for(int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}

			int pos = 0;
			// IndexOf yields -1 when the header lacks the column; e.g. a header of Action then Id
			// maps the Id slot to column 1 and the Action slot to column 0.
			traductor[pos] = (tmplista.IndexOf("Id"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Type"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Action"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Subs"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Add"));
			pos++;
		}


		public override string formatData()
		{
			var output = new StringBuilder();
			output.Append(_Id);
			output.Append('\t');
			output.Append(_Type);
			output.Append('\t');
			output.Append(_Action);
			output.Append('\t');
			output.Append(_Subs);
			output.Append('\t');
			output.Append(_Add);
			// Each field, the last one included, is followed by a tab, matching the layout of
			// getColumnNames.
			output.Append('\t');

			return output.ToString();
		}

		public virtual string getColumnNames()
		{
			var output = new StringBuilder();
			output.Append("Id");
			output.Append('\t');
			output.Append("Type");
			output.Append('\t');
			output.Append("Action");
			output.Append('\t');
			output.Append("Subs");
			output.Append('\t');
			output.Append("Add");
			output.Append('\t');

			return output.ToString();
		}
	}
}
