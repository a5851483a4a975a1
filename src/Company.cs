/*
 * Holds one record of seven long fields, Id first, and converts it to and from a tab-separated
 * row. fillTraductor turns a header row into a slot-to-column map, and parseData then reads each
 * data row through that map. formatData writes the fields in the same slot order that
 * getColumnNames lists. Save and Delete pass the record to DAOExcel.Company, and autoincrement is
 * how a store gives an Id to a record whose Id is still 0.
 */
using System;
using System.Collections.Generic;
using DAO;
using System.Text;

namespace DAO {
	public class Company : DAOData {
		private long _Id;
		private long _Id_company;
		private long _Affinity;
		private long _Id_youtuber;
		private long _Present_collected;
		private long _Id_npc;
		private long _Unlocked;
		public Company() {
		}
		/// <summary>
		/// Copies each field through its property, Id included, so the copy carries the same key as
		/// the source.
		/// </summary>
		public Company(Company o) {
			_Id = o.Id;
			_Id_company = o.Id_company;
			_Affinity = o.Affinity;
			_Id_youtuber = o.Id_youtuber;
			_Present_collected = o.Present_collected;
			_Id_npc = o.Id_npc;
			_Unlocked = o.Unlocked;
		}
		public long Id {
			get { return _Id; }
			set {
				// Id can be set only while it is 0; any later assignment throws ArgumentException,
				// so the key a store filed the record under cannot be changed through this setter.
				if(_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Id_company {
			get { return _Id_company; }
			set { _Id_company = value; }
		}
		public long Affinity {
			get { return _Affinity; }
			set { _Affinity = value; }
		}
		public long Id_youtuber {
			get { return _Id_youtuber; }
			set { _Id_youtuber = value; }
		}
		public long Present_collected {
			get { return _Present_collected; }
			set { _Present_collected = value; }
		}
		public long Id_npc {
			get { return _Id_npc; }
			set { _Id_npc = value; }
		}
		public long Unlocked {
			get { return _Unlocked; }
			set { _Unlocked = value; }
		}
		public void Save() {
			DAOExcel.Company.save(this);
		}
		public void Delete() {
			DAOExcel.Company.Delete(this);
		}

		/// <summary>
		/// traductor[i] holds the column index for slot i, in the order Id, Id_company, Affinity,
		/// Id_youtuber, Present_collected, Id_npc, Unlocked. A negative index, or a row with too
		/// few columns, leaves that field as it was. traductor needs at least seven entries or
		/// indexing throws.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] decomp = tsv.Split('\t');
			int i = 0;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id_company = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Affinity = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id_youtuber = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Present_collected = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Id_npc = parselong(decomp[traductor[i]]); }
			i++;
			if (traductor[i] >= 0 && decomp.Length > traductor[i]) { _Unlocked = parselong(decomp[traductor[i]]); }
			i++;
		}

		/// <summary>
		/// Takes the store's next-Id counter and returns the updated one. Example with au = 1: a
		/// record with Id 5 keeps its Id and returns 6; a following record with Id 0 gets Id 6 and
		/// returns 7.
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
			// Every slot starts at -1 so slots beyond the seven used stay unread. IndexOf also
			// gives -1 for a missing header, and a header named twice maps to its first column.
			for(int i = 0; i < traductor.Length; ++i) { traductor[i] = -1; }
			int j = 0;
			traductor[j] = colnames.IndexOf("Id"); j++;
			traductor[j] = colnames.IndexOf("Id_company"); j++;
			traductor[j] = colnames.IndexOf("Affinity"); j++;
			traductor[j] = colnames.IndexOf("Id_youtuber"); j++;
			traductor[j] = colnames.IndexOf("Present_collected"); j++;
			traductor[j] = colnames.IndexOf("Id_npc"); j++;
			traductor[j] = colnames.IndexOf("Unlocked"); j++;
		}
		/// <summary>
		/// Every field is followed by a tab, the last one included, so the row ends in a tab.
		/// </summary>
		public override string formatData() {
			StringBuilder ret = new StringBuilder();
			ret.Append(_Id);
			ret.Append('\t');
			ret.Append(_Id_company);
			ret.Append('\t');
			ret.Append(_Affinity);
			ret.Append('\t');
			ret.Append(_Id_youtuber);
			ret.Append('\t');
			ret.Append(_Present_collected);
			ret.Append('\t');
			ret.Append(_Id_npc);
			ret.Append('\t');
			ret.Append(_Unlocked);
			ret.Append('\t');
			return ret.ToString();
		}
		public virtual string getColumnNames() {
			StringBuilder ret = new StringBuilder();
			ret.Append("Id");
			ret.Append('\t');
			ret.Append("Id_company");
			ret.Append('\t');
			ret.Append("Affinity");
			ret.Append('\t');
			ret.Append("Id_youtuber");
			ret.Append('\t');
			ret.Append("Present_collected");
			ret.Append('\t');
			ret.Append("Id_npc");
			ret.Append('\t');
			ret.Append("Unlocked");
			ret.Append('\t');
			return ret.ToString();
		}
	}
}
