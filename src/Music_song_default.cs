/*
 * Holds one default song record with a song's fields except Retire_date, exposed only through
 * getters. Its 18 field slots follow one fixed order shared by fillTraductor, parseData,
 * formatData and getColumnNames. fillTraductor maps header names to columns once, and parseData
 * applies that map to each data row. Save and Delete hand the record to the store reached through
 * DAOExcel.Music_song_default, and autoincrement gives a zero Id the next counter value.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Music_song_default: DAOData {
		/// <summary>
		/// A value of 0 marks the Id as not yet assigned for autoincrement.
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
		private string _Core_data;
			
		public Music_song_default() { }
		
		/// <summary>
		/// Copies field by field. With no setters, this constructor, parseData and autoincrement
		/// are the only ways fields change.
		/// </summary>
		public Music_song_default(Music_song_default o) {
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
			_Core_data = o.Core_data;			
		}
		
		public long Id {
			get { return _Id; }			
		}
		
		public string Name {
			get { return _Name; }			
		}
		
		public long Id_genre {
			get { return _Id_genre; }			
		}
		
		public long Id_company_discografica {
			get { return _Id_company_discografica; }			
		}
		
		public long Id_company_artist {
			get { return _Id_company_artist; }			
		}
		
		public long Rating {
			get { return _Rating; }			
		}
		
		public float Duration {
			get { return _Duration; }			
		}
		
		public float Price {
			get { return _Price; }			
		}
		
		public long Royalties_level {
			get { return _Royalties_level; }			
		}
		
		public long Composed {
			get { return _Composed; }			
		}
		
		public float Trending_start {
			get { return _Trending_start; }			
		}
		
		public float Trending_grow {
			get { return _Trending_grow; }			
		}
		
		public float Trending_decrease {
			get { return _Trending_decrease; }			
		}
		
		public float Trending_date_change {
			get { return _Trending_date_change; }			
		}
		
		public float Trending_current {
			get { return _Trending_current; }			
		}
		
		public float Hype {
			get { return _Hype; }			
		}
		
		public float Launch_date {
			get { return _Launch_date; }			
		}
		
		public string Core_data {
			get { return _Core_data; }			
		}

        public void Save() {
            DAOExcel.Music_song_default.save(this);
        }

        public void Delete() {
            DAOExcel.Music_song_default.Delete (this);
        }        
        
        
		/// <summary>
		/// traductor needs at least 18 entries. A slot whose column is negative or past this row's
		/// last field is skipped and keeps its prior value. Example: traductor[16] = 2 and row
		/// "x\ty\t1.5" parses "1.5" into _Launch_date.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] raw = tsv.Split('\t');
			int c = 0;
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Id = parselong(raw[traductor[c]]);
			}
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
			// Slot 17 holds Core_data here, whereas the song layout uses it for Retire_date, so a
			// map built for one class does not fit the other.
			if (traductor[c] >= 0 && raw.Length > traductor[c]) {
				_Core_data = parsestring(raw[traductor[c]]);
			}
			c++;
		}

        /// <summary>
        /// With au = 4: Id 0 becomes 4 and 5 is returned; Id 12 returns 13; Id 2 returns 4
        /// unchanged.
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
		/// Every entry is reset to -1 before filling, so slots past 17 and missing names stay
		/// skipped. The assignment order must match parseData's slots, and a repeated header name
		/// maps to its first column.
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
			traductor[i++] = raw_list.IndexOf("Core_data");
		}
		
		/// <summary>
		/// Writes 18 values in slot order, each tab-terminated. Floats are formatted with the
		/// current culture, and null strings add nothing.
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
			str.Append(_Core_data);
			str.Append('\t');
			return str.ToString();
		}
		
		/// <summary>
		/// Passing this header to fillTraductor maps each slot n to column n.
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
			str.Append("Core_data");
			str.Append('\t');
			return str.ToString();
		}		
		}
	}
