/*
 * Holds one row of a tab-separated table with Id, Type, Subs and Duration columns, the last two as
 * floats. fillTraductor maps a header line into slot positions that parseData uses to read each
 * data line. formatData writes the fields back in the column order that getColumnNames gives. Save
 * and Delete pass the object to the DAOExcel store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

using UnityEngine;

namespace DAO
{
	public class Moral_system_data : DAOData
	{
		private long _Id;
		private string _Type;
		private float _Subs;
		private float _Duration;

		public Moral_system_data()
			: base()
		{ }

		public Moral_system_data(Moral_system_data o)
			: base()
		{
			_Id = o.Id;
			_Type = o.Type;
			_Subs = o.Subs;
			_Duration = o.Duration;
		}

			
		public long Id
		{
			get { return _Id; }
		}

		public string Type
		{
			get { return _Type; }
		}

		public float Subs
		{
			get { return _Subs; }
		}

		public float Duration
		{
			get { return _Duration; }
		}

			
		public void Save()
		{
			DAOExcel.Moral_system_data.save (this);
		}

		public void Delete()
		{
			DAOExcel.Moral_system_data.Delete (this);
		}

		public override void parseData (string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int pos = 0;

			// traductor must have at least four slots; a -1 slot or a short line leaves that field
			// unchanged.
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Id = parselong(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Type = parsestring(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Subs = parsefloat(campos[traductor[pos]]); }
			pos++;
			if (traductor[pos] >= 0 && campos.Length > traductor[pos])
			{ _Duration = parsefloat(campos[traductor[pos]]); }
			pos++;
		}

		/// <summary>
		/// A zero Id takes au and advances it; an explicit Id at or above au moves au to Id + 1,
		/// e.g. Id 9 with au 4 returns 10.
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

			for(int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}

			int pos = 0;
			// IndexOf gives -1 for a missing column; e.g. a header of Type then Id maps slot 0 to
			// column 1 and slot 1 to column 0.
			traductor[pos] = (tmplista.IndexOf("Id"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Type"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Subs"));
			pos++;
			traductor[pos] = (tmplista.IndexOf("Duration"));
			pos++;
		}


		public override string formatData()
		{
			var output = new StringBuilder();
			output.Append(_Id);
			output.Append('\t');
			output.Append(_Type);
			output.Append('\t');
			// Append(float) formats with the current culture, so the decimal separator written
			// depends on the machine's locale.
			output.Append(_Subs);
			output.Append('\t');
			output.Append(_Duration);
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
			output.Append("Subs");
			output.Append('\t');
			output.Append("Duration");
			output.Append('\t');

			return output.ToString();
		}
	}
}
