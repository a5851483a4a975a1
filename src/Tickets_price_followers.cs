using System;
using System.Text;

namespace DAO {
	///<summary>
	/// 
	/// Tickets_price_followers is a class with all columns and functions for easy access of data
	/// 
	///</summary>

	public class Tickets_price_followers : DAOData {
	///<summary>
	///Tickets_price_followers attributes
	///</summary>
		private long _Id;
		/// <summary>
		/// These fields can only be set through parseData or the copy constructor, since the
		/// properties have no setters.
		/// </summary>
		private long _Minimum_followers;
		private long _Price;
		private long _Percentage_sold;
		///<summary>
		/// 
		/// Constructor without parameters
		/// 
		///</summary>
		public Tickets_price_followers() {
		}

		///<summary>
		/// 
		/// Copy constructor
		/// 
		///</summary>
		public Tickets_price_followers(Tickets_price_followers o) {
			// A field-by-field copy; the copy shares the same Id, so saving it replaces the
			// original in the table.
			_Id = o.Id;
			_Minimum_followers = o.Minimum_followers;
			_Price = o.Price;
			_Percentage_sold = o.Percentage_sold;
		}
	///<summary>
	///Id.
	///</summary>
		public long Id {
			get {
				return _Id;
			}
		}
	///<summary>
	///Minimum_followers.
	///</summary>
		public long Minimum_followers {
			get {
				return _Minimum_followers;
			}
		}
	///<summary>
	///Price.
	///</summary>
		public long Price {
			get {
				return _Price;
			}
		}
	///<summary>
	///Percentage_sold.
	///</summary>
		public long Percentage_sold {
			get {
				return _Percentage_sold;
			}
		}
		///<summary>
		/// 
		/// Save Tickets_price_followers obj, if the key not exist it insert, if exist, it update
		/// 
		///</summary>

		public void Save() {
			DAOExcel.Tickets_price_followers.save(this);
		}
		///<summary>
		/// 
		/// Delete Tickets_price_followers
		/// 
		///</summary>

		public void Delete() {
			DAOExcel.Tickets_price_followers.Delete(this);
		}
		///<summary>
		/// 
		/// parse a string tabulated in the attributes of Tickets_price_followers
		/// 
		///</summary>

		public override void parseData(string tsv, int[] traductor) {
			var c = tsv.Split('\t');
			var pos = 0;
			// Each traductor slot must hold a column index taken from the header; -1 or a short
			// row leaves the field at its previous value.
			if(traductor[pos]>=0 && c.Length > traductor[pos])
		 { _Id = parselong(c[traductor[pos]]) ; }
			// pos has to follow the same field order as fillTraductor.
			pos ++;
			if(traductor[pos]>=0 && c.Length > traductor[pos])
		 { _Minimum_followers = parselong(c[traductor[pos]]) ; }
			pos ++;
			if(traductor[pos]>=0 && c.Length > traductor[pos])
		 { _Price = parselong(c[traductor[pos]]) ; }
			pos ++;
			if(traductor[pos]>=0 && c.Length > traductor[pos])
		 { _Percentage_sold = parselong(c[traductor[pos]]) ; }
			pos ++;
		}

		///<summary>
		/// 
		/// auto increment the primary key or field that have autoincrement flag
		/// 
		///</summary>

		public long autoincrement(long au) {
			// An Id of 0 means no key, so it takes the counter value; an explicit Id moves the
			// counter past itself. For example, Id 0 with au 5 becomes 5 and returns 6.
			if(_Id == 0 )
				_Id = au++;
			else if(_Id >= au)
				au = _Id + 1L;
			return au;
		}

		///<summary>
		/// 
		/// Fill the traductor for reading the tsv files with a different order of the columns
		/// for compatibility of versions
		/// 
		///</summary>
		/// <param name="campos">the string with the header of the tsv file</param>
		/// <param name="traductor">the int[] for the traductor</param>

		public override void fillTraductor(string campos, int[] traductor) {
			var c= campos.Split('\t');
			var list = new System.Collections.Generic.List<string>(c);
			// Every slot is set to -1 first so that a column missing from the header, and any
			// extra slot, is skipped by parseData.
			for(var pos=0;pos<traductor.Length;pos++)
				traductor[pos]=-1;
			int n = 0;
			// IndexOf returns -1 when the header lacks the name, so files with a different column
			// order or fewer columns still load.
			traductor[n] = list.IndexOf("Id");
			n++;
			traductor[n] = list.IndexOf("Minimum_followers");
			n++;
			traductor[n] = list.IndexOf("Price");
			n++;
			traductor[n] = list.IndexOf("Percentage_sold");
			n++;
		}

		///<summary>
		/// 
		/// return the obj into a String
		/// 
		///</summary>

		public override string formatData() {
			var builder = new StringBuilder();
			builder.Append(_Id);
			builder.Append('\t');
			builder.Append(_Minimum_followers);
			builder.Append('\t');
			builder.Append(_Price);
			builder.Append('\t');
			builder.Append(_Percentage_sold);
			// A trailing tab is written after the last field, matching getColumnNames.
			builder.Append('\t');
			return builder.ToString();
		}

		///<summary>
		/// 
		/// return the string with the names of the columns
		/// 
		///</summary>

		public virtual string getColumnNames() {
			var builder = new StringBuilder();
			builder.Append("Id");
			builder.Append('\t');
			builder.Append("Minimum_followers");
			builder.Append('\t');
			builder.Append("Price");
			builder.Append('\t');
			builder.Append("Percentage_sold");
			builder.Append('\t');
			return builder.ToString();
		}
	}
}
