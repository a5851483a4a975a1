/*
 * Holds one radio-station record read from a tab-separated table and writes it back in the same
 * layout. fillTraductor maps header names to column positions once, parseData then reads each row
 * through that map, and formatData and getColumnNames produce a row and a header in the same field
 * order. The properties have no setters, so fields change only through parseData, the copy
 * constructor and autoincrement. Save and Delete pass the record to DAOExcel.Radio_station_data.
 */
using UnityEngine;
using System;
namespace DAO{
	using System.Text;
	using System.Collections.Generic;


	public class Radio_station_data : DAOData{


		private long _Id;
		private string _Name;
		private string _Genres;
		private long _Update_frequency;
		private float _Launch_date;
		private string _Image;
		private float _Value;
		private float _Limit_songs;


		public Radio_station_data(){

		}

		/// <summary>
		/// Copies every field through the getters of o, which must not be null.
		/// </summary>
		public Radio_station_data(Radio_station_data o){
			this._Id = o.Id;
			this._Name = o.Name;
			this._Genres = o.Genres;
			this._Update_frequency = o.Update_frequency;
			this._Launch_date = o.Launch_date;
			this._Image = o.Image;
			this._Value = o.Value;
			this._Limit_songs = o.Limit_songs;
		}

		public long Id {
			get {
				return this._Id;
			}
		}
		public string Name {
			get {
				return this._Name;
			}
		}
		public string Genres {
			get {
				return this._Genres;
			}
		}
		public long Update_frequency {
			get {
				return this._Update_frequency;
			}
		}
		public float Launch_date {
			get {
				return this._Launch_date;
			}
		}
		public string Image {
			get {
				return this._Image;
			}
		}
		public float Value {
			get {
				return this._Value;
			}
		}
		public float Limit_songs {
			get {
				return this._Limit_songs;
			}
		}



		public void Save(){
			DAOExcel.Radio_station_data.save(this);
		}
	
		public void Delete(){
			DAOExcel.Radio_station_data.Delete(this);
		}

		/// <summary>
		/// Slot i of traductor holds the column of the i-th field in the order Id, Name, Genres,
		/// Update_frequency, Launch_date, Image, Value, Limit_songs, so traductor needs at least
		/// eight slots. A slot of -1, or an index past the end of a short row, leaves that field
		/// unchanged. Example: with traductor[1] = 3 and the row "7\tx\ty\tRock", Name becomes
		/// "Rock".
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
				this._Name = this.parsestring (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Genres = this.parsestring (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Update_frequency = this.parselong (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Launch_date = this.parsefloat (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Image = this.parsestring (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Value = this.parsefloat (campos [traductor [i]]);
			}
			i++;
			if (  traductor [i] >=0 && campos.Length > traductor [i]) {
				this._Limit_songs = this.parsefloat (campos [traductor [i]]);
			}
			i++;
		}


		/// <summary>
		/// au is the next free id. A record with Id 0 takes au, and au moves up by one. An Id at or
		/// past au pushes au just beyond it. A smaller Id leaves au as it is. With au = 5: Id 0
		/// becomes 5 and 6 is returned, Id 9 returns 10, and Id 3 returns 5.
		/// </summary>
		public long autoincrement(long au){
			if (this.Id == 0) {
				this._Id = au++;
			} else if (this.Id >= au) {
				au = this._Id + 1;
			}
			return au;
		}
		/// <summary>
		/// Resetting every slot to -1 first stops slots from keeping values left by an earlier
		/// header. IndexOf gives -1 for a missing name and the first position for a repeated one.
		/// The header "Name\tId" sets slot 0 to 1 and slot 1 to 0.
		/// </summary>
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
			traductor[j] = columnsList.IndexOf("Name");
			j++;
			traductor[j] = columnsList.IndexOf("Genres");
			j++;
			traductor[j] = columnsList.IndexOf("Update_frequency");
			j++;
			traductor[j] = columnsList.IndexOf("Launch_date");
			j++;
			traductor[j] = columnsList.IndexOf("Image");
			j++;
			traductor[j] = columnsList.IndexOf("Value");
			j++;
			traductor[j] = columnsList.IndexOf("Limit_songs");
			j++;
		}
		/// <summary>
		/// Every value, the last one included, is followed by a tab, the same as getColumnNames. A
		/// null string field becomes an empty column.
		/// </summary>
		public override string formatData()
		{
			StringBuilder output = new StringBuilder();
			output.Append(this.Id); output.Append('\t');
			output.Append(this.Name); output.Append('\t');
			output.Append(this.Genres); output.Append('\t');
			output.Append(this.Update_frequency); output.Append('\t');
			output.Append(this.Launch_date); output.Append('\t');
			output.Append(this.Image); output.Append('\t');
			output.Append(this.Value); output.Append('\t');
			output.Append(this.Limit_songs); output.Append('\t');
			return output.ToString();
		}
		public virtual string getColumnNames()
		{
			StringBuilder output = new StringBuilder();
			output.Append("Id"); output.Append('\t');
			output.Append("Name"); output.Append('\t');
			output.Append("Genres"); output.Append('\t');
			output.Append("Update_frequency"); output.Append('\t');
			output.Append("Launch_date"); output.Append('\t');
			output.Append("Image"); output.Append('\t');
			output.Append("Value"); output.Append('\t');
			output.Append("Limit_songs"); output.Append('\t');
			return output.ToString();
		}
	
	}
}
