/*
 * Holds one record that links a radio station id to a song id with an added time, stored as a
 * tab-separated row. fillTraductor maps header names to column slots, parseData fills fields from
 * a row through that map, and formatData and getColumnNames write a row and a header in the same
 * four-field order. Save and Delete pass the record to DAOExcel.Radio_station_song.
 */
using UnityEngine;
using System;
namespace DAO{
	using System.Text;
	using System.Collections.Generic;


	public class Radio_station_song : DAOData{


		private long _Id;
		private long _Id_radio;
		private long _Id_song;
		private float _Date_added;


		public Radio_station_song(){

		}

		public Radio_station_song(Radio_station_song o){
			this._Id = o.Id;
			this._Id_radio = o.Id_radio;
			this._Id_song = o.Id_song;
			this._Date_added = o.Date_added;
		}

		public long Id {
			get {
				return this._Id;
			}
			// Id can be set only while it is still 0. Any later assignment throws, even one with
			// the same value. Setting 0 leaves the record unassigned.
			set {
				if (this._Id == 0) {
					this._Id = value;
				} else {
					throw new ArgumentException ("no puedes cambiar el id una vez establecido","original");
				}
			}
		}
		public long Id_radio {
			get {
				return this._Id_radio;
			}
			set {
				this._Id_radio = value;
			}
		}
		public long Id_song {
			get {
				return this._Id_song;
			}
			set {
				this._Id_song = value;
			}
		}
		public float Date_added {
			get {
				return this._Date_added;
			}
			set {
				this._Date_added = value;
			}
		}



		public void Save(){
			DAOExcel.Radio_station_song.save(this);
		}
	
		public void Delete(){
			DAOExcel.Radio_station_song.Delete(this);
		}

		/// <summary>
		/// Slots 0 to 3 of traductor map Id, Id_radio, Id_song and Date_added to row columns. A
		/// slot of -1, or one past the end of the row, keeps the current value. Id is written
		/// directly, so the set-once check does not apply.
		/// </summary>
		public override void parseData (string tsv, int[] traductor)
		{
			string []campos = tsv.Split ( '\t');
			int i =0;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Id = this.parselong (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Id_radio = this.parselong (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Id_song = this.parselong (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Date_added = this.parsefloat (campos [traductor [i]]);
			}
			i++;
		}


		/// <summary>
		/// With au = 5: Id 0 becomes 5 and 6 is returned, Id 8 returns 9, and Id 2 returns 5. _Id
		/// is written directly, so the setter's set-once rule does not apply.
		/// </summary>
		public long autoincrement(long au){
			if (this.Id == 0) {
				this._Id = au++;
			} else if (this.Id >= au) {
				au = this._Id + 1;
			}
			return au;
		}
		public override void fillTraductor(string campos,int[] traductor)
		{
			string[] columns = campos.Split('\t');
			List<string> columnsList = new List<string>(columns);
			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}

			int j = 0;
			traductor[j] = columnsList.IndexOf("Id");
			j++;
			traductor[j] = columnsList.IndexOf("Id_radio");
			j++;
			traductor[j] = columnsList.IndexOf("Id_song");
			j++;
			traductor[j] = columnsList.IndexOf("Date_added");
			j++;
		}
		/// <summary>
		/// A trailing tab follows the last value, matching getColumnNames.
		/// </summary>
		public override string formatData()
		{
			StringBuilder output = new StringBuilder();
			output.Append(this.Id); output.Append('\t');
			output.Append(this.Id_radio); output.Append('\t');
			output.Append(this.Id_song); output.Append('\t');
			output.Append(this.Date_added); output.Append('\t');
			return output.ToString();
		}
		public virtual string getColumnNames()
		{
			StringBuilder output = new StringBuilder();
			output.Append("Id"); output.Append('\t');
			output.Append("Id_radio"); output.Append('\t');
			output.Append("Id_song"); output.Append('\t');
			output.Append("Date_added"); output.Append('\t');
			return output.ToString();
		}
	
	}
}
