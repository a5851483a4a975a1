/*
 * Holds one record that pairs its own Id with a radio station id, stored as a two-column
 * tab-separated row. fillTraductor builds the column map that parseData reads through, and
 * formatData and getColumnNames write values and header names in the same order. Save and Delete
 * pass the record to DAOExcel.Radio_station_subscribed.
 */
using UnityEngine;
using System;
namespace DAO{
	using System.Text;
	using System.Collections.Generic;


	public class Radio_station_subscribed : DAOData{


		private long _Id;
		private long _Id_radio;


		public Radio_station_subscribed(){

		}

		public Radio_station_subscribed(Radio_station_subscribed o){
			this._Id = o.Id;
			this._Id_radio = o.Id_radio;
		}

		public long Id {
			get {
				return this._Id;
			}
			// Set-once: allowed while Id is 0; otherwise it throws ArgumentException.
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



		public void Save(){
			DAOExcel.Radio_station_subscribed.save(this);
		}
	
		public void Delete(){
			DAOExcel.Radio_station_subscribed.Delete(this);
		}

		/// <summary>
		/// A slot of -1, or one past the end of the row, leaves that field unchanged.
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
		}


		/// <summary>
		/// With au = 3: Id 0 becomes 3 and 4 is returned, while Id 7 returns 8.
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
		/// traductor needs at least two slots. Slot 0 gets the column of "Id" and slot 1 the column
		/// of "Id_radio", or -1 when the header lacks them.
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
			traductor[j] = columnsList.IndexOf("Id_radio");
			j++;
		}
		public override string formatData()
		{
			StringBuilder output = new StringBuilder();
			output.Append(this.Id); output.Append('\t');
			output.Append(this.Id_radio); output.Append('\t');
			return output.ToString();
		}
		public virtual string getColumnNames()
		{
			StringBuilder output = new StringBuilder();
			output.Append("Id"); output.Append('\t');
			output.Append("Id_radio"); output.Append('\t');
			return output.ToString();
		}
	
	}
}
