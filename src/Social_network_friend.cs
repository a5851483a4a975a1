/*
 * A Social_network_friend record holding Id, Youtuber_id and Id_savegame, read and written as a
 * tab-separated row, and kept in the DAOExcel.Social_network_friend store by Save and Delete.
 */
using System;
using System.Text;

using UnityEngine;

namespace DAO
{
public class Social_network_friend  : DAOData
{

		private long _Id;

		private long _Youtuber_id;

		private long _Id_savegame;

	public Social_network_friend() {}

		
	/// <summary>
	/// Copy constructor
	/// </summary>
	public Social_network_friend(Social_network_friend o) {

		_Id = o.Id;
		_Youtuber_id = o.Youtuber_id;
		_Id_savegame = o.Id_savegame;
	}
		

		public long Id 
		{
			get {
				return _Id;
			}
			// Id can be set only while it is 0; a second assignment throws.
			set {
				if(_Id ==0)
					_Id = value;
				else
					throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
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


		public long Id_savegame 
		{
			get {
				return _Id_savegame;
			}
			set {
				_Id_savegame = value;
			}
		}
	/// <summary>
	/// Aqui lo juntas con el resto de Social_network_friends  
	/// </summary>
	public void Save() {
		DAOExcel.Social_network_friend.save (this);
	}
	public void Delete() {
		DAOExcel.Social_network_friend.Delete (this);
	}

	/// <summary>
	/// formato tsv con \t
	/// </summary>
	public override void parseData(string tsv, int[] traductor) {

		string[] campos = tsv.Split ('\t');
		int field = 0;

		// The column order Id, Youtuber_id, Id_savegame must match fillTraductor. Missing columns
		// or short rows leave fields unchanged.
		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Id = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Youtuber_id = parselong (campos [traductor [field]]);
		}
		field++;

		if (traductor [field] >= 0 && campos.Length > traductor [field]) {
			_Id_savegame = parselong (campos [traductor [field]]);
		}
		field++;


	}
	/// <summary>
	/// Example: with au 1, a record with Id 0 takes 1 and returns 2. A loaded record with Id 5
	/// returns 6, so the next new record gets 6.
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


		// Needs at least three slots; every slot starts at -1 so absent headers read as missing.
		for (int i=0; i<traductor.Length; i++) {
			traductor [i] = -1;
		}
		int field = 0;
		traductor [field] = lCampos.IndexOf ("Id");
		field++;
		traductor [field] = lCampos.IndexOf ("Youtuber_id");
		field++;
		traductor [field] = lCampos.IndexOf ("Id_savegame");
		field++;


	}

	/// <summary>
	/// Writes the same three fields in fillTraductor order, each followed by a tab, the last one
	/// included.
	/// </summary>
	public override string formatData() {

		var lines = new StringBuilder();

		lines.Append(_Id);
		lines.Append('\t');
		lines.Append(_Youtuber_id);
		lines.Append('\t');
		lines.Append(_Id_savegame);
		lines.Append('\t');

		return lines.ToString ();
	}
	public virtual string getColumnNames() {
		var lines = new StringBuilder();

		lines.Append("Id");
		lines.Append('\t');
		lines.Append("Youtuber_id");
		lines.Append('\t');
		lines.Append("Id_savegame");
		lines.Append('\t');

		return lines.ToString ();
	}
}
}
