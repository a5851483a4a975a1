/*
 * Holds one song record as typed fields and converts it to and from a tab-separated row.
 * fillTraductor reads a header row and records, for each of 19 field slots, the column that holds
 * that field. parseData then applies that map to each data row, so fillTraductor must run first
 * and its map is reused for every row. formatData and getColumnNames write values and names in the
 * same slot order. Save, Delete and autoincrement connect the record to the store reached through
 * DAOExcel.Music_song.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Music_song: DAOData {
		/// <summary>
		/// An _Id of 0 means no id yet; both the Id setter and autoincrement treat 0 as unassigned.
		/// </summary>
		private long _Id;
		private string _Name;
		private long _Id_genre;
		private long _Id_company_discografica;
		private long _Id_company_artist;
		private long _Rating;
		private float _Duration;
		private float _Price;
		private long _Royalties_level;
		private long _Composed;
		private float _Trending_start;
		private float _Trending_grow;
		private float _Trending_decrease;
		private float _Trending_date_change;
		private float _Trending_current;
		private float _Hype;
		private float _Launch_date;
		private float _Retire_date;
		private string _Core_data;
			
		public Music_song() { }
		
		/// <summary>
		/// Copies every field from o. _Id is written to the field directly, so the once-only rule
		/// of the Id setter does not apply here.
		/// </summary>
		public Music_song(Music_song o) {
			_Id = o.Id;
			_Name = o.Name;
			_Id_genre = o.Id_genre;
			_Id_company_discografica = o.Id_company_discografica;
			_Id_company_artist = o.Id_company_artist;
			_Rating = o.Rating;
			_Duration = o.Duration;
			_Price = o.Price;
			_Royalties_level = o.Royalties_level;
			_Composed = o.Composed;
			_Trending_start = o.Trending_start;
			_Trending_grow = o.Trending_grow;
			_Trending_decrease = o.Trending_decrease;
			_Trending_date_change = o.Trending_date_change;
			_Trending_current = o.Trending_current;
			_Hype = o.Hype;
			_Launch_date = o.Launch_date;
			_Retire_date = o.Retire_date;
			_Core_data = o.Core_data;			
		}
		
		public long Id {
			get { return _Id; }
			// Setting works only while _Id is 0; once it is nonzero any set throws, even with the
			// same value. Example: Id 0, set 7 works; set 7 again throws.
			set {
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		
		public long Id_genre {
			get { return _Id_genre; }
			set { _Id_genre = value; }
		}
		
		public long Id_company_discografica {
			get { return _Id_company_discografica; }
			set { _Id_company_discografica = value; }
		}
		
		public long Id_company_artist {
			get { return _Id_company_artist; }
			set { _Id_company_artist = value; }
		}
		
		public long Rating {
			get { return _Rating; }
			set { _Rating = value; }
		}
		
		public float Duration {
			get { return _Duration; }
			set { _Duration = value; }
		}
		
		public float Price {
			get { return _Price; }
			set { _Price = value; }
		}
		
		public long Royalties_level {
			get { return _Royalties_level; }
			set { _Royalties_level = value; }
		}
		
		public long Composed {
			get { return _Composed; }
			set { _Composed = value; }
		}
		
		public float Trending_start {
			get { return _Trending_start; }
			set { _Trending_start = value; }
		}
		
		public float Trending_grow {
			get { return _Trending_grow; }
			set { _Trending_grow = value; }
		}
		
		public float Trending_decrease {
			get { return _Trending_decrease; }
			set { _Trending_decrease = value; }
		}
		
		public float Trending_date_change {
			get { return _Trending_date_change; }
			set { _Trending_date_change = value; }
		}
		
		public float Trending_current {
			get { return _Trending_current; }
			set { _Trending_current = value; }
		}
		
		public float Hype {
			get { return _Hype; }
			set { _Hype = value; }
		}
		
		public float Launch_date {
			get { return _Launch_date; }
			set { _Launch_date = value; }
		}
		
		public float Retire_date {
			get { return _Retire_date; }
			set { _Retire_date = value; }
		}
		
		public string Core_data {
			get { return _Core_data; }
			set { _Core_data = value; }
		}

        /// <summary>
        /// Persistence is delegated to the store reached through DAOExcel.Music_song; this class
        /// writes nothing itself.
        /// </summary>
        public void Save() {
            DAOExcel.Music_song.save(this);
        }

        public void Delete() {
            DAOExcel.Music_song.Delete (this);
        }        
        
        
		/// <summary>
		/// traductor[c] holds the row column for field slot c, or a negative value when the header
		/// lacked that name. A slot is skipped when its column is negative or past the end of this
		/// row, and that field keeps its previous value. traductor needs at least 19 entries or
		/// indexing throws. Example: traductor[1] = 3 and row "a\tb\tc\td" sets _Name from "d".
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] raw = tsv.Split('\t');
			int c = 0;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				// Writes the field directly, bypassing the Id setter, so parsing can overwrite an
				// Id that is already set.
				_Id = parselong(raw[traductor[c]]);
			}
			// c must advance after every slot, skipped or not, so each slot stays aligned with the
			// order fillTraductor uses.
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Name = parsestring(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Id_genre = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Id_company_discografica = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Id_company_artist = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Rating = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Duration = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Price = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Royalties_level = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Composed = parselong(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Trending_start = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Trending_grow = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Trending_decrease = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Trending_date_change = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Trending_current = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Hype = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Launch_date = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Retire_date = parsefloat(raw[traductor[c]]);
			}
			c++;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Core_data = parsestring(raw[traductor[c]]);
			}
			c++;
		}

        /// <summary>
        /// Returns the updated counter. A zero _Id takes au and the counter moves past it; a larger
        /// Id pushes the counter to Id + 1; a smaller one leaves it. With au = 5: Id 0 becomes 5
        /// and 6 is returned; Id 9 returns 10; Id 3 returns 5.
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
		/// Every entry is reset to -1 first, so unused trailing slots and absent names are skipped
		/// later. IndexOf matches names exactly, case included, and takes the first column when a
		/// name repeats. The assignment order must match parseData's slots. Example: header
		/// "Name\tId" gives traductor[0] = 1 and traductor[1] = 0.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor) {
			string[] raw = campos.Split('\t');
			List<string> raw_list = new List<string>(raw);
			for (int c = 0; c < traductor.Length; c++) {
				traductor[c] = -1;
			}
			int i = 0;
			traductor[i++] = raw_list.IndexOf("Id");
			traductor[i++] = raw_list.IndexOf("Name");
			traductor[i++] = raw_list.IndexOf("Id_genre");
			traductor[i++] = raw_list.IndexOf("Id_company_discografica");
			traductor[i++] = raw_list.IndexOf("Id_company_artist");
			traductor[i++] = raw_list.IndexOf("Rating");
			traductor[i++] = raw_list.IndexOf("Duration");
			traductor[i++] = raw_list.IndexOf("Price");
			traductor[i++] = raw_list.IndexOf("Royalties_level");
			traductor[i++] = raw_list.IndexOf("Composed");
			traductor[i++] = raw_list.IndexOf("Trending_start");
			traductor[i++] = raw_list.IndexOf("Trending_grow");
			traductor[i++] = raw_list.IndexOf("Trending_decrease");
			traductor[i++] = raw_list.IndexOf("Trending_date_change");
			traductor[i++] = raw_list.IndexOf("Trending_current");
			traductor[i++] = raw_list.IndexOf("Hype");
			traductor[i++] = raw_list.IndexOf("Launch_date");
			traductor[i++] = raw_list.IndexOf("Retire_date");
			traductor[i++] = raw_list.IndexOf("Core_data");
		}
		
		/// <summary>
		/// Writes all 19 fields in slot order, each followed by a tab, so the row ends with a tab.
		/// Numbers use Append's default formatting, which follows the current culture, and a null
		/// string appends nothing. A tab inside Name or Core_data would shift later columns when
		/// read back.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(_Id);
			str.Append('\t');
			str.Append(_Name);
			str.Append('\t');
			str.Append(_Id_genre);
			str.Append('\t');
			str.Append(_Id_company_discografica);
			str.Append('\t');
			str.Append(_Id_company_artist);
			str.Append('\t');
			str.Append(_Rating);
			str.Append('\t');
			str.Append(_Duration);
			str.Append('\t');
			str.Append(_Price);
			str.Append('\t');
			str.Append(_Royalties_level);
			str.Append('\t');
			str.Append(_Composed);
			str.Append('\t');
			str.Append(_Trending_start);
			str.Append('\t');
			str.Append(_Trending_grow);
			str.Append('\t');
			str.Append(_Trending_decrease);
			str.Append('\t');
			str.Append(_Trending_date_change);
			str.Append('\t');
			str.Append(_Trending_current);
			str.Append('\t');
			str.Append(_Hype);
			str.Append('\t');
			str.Append(_Launch_date);
			str.Append('\t');
			str.Append(_Retire_date);
			str.Append('\t');
			str.Append(_Core_data);
			str.Append('\t');
			return str.ToString();
		}
		
		/// <summary>
		/// Matches formatData's column order and is also tab-terminated. Feeding it to
		/// fillTraductor yields traductor[n] = n for slots 0 to 18.
		/// </summary>
		public virtual string getColumnNames() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("Id");
			str.Append('\t');
			str.Append("Name");
			str.Append('\t');
			str.Append("Id_genre");
			str.Append('\t');
			str.Append("Id_company_discografica");
			str.Append('\t');
			str.Append("Id_company_artist");
			str.Append('\t');
			str.Append("Rating");
			str.Append('\t');
			str.Append("Duration");
			str.Append('\t');
			str.Append("Price");
			str.Append('\t');
			str.Append("Royalties_level");
			str.Append('\t');
			str.Append("Composed");
			str.Append('\t');
			str.Append("Trending_start");
			str.Append('\t');
			str.Append("Trending_grow");
			str.Append('\t');
			str.Append("Trending_decrease");
			str.Append('\t');
			str.Append("Trending_date_change");
			str.Append('\t');
			str.Append("Trending_current");
			str.Append('\t');
			str.Append("Hype");
			str.Append('\t');
			str.Append("Launch_date");
			str.Append('\t');
			str.Append("Retire_date");
			str.Append('\t');
			str.Append("Core_data");
			str.Append('\t');
			return str.ToString();
		}		
		}
	}
