/*
 * Holds one jobs row as read-only values and converts it to and from tab-separated text.
 * fillTraductor turns a header line into a field-to-column map, and parseData then uses that map
 * to fill the fields from a data line. formatData and getColumnNames write the eight fields in one
 * fixed order. autoincrement draws a missing Id from a running counter, and Save and Delete pass
 * the object to DAOExcel.Jobs_data.
 */
namespace DAO
{
	public class Jobs_data : DAOData
	{
		/// <summary>
		/// The properties have no setters, so these fields change only in the copy constructor,
		/// parseData and autoincrement; _Id stays 0 until one of them sets it.
		/// </summary>
		private long _Id;
		private string _Desc;
		private string _Key;
		private string _Channel;
		private long _Money;
		private long _Hours;
		private string _Hunger;
		private long _Sleep;
		public Jobs_data() { }
		public Jobs_data(Jobs_data o) {
			_Id = o.Id;
			_Desc = o.Desc;
			_Key = o.Key;
			_Channel = o.Channel;
			_Money = o.Money;
			_Hours = o.Hours;
			_Hunger = o.Hunger;
			_Sleep = o.Sleep;
		}
		/// <summary>
		/// Primary key
		/// </summary>
		public long Id {
			get { return _Id; }
		}
		public string Desc {
			get { return _Desc; }
		}
		public string Key {
			get { return _Key; }
		}
		public string Channel {
			get { return _Channel; }
		}
		public long Money {
			get { return _Money; }
		}
		public long Hours {
			get { return _Hours; }
		}
		public string Hunger {
			get { return _Hunger; }
		}
		public long Sleep {
			get { return _Sleep; }
		}
		/// <summary>
		/// funcion que guarda el objeto en el DAO para persistencia inmediata
		/// </summary>
		public void Save() {
			DAOExcel.Jobs_data.save(this);
		}
		/// <summary>
		/// elimina el objeto del DAO para persistencia inmediata
		/// </summary>
		public void Delete() {
			DAOExcel.Jobs_data.Delete(this);
		}
		/// <summary>
		/// traductor[k] is the column of the k-th field in the order Id, Desc, Key, Channel, Money,
		/// Hours, Hunger, Sleep, so it needs eight entries. A field keeps its value when its entry
		/// is -1 or the line is too short, for example Money mapped to column 4 on a three-cell
		/// line.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] val = tsv.Split('\t');
			int i = 0;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Id = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Desc = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Key = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Channel = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Money = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Hours = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Hunger = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Sleep = parselong(val[traductor[i]]); }
			i++;
		}
		public long autoincrement(long au) {
			// Example: with au = 3, Id 0 becomes 3 and 4 is returned. Id 7 stays and 8 is
			// returned, which keeps later generated Ids above any Id seen. Id 2 leaves au at 3.
			if(this._Id == 0) { this._Id = au++; }
			else if(this._Id >= au) { au = this._Id + 1; }
			return au;
		}
		public override void fillTraductor (string campos, int[] traductor ) {
			string[] val = campos.Split('\t');
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>(val);
			// Slots start at -1, so any field whose name is missing from the header stays marked
			// absent. IndexOf returns the first match when a name repeats.
			for(int i = 0; i<traductor.Length; i++){ traductor[i] = -1; }
			int posi = 0;
			traductor[posi] = lista.IndexOf("Id"); posi++;
			traductor[posi] = lista.IndexOf("Desc"); posi++;
			traductor[posi] = lista.IndexOf("Key"); posi++;
			traductor[posi] = lista.IndexOf("Channel"); posi++;
			traductor[posi] = lista.IndexOf("Money"); posi++;
			traductor[posi] = lista.IndexOf("Hours"); posi++;
			traductor[posi] = lista.IndexOf("Hunger"); posi++;
			traductor[posi] = lista.IndexOf("Sleep"); posi++;
		}
		public override string formatData() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(this.Id);
			builder.Append('\t'); builder.Append(this.Desc);
			builder.Append('\t'); builder.Append(this.Key);
			builder.Append('\t'); builder.Append(this.Channel);
			builder.Append('\t'); builder.Append(this.Money);
			builder.Append('\t'); builder.Append(this.Hours);
			builder.Append('\t'); builder.Append(this.Hunger);
			builder.Append('\t'); builder.Append(this.Sleep);
			// The trailing tab adds an empty last cell on split, which parseData ignores because
			// it reads only mapped columns.
			builder.Append('\t');
			return builder.ToString();
		}
		public virtual string getColumnNames() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Id");
			builder.Append('\t'); builder.Append("Desc");
			builder.Append('\t'); builder.Append("Key");
			builder.Append('\t'); builder.Append("Channel");
			builder.Append('\t'); builder.Append("Money");
			builder.Append('\t'); builder.Append("Hours");
			builder.Append('\t'); builder.Append("Hunger");
			builder.Append('\t'); builder.Append("Sleep");
			builder.Append('\t');
			return builder.ToString();
		}
	}
}
