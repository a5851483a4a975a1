/*
 * Holds one record of eight fields: Id, a Name string, five longs and an Id_competency string. It
 * converts the record to and from a tab-separated row. Properties have getters only, so the fields
 * change only through the copy constructor, parseData or autoincrement. fillTraductor builds the
 * slot-to-column map from a header row, parseData reads each data row through it, and formatData
 * writes fields in the order getColumnNames lists. Save and Delete pass the record to
 * DAOExcel.Company_data.
 */
using System;
using System.Collections.Generic;
using DAO;
using System.Text;

namespace DAO {
	public class Company_data : DAOData {
		private long _Id;
		private string _Name;
		private long _Channel_type;
		private long _Popularity;
		private long _Id_npc;
		private long _Company_type;
		private long _Delivery_delay;
		private string _Id_competency;
		public Company_data() {
		}
		/// <summary>
		/// Reads the source through its getters; the two string fields are references, so both
		/// records point at the same string objects.
		/// </summary>
		public Company_data(Company_data o) {
			_Id = o.Id;
			_Name = o.Name;
			_Channel_type = o.Channel_type;
			_Popularity = o.Popularity;
			_Id_npc = o.Id_npc;
			_Company_type = o.Company_type;
			_Delivery_delay = o.Delivery_delay;
			_Id_competency = o.Id_competency;
		}
		public long Id {
			get { return _Id; }
		}
		public string Name {
			get { return _Name; }
		}
		public long Channel_type {
			get { return _Channel_type; }
		}
		public long Popularity {
			get { return _Popularity; }
		}
		public long Id_npc {
			get { return _Id_npc; }
		}
		public long Company_type {
			get { return _Company_type; }
		}
		public long Delivery_delay {
			get { return _Delivery_delay; }
		}
		public string Id_competency {
			get { return _Id_competency; }
		}
		public void Save() {
			DAOExcel.Company_data.save(this);
		}
		public void Delete() {
			DAOExcel.Company_data.Delete(this);
		}

		/// <summary>
		/// Slot i of traductor gives the column for the i-th field in declaration order. A negative
		/// slot or a short row leaves the field as it was, so a string column that is not present
		/// stays null. traductor needs at least eight entries.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] decomp = tsv.Split('\t');
			int i = 0;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Name = parsestring(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Channel_type = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Popularity = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id_npc = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Company_type = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Delivery_delay = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id_competency = parsestring(decomp[traductor[i]]); }
			i++;
		}

		/// <summary>
		/// Id 0 takes au and advances the counter; an Id at or above au moves the counter to Id +
		/// 1. Example: au 3 with Id 3 returns 4; au 3 with Id 1 returns 3 unchanged.
		/// </summary>
		public long autoincrement(long au){
			if(_Id == 0){
				_Id = au++;
			} else if(_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}
		public override void fillTraductor(string campos, int[] traductor) {
			string[] decomp = campos.Split('\t');
			List<string> colnames = new List<string>(decomp);
			// Reset to -1 first so unused slots are skipped by parseData; a header named twice
			// maps to its first column.
			for(int i = 0; i < traductor.Length; ++i) { traductor[i] = -1; }
			int j = 0;
			traductor[j] = colnames.IndexOf("Id"); j++;
			traductor[j] = colnames.IndexOf("Name"); j++;
			traductor[j] = colnames.IndexOf("Channel_type"); j++;
			traductor[j] = colnames.IndexOf("Popularity"); j++;
			traductor[j] = colnames.IndexOf("Id_npc"); j++;
			traductor[j] = colnames.IndexOf("Company_type"); j++;
			traductor[j] = colnames.IndexOf("Delivery_delay"); j++;
			traductor[j] = colnames.IndexOf("Id_competency"); j++;
		}
		/// <summary>
		/// A null string field appends nothing and leaves an empty cell; the row ends with a tab
		/// after Id_competency.
		/// </summary>
		public override string formatData() {
			StringBuilder ret = new StringBuilder();
			ret.Append(_Id);
			ret.Append('\t');
			ret.Append(_Name);
			ret.Append('\t');
			ret.Append(_Channel_type);
			ret.Append('\t');
			ret.Append(_Popularity);
			ret.Append('\t');
			ret.Append(_Id_npc);
			ret.Append('\t');
			ret.Append(_Company_type);
			ret.Append('\t');
			ret.Append(_Delivery_delay);
			ret.Append('\t');
			ret.Append(_Id_competency);
			ret.Append('\t');
			return ret.ToString();
		}
		public virtual string getColumnNames() {
			StringBuilder ret = new StringBuilder();
			ret.Append("Id");
			ret.Append('\t');
			ret.Append("Name");
			ret.Append('\t');
			ret.Append("Channel_type");
			ret.Append('\t');
			ret.Append("Popularity");
			ret.Append('\t');
			ret.Append("Id_npc");
			ret.Append('\t');
			ret.Append("Company_type");
			ret.Append('\t');
			ret.Append("Delivery_delay");
			ret.Append('\t');
			ret.Append("Id_competency");
			ret.Append('\t');
			return ret.ToString();
		}
	}
}
