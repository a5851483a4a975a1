/*
 * A social network entry that reads and writes itself as one tab-separated row. fillTraductor maps
 * header names to column positions once, and parseData reads each row through that map. formatData
 * writes the fields in the same fixed order as getColumnNames. Save and Delete hand the record to
 * the shared DAOExcel.Social_network store.
 */
using System;
using System.Text;

using UnityEngine;

namespace DAO
{
public class Social_network  : DAOData
{

		private long _Id;

		private long _Id_savegame;

		private long _Youtuber_id;

		private long _Company_id;

		private string _Message;

		private string _Photo_id;

		private float _Date;

		private long _Type;

		private float _Weight;

	public Social_network() {}

		
	/// <summary>
	/// Copy constructor
	/// </summary>
	public Social_network(Social_network o) {

		// Writes the backing field directly, so the copy keeps the source Id without going through
		// the one-time Id setter.
		_Id = o.Id;
		_Id_savegame = o.Id_savegame;
		_Youtuber_id = o.Youtuber_id;
		_Company_id = o.Company_id;
		_Message = o.Message;
		_Photo_id = o.Photo_id;
		_Date = o.Date;
		_Type = o.Type;
		_Weight = o.Weight;
	}
		

		public long Id 
		{
			get {
				return _Id;
			}
			// Id can be set only while it is still 0, and any later assignment throws, even one
			// with the same value. Example: set 7 on a new record works, and setting 7 again
			// throws.
			set {
				if(_Id ==0)
					_Id = value;
				else
					throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}


		public long Id_savegame 
		{
			get {
				return _Id_savegame;
			}
			set {
				_Id_savegame = value;
			}
		}


		public long Youtuber_id 
		{
			get {
				return _Youtuber_id;
			}
			set {
				_Youtuber_id = value;
			}
		}


		public long Company_id 
		{
			get {
				return _Company_id;
			}
			set {
				_Company_id = value;
			}
		}


		public string Message 
		{
			get {
				return _Message;
			}
			set {
				_Message = value;
			}
		}


		public string Photo_id 
		{
			get {
				return _Photo_id;
			}
			set {
				_Photo_id = value;
			}
		}


		public float Date 
		{
			get {
				return _Date;
			}
			set {
				_Date = value;
			}
		}


		public long Type 
		{
			get {
				return _Type;
			}
			set {
				_Type = value;
			}
		}


		public float Weight 
		{
			get {
				return _Weight;
			}
			set {
				_Weight = value;
			}
		}
	/// <summary>
	/// Aqui lo juntas con el resto de Social_networks  
	/// </summary>
	public void Save() {
		DAOExcel.Social_network.save (this);
	}
	public void Delete() {
		DAOExcel.Social_network.Delete (this);
	}

	/// <summary>
	/// formato tsv con \t
	/// </summary>
	public override void parseData(string tsv, int[] traductor) {

		// Splits on every tab with no quoting, so a value cannot itself contain a tab.
		string[] campos = tsv.Split ('\t');
		int field = 0;

		// traductor[field] is the column for the field-th property, or -1 when the header lacks
		// it. A missing column or a short row leaves the field at its current value. This field
		// order must match fillTraductor.
		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Id = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Id_savegame = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Youtuber_id = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Company_id = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Message = parsestring (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Photo_id = parsestring (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Date = parsefloat (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Type = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Weight = parsefloat (campos [traductor [field]]);
		}
		field++;


	}
	/// <summary>
	/// A record with Id 0 takes the counter and advances it; an existing Id only pushes the counter
	/// past itself. Example: au 4 and Id 0 gives Id 4 and returns 5; au 4 and Id 9 returns 10; Id 2
	/// returns 4 unchanged.
	/// </summary>
	public long autoincrement(long au) {
		if (_Id == 0) {
			_Id = au++;
		} else if (_Id >= au) {
			au = _Id + 1;
		}
		return au;
	}



	/// <summary>
	/// Aqui buscas los campos para el formato tabla dentro del tsv
	/// </summary>
	public override void fillTraductor(string campos, int[] traductor) {

		string[] sCampos = campos.Split ('\t');

		var lCampos = new System.Collections.Generic.List<string>(sCampos);


		// All slots start at -1 so absent headers read as missing. traductor needs at least nine
		// slots, and IndexOf picks the first of any repeated header.
		for (int i=0; i<traductor.Length; i++) {
			traductor [i] = -1;
		}
		int field = 0;
		traductor [field] = lCampos.IndexOf ("Id");
		field++;
		traductor [field] = lCampos.IndexOf ("Id_savegame");
		field++;
		traductor [field] = lCampos.IndexOf ("Youtuber_id");
		field++;
		traductor [field] = lCampos.IndexOf ("Company_id");
		field++;
		traductor [field] = lCampos.IndexOf ("Message");
		field++;
		traductor [field] = lCampos.IndexOf ("Photo_id");
		field++;
		traductor [field] = lCampos.IndexOf ("Date");
		field++;
		traductor [field] = lCampos.IndexOf ("Type");
		field++;
		traductor [field] = lCampos.IndexOf ("Weight");
		field++;


	}

	/// <summary>
	/// Writes the nine fields in fillTraductor order, each followed by a tab, so the row ends with
	/// a trailing tab.
	/// </summary>
	public override string formatData() {

		var lines = new StringBuilder();

		lines.Append(_Id);
		lines.Append('\t');
		lines.Append(_Id_savegame);
		lines.Append('\t');
		lines.Append(_Youtuber_id);
		lines.Append('\t');
		lines.Append(_Company_id);
		lines.Append('\t');
		lines.Append(_Message);
		lines.Append('\t');
		lines.Append(_Photo_id);
		lines.Append('\t');
		lines.Append(_Date);
		lines.Append('\t');
		lines.Append(_Type);
		lines.Append('\t');
		lines.Append(_Weight);
		lines.Append('\t');

		return lines.ToString ();
	}
	/// <summary>
	/// Header row matching formatData column for column, so feeding it to fillTraductor maps each
	/// field to its own index.
	/// </summary>
	public virtual string getColumnNames() {
		var lines = new StringBuilder();

		lines.Append("Id");
		lines.Append('\t');
		lines.Append("Id_savegame");
		lines.Append('\t');
		lines.Append("Youtuber_id");
		lines.Append('\t');
		lines.Append("Company_id");
		lines.Append('\t');
		lines.Append("Message");
		lines.Append('\t');
		lines.Append("Photo_id");
		lines.Append('\t');
		lines.Append("Date");
		lines.Append('\t');
		lines.Append("Type");
		lines.Append('\t');
		lines.Append("Weight");
		lines.Append('\t');

		return lines.ToString ();
	}
}
}
