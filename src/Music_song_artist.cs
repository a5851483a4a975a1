/*
 * Holds an artist record with only an Id and a Name, both read-only from outside; values enter
 * through parseData, the copy constructor or autoincrement. fillTraductor builds a two-slot column
 * map from a header, and parseData applies it to each row. Save and Delete pass the record to the
 * store reached through DAOExcel.Music_song_artist.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Music_song_artist: DAOData {
		private long _Id;
		private string _Name;
			
		public Music_song_artist() { }
		
		public Music_song_artist(Music_song_artist o) {
			_Id = o.Id;
			_Name = o.Name;			
		}
		
		public long Id {
			get { return _Id; }			
		}
		
		public string Name {
			get { return _Name; }			
		}

        public void Save() {
            DAOExcel.Music_song_artist.save(this);
        }

        public void Delete() {
            DAOExcel.Music_song_artist.Delete (this);
        }        
        
        
		/// <summary>
		/// traductor needs at least two entries: slot 0 is Id and slot 1 is Name.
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
		}

        /// <summary>
        /// A zero Id takes au and au + 1 is returned; an Id at or above au returns Id + 1;
        /// otherwise au is returned unchanged.
        /// </summary>
        public long autoincrement(long au) {
			if (_Id == 0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
            return au;
        }	
        		
		public override void fillTraductor(string campos, int[] traductor) {
			string[] raw = campos.Split('\t');
			List<string> raw_list = new List<string>(raw);
			for (int c = 0; c < traductor.Length; c++) {
				traductor[c] = -1;
			}
			int i = 0;
			traductor[i++] = raw_list.IndexOf("Id");
			traductor[i++] = raw_list.IndexOf("Name");
		}
		
		public override string formatData() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(_Id);
			str.Append('\t');
			str.Append(_Name);
			str.Append('\t');
			return str.ToString();
		}
		
		public virtual string getColumnNames() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("Id");
			str.Append('\t');
			str.Append("Name");
			str.Append('\t');
			return str.ToString();
		}		
		}
	}
