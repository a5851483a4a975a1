/*
 * Represents one row with seven fields read from and written to tab-separated text. The header
 * line goes to fillTraductor, which records the column position of each field name; parseData
 * reads each row through that map, coping with reordered or missing columns. autoincrement lets
 * the owning DAO assign or track Ids, and Save and Delete pass the record to the DAO reached
 * through DAOExcel.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace DAO {
	public class Socialmedia_publish_data :DAOData {
		private long _Id;
		private string _Keys;
		private string _ChannelType;
		private long _Motivation;
		private long _Level;
		private long _Special;
		private string _Event;
		public Socialmedia_publish_data(){}
		/// <summary>
		/// Copies every field, including Id.
		/// </summary>
		public Socialmedia_publish_data(Socialmedia_publish_data o){
			_Id = o.Id;
			_Keys = o.Keys;
			_ChannelType = o.ChannelType;
			_Motivation = o.Motivation;
			_Level = o.Level;
			_Special = o.Special;
			_Event = o.Event;
		}
		public long Id { get { return _Id;} }
		public string Keys { get { return _Keys;} }
		public string ChannelType { get { return _ChannelType;} }
		public long Motivation { get { return _Motivation;} }
		public long Level { get { return _Level;} }
		public long Special { get { return _Special;} }
		public string Event { get { return _Event;} }
		public void Save(){ DAOExcel.Socialmedia_publish_data.save(this); }
		public void Delete(){ DAOExcel.Socialmedia_publish_data.Delete(this); }
		/// <summary>
		/// Field order in traductor: Id, Keys, ChannelType, Motivation, Level, Special, Event. A
		/// missing header (-1) or a row with fewer columns than the mapped index leaves that field
		/// unchanged.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
			string[] campos = tsv.Split('\t');
			int i = 0;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Id = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Keys = parsestring (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _ChannelType = parsestring (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Motivation = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Level = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Special = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Event = parsestring (campos [traductor [i]]); }
			i++;
		}
		/// <summary>
		/// A zero Id takes the current counter and the counter advances by one; an explicit Id at
		/// or above the counter moves it to one past that Id. Example: au 4 and Id 9 returns 10; au
		/// 4 and Id 0 sets Id 4 and returns 5.
		/// </summary>
		public long autoincrement(long au){
			if(_Id == 0){ _Id = au++;
			}else if(_Id >= au){ au = _Id + 1;}
			return au;
		}
		/// <summary>
		/// traductor must have at least seven slots; any slots past seven stay -1.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor){
			string[] headers = campos.Split('\t');
			List<string> headerList = new List<string>(headers);
			for(int i = 0; i < traductor.Length; i++){
				traductor[i] = -1;
			}
			int iCampo = 0;
			traductor[iCampo] = headerList.IndexOf("Id");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Keys");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("ChannelType");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Motivation");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Level");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Special");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Event");
			iCampo++;
		}
		/// <summary>
		/// Writes the seven fields in the order of getColumnNames, each followed by a tab, so a
		/// header from getColumnNames and rows from here line up when read back through
		/// fillTraductor and parseData.
		/// </summary>
		public override string formatData(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append(_Id);
			tsv.Append('\t');
			tsv.Append(_Keys);
			tsv.Append('\t');
			tsv.Append(_ChannelType);
			tsv.Append('\t');
			tsv.Append(_Motivation);
			tsv.Append('\t');
			tsv.Append(_Level);
			tsv.Append('\t');
			tsv.Append(_Special);
			tsv.Append('\t');
			tsv.Append(_Event);
			tsv.Append('\t');
			return tsv.ToString();
		}
		/// <summary>
		/// Produces the header line that fillTraductor expects, with the same trailing tab as
		/// formatData.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Keys");
			tsv.Append('\t');
			tsv.Append("ChannelType");
			tsv.Append('\t');
			tsv.Append("Motivation");
			tsv.Append('\t');
			tsv.Append("Level");
			tsv.Append('\t');
			tsv.Append("Special");
			tsv.Append('\t');
			tsv.Append("Event");
			tsv.Append('\t');
			return tsv.ToString();
		}
	}
}
