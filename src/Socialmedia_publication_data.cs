/*
 * Holds one row of a tab-separated table with six fields and converts it to and from text.
 * fillTraductor is called with the header line to map each field slot to its column position;
 * parseData then uses that map for each data row, so columns may come in any order or be absent.
 * formatData and getColumnNames write the fields back in one fixed order, and Save and Delete pass
 * the record to the DAO reached through DAOExcel.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace DAO {
	public class Socialmedia_publication_data :DAOData {
		private long _Id;
		private string _Type;
		private string _Keys;
		private long _Max_tweet;
		private long _Weight_outstanding;
		private long _Num_keys;
		public Socialmedia_publication_data(){}
		/// <summary>
		/// Copy constructor taking all six fields; strings are shared, which is harmless since they
		/// are immutable.
		/// </summary>
		public Socialmedia_publication_data(Socialmedia_publication_data o){
			_Id = o.Id;
			_Type = o.Type;
			_Keys = o.Keys;
			_Max_tweet = o.Max_tweet;
			_Weight_outstanding = o.Weight_outstanding;
			_Num_keys = o.Num_keys;
		}
		public long Id { get { return _Id;} }
		public string Type { get { return _Type;} }
		public string Keys { get { return _Keys;} }
		public long Max_tweet { get { return _Max_tweet;} }
		public long Weight_outstanding { get { return _Weight_outstanding;} }
		public long Num_keys { get { return _Num_keys;} }
		public void Save(){ DAOExcel.Socialmedia_publication_data.save(this); }
		public void Delete(){ DAOExcel.Socialmedia_publication_data.Delete(this); }
		/// <summary>
		/// Slot i of traductor holds the column index for the i-th field in the order Id, Type,
		/// Keys, Max_tweet, Weight_outstanding, Num_keys. A slot of -1 or an index past the end of
		/// a short row leaves that field at its current value.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
			string[] campos = tsv.Split('\t');
			int i = 0;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Id = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Type = parsestring (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Keys = parsestring (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Max_tweet = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Weight_outstanding = parselong (campos [traductor [i]]); }
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) { _Num_keys = parselong (campos [traductor [i]]); }
			i++;
		}
		/// <summary>
		/// Returns the counter to use next. Example: starting at au 1, Ids 5, 0, 3 in turn give au
		/// 6, then Id 6 with au 7, then no change, since 3 is below 7.
		/// </summary>
		public long autoincrement(long au){
			if(_Id == 0){ _Id = au++;
			}else if(_Id >= au){ au = _Id + 1;}
			return au;
		}
		/// <summary>
		/// Every slot is reset to -1 first, and IndexOf also yields -1 for a missing header, so
		/// parseData skips that field; traductor needs at least six slots.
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
			traductor[iCampo] = headerList.IndexOf("Type");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Keys");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Max_tweet");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Weight_outstanding");
			iCampo++;
			traductor[iCampo] = headerList.IndexOf("Num_keys");
			iCampo++;
		}
		/// <summary>
		/// Every field is followed by a tab, including the last, and the order matches
		/// getColumnNames so output can be read back through fillTraductor and parseData.
		/// </summary>
		public override string formatData(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append(_Id);
			tsv.Append('\t');
			tsv.Append(_Type);
			tsv.Append('\t');
			tsv.Append(_Keys);
			tsv.Append('\t');
			tsv.Append(_Max_tweet);
			tsv.Append('\t');
			tsv.Append(_Weight_outstanding);
			tsv.Append('\t');
			tsv.Append(_Num_keys);
			tsv.Append('\t');
			return tsv.ToString();
		}
		public virtual string getColumnNames(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Type");
			tsv.Append('\t');
			tsv.Append("Keys");
			tsv.Append('\t');
			tsv.Append("Max_tweet");
			tsv.Append('\t');
			tsv.Append("Weight_outstanding");
			tsv.Append('\t');
			tsv.Append("Num_keys");
			tsv.Append('\t');
			return tsv.ToString();
		}
	}
}
