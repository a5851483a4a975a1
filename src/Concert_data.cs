/*
 * Concert rows live in three cooperating types: Concert_data holds one row and reads and writes it
 * as a tab-separated line, Concert_dataDAO keeps the rows in memory keyed by Id and answers
 * queries, and Concert_datas copies query results out of the shared DAOExcel.Concert_data store.
 * Loading a table takes two calls in order. fillTraductor first maps a header line to column
 * positions, and then parseData reads each data line through that map. Storing a row goes through
 * autoincrement, so a row with Id 0 gets the next free number and a row with a set Id pushes the
 * counter past its own value. Every add, removal or clear on the store drops the cached list, so
 * the next read rebuilds it.
 */
using DAO;

namespace DAO
{
	/// <summary>
	/// One concert row. Its fifteen fields keep one slot order that parseData, fillTraductor,
	/// formatData and getColumnNames all share, so a new field must be added at the same position
	/// in all four.
	/// </summary>
	public class Concert_data : DAOData {
		private long _Id; 
		private long _Min_players; 
		private string _Players; 
		private string _Visitors; 
		private long _Song; 
		private float _Anticipated_price; 
		private float _Score; 
		private string _Instruments; 
		private long _Difficulty; 
		private float _Creation_date; 
		private long _Init_subscribers; 
		private long _Id_organizer; 
		private long _Recorded; 
		private long _Marketing_type; 
		private long _Score_to_beat; 
		
		public Concert_data() {
		}
		/// <summary>
		/// Copies every field and writes _Id directly, so the copy keeps the source id without
		/// going through the set-once setter.
		/// </summary>
		public Concert_data(Concert_data o) {
			_Id = o.Id;
			_Min_players = o.Min_players;
			_Players = o.Players;
			_Visitors = o.Visitors;
			_Song = o.Song;
			_Anticipated_price = o.Anticipated_price;
			_Score = o.Score;
			_Instruments = o.Instruments;
			_Difficulty = o.Difficulty;
			_Creation_date = o.Creation_date;
			_Init_subscribers = o.Init_subscribers;
			_Id_organizer = o.Id_organizer;
			_Recorded = o.Recorded;
			_Marketing_type = o.Marketing_type;
			_Score_to_beat = o.Score_to_beat;
		}
				
		public long Id {
			get { return _Id; }
			// Id can be set only once. The setter accepts a value only while _Id is 0, and any
			// later set throws ArgumentException, even when the new value equals the current one.
			set {
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException ("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Min_players {
			get { return _Min_players; }
			set { _Min_players = value; }
		}
		public string Players {
			get { return _Players; }
			set { _Players = value; }
		}
		public string Visitors {
			get { return _Visitors; }
			set { _Visitors = value; }
		}
		public long Song {
			get { return _Song; }
			set { _Song = value; }
		}
		public float Anticipated_price {
			get { return _Anticipated_price; }
			set { _Anticipated_price = value; }
		}
		public float Score {
			get { return _Score; }
			set { _Score = value; }
		}
		public string Instruments {
			get { return _Instruments; }
			set { _Instruments = value; }
		}
		public long Difficulty {
			get { return _Difficulty; }
			set { _Difficulty = value; }
		}
		public float Creation_date {
			get { return _Creation_date; }
			set { _Creation_date = value; }
		}
		public long Init_subscribers {
			get { return _Init_subscribers; }
			set { _Init_subscribers = value; }
		}
		public long Id_organizer {
			get { return _Id_organizer; }
			set { _Id_organizer = value; }
		}
		public long Recorded {
			get { return _Recorded; }
			set { _Recorded = value; }
		}
		public long Marketing_type {
			get { return _Marketing_type; }
			set { _Marketing_type = value; }
		}
		public long Score_to_beat {
			get { return _Score_to_beat; }
			set { _Score_to_beat = value; }
		}
		
		/// <summary>
		/// Save and Delete keep no state on the row itself; both hand the row to
		/// DAOExcel.Concert_data.
		/// </summary>
		public void Save() {
			DAOExcel.Concert_data.save(this);
		}
		public void Delete() {
			DAOExcel.Concert_data.Delete(this);
		}
		/// <summary>
		/// Reads one tab-separated line using the map built by fillTraductor, where slot k of
		/// traductor holds the column of field k. With the header "Song\tId", traductor[0] is 1 and
		/// traductor[4] is 0. A slot of -1, or a column past the end of a short line, leaves that
		/// field at its previous value. traductor needs at least fifteen entries, or the later
		/// slots throw IndexOutOfRangeException.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] splits = tsv.Split('\t');
			int index = 0;
			// _Id is written directly here and skips the set-once check, so parsing into an object
			// that already has an id replaces that id.
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Id =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Min_players =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Players =  parsestring(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Visitors =  parsestring(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Song =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Anticipated_price =  parsefloat(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Score =  parsefloat(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Instruments =  parsestring(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Difficulty =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Creation_date =  parsefloat(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Init_subscribers =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Id_organizer =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Recorded =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Marketing_type =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Score_to_beat =  parselong(splits[traductor[index]]); }
			index++;
			
		}
		/// <summary>
		/// Takes the store's next-id counter and returns its new value. With au at 5, an Id of 0
		/// becomes 5 and 6 is returned. An Id of 9 returns 10, so later new rows start above it. An
		/// Id of 3 returns 5 unchanged. The postfix au++ assigns the old value before counting up.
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
		/// Builds the column map from a tab-separated header. Slot k gets the header position of
		/// field k's name through IndexOf. That position is -1 when the name is absent or differs
		/// in case, and it is the first position when a name appears twice.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor) {
			string[] tokencampos = campos.Split('\t');
			System.Collections.Generic.List<string> listacampos = new System.Collections.Generic.List<string>(tokencampos);
			// Every slot is reset first, so slots past the fifteenth stay -1 and a reused array
			// keeps no positions from an earlier header.
			for (int i = 0; i < traductor.Length; i++) {			
				traductor[i] = -1;
			}
			int index = 0;
			
			traductor[index] = listacampos.IndexOf("Id");
			index++;
			traductor[index] = listacampos.IndexOf("Min_players");
			index++;
			traductor[index] = listacampos.IndexOf("Players");
			index++;
			traductor[index] = listacampos.IndexOf("Visitors");
			index++;
			traductor[index] = listacampos.IndexOf("Song");
			index++;
			traductor[index] = listacampos.IndexOf("Anticipated_price");
			index++;
			traductor[index] = listacampos.IndexOf("Score");
			index++;
			traductor[index] = listacampos.IndexOf("Instruments");
			index++;
			traductor[index] = listacampos.IndexOf("Difficulty");
			index++;
			traductor[index] = listacampos.IndexOf("Creation_date");
			index++;
			traductor[index] = listacampos.IndexOf("Init_subscribers");
			index++;
			traductor[index] = listacampos.IndexOf("Id_organizer");
			index++;
			traductor[index] = listacampos.IndexOf("Recorded");
			index++;
			traductor[index] = listacampos.IndexOf("Marketing_type");
			index++;
			traductor[index] = listacampos.IndexOf("Score_to_beat");
			index++;
			
		}
		
		/// <summary>
		/// Writes the fields in slot order, each followed by a tab, so the line ends with a tab.
		/// Splitting it yields an empty trailing token that no header name maps to. A null string
		/// field is written as nothing.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(_Id);
			str.Append('\t');
			str.Append(_Min_players);
			str.Append('\t');
			str.Append(_Players);
			str.Append('\t');
			str.Append(_Visitors);
			str.Append('\t');
			str.Append(_Song);
			str.Append('\t');
			str.Append(_Anticipated_price);
			str.Append('\t');
			str.Append(_Score);
			str.Append('\t');
			str.Append(_Instruments);
			str.Append('\t');
			str.Append(_Difficulty);
			str.Append('\t');
			str.Append(_Creation_date);
			str.Append('\t');
			str.Append(_Init_subscribers);
			str.Append('\t');
			str.Append(_Id_organizer);
			str.Append('\t');
			str.Append(_Recorded);
			str.Append('\t');
			str.Append(_Marketing_type);
			str.Append('\t');
			str.Append(_Score_to_beat);
			str.Append('\t');
			return str.ToString();
		}
		
		/// <summary>
		/// Header that matches formatData column for column, trailing tab included. Passing it to
		/// fillTraductor maps slot k to column k.
		/// </summary>
		public virtual string getColumnNames() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("Id");
			str.Append('\t');
			str.Append("Min_players");
			str.Append('\t');
			str.Append("Players");
			str.Append('\t');
			str.Append("Visitors");
			str.Append('\t');
			str.Append("Song");
			str.Append('\t');
			str.Append("Anticipated_price");
			str.Append('\t');
			str.Append("Score");
			str.Append('\t');
			str.Append("Instruments");
			str.Append('\t');
			str.Append("Difficulty");
			str.Append('\t');
			str.Append("Creation_date");
			str.Append('\t');
			str.Append("Init_subscribers");
			str.Append('\t');
			str.Append("Id_organizer");
			str.Append('\t');
			str.Append("Recorded");
			str.Append('\t');
			str.Append("Marketing_type");
			str.Append('\t');
			str.Append("Score_to_beat");
			str.Append('\t');
			return str.ToString();
		}

	}
	
	/// <summary>
	/// In-memory table of concerts keyed by Id. listaDatos is a list of the stored values that fill
	/// builds lazily. save, Delete and clear set it to null, so a list obtained earlier becomes a
	/// stale snapshot.
	/// </summary>
	public class Concert_dataDAO {
		public System.Collections.Generic.Dictionary<long, Concert_data> datos;
		public const bool isReadOnly = false;
		public delegate void UpdateFunction(Concert_data obj);
		public static bool blocked = false;
		public System.Collections.Generic.List<Concert_data> listaDatos;
		/// <summary>
		/// Next id to hand out. It starts at 1, so 0 keeps meaning unassigned. It only grows, and
		/// clear does not reset it.
		/// </summary>
		long au = 1;
		public Concert_dataDAO() {
		  datos = new System.Collections.Generic.Dictionary<long,Concert_data>();
		} 
		public void clear() {
			datos.Clear(); listaDatos=null;
		}
		/// <summary>
		/// Adds each row through save. Rows without an id are numbered in list order, rows with an
		/// id raise the counter, and a later row with a duplicate Id replaces the earlier one. A
		/// null table is ignored.
		/// </summary>
		public void load(System.Collections.Generic.List<Concert_data> tabla)
		{
			if (tabla == null) { return; }
			foreach (Concert_data row in tabla)
			{
				save(row);
			}
		}
		
		void autoincrement(Concert_data o) {
			au = o.autoincrement(au);
		}
		
		public void save(Concert_data o) {
			// autoincrement must run before the insert, because a new row has Id 0 until then and
			// would otherwise be stored under key 0. An object whose Id is already present
			// replaces the stored entry.
			autoincrement(o);
			datos[o.Id]=o; listaDatos=null;
		}
		
		/// <summary>
		/// Removes by Id only, so any object carrying the same Id removes the stored one. Returns
		/// false when nothing was stored under that Id.
		/// </summary>
		public bool Delete(Concert_data o) {
			
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id); listaDatos=null;
				return true;
			}
			return false;
		}

		public Concert_data getByid(long _pk) {
			Concert_data res=null;
			// When the key is absent, TryGetValue leaves res null, and null is returned.
			datos.TryGetValue(_pk, out res);
			return res;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy. A caller that sorts it or adds to it changes
		/// what later fill calls return, until the next save, Delete or clear.
		/// </summary>
		public System.Collections.Generic.List<Concert_data> fill() {
		 if (listaDatos == null) {
		 listaDatos = new System.Collections.Generic.List<Concert_data>(datos.Values);
		 }
			return listaDatos;
		}
		
		public System.Collections.Generic.List<long> GetIdsList(System.Predicate<Concert_data> pred) {
		  System.Collections.Generic.List<long> retorno = new System.Collections.Generic.List<long>();
				// fill runs first so that listaDatos is built. A null predicate returns every id.
				fill();
				System.Collections.Generic.List<Concert_data> listaBusq = null;
				if (pred == null) { 
				  listaBusq = listaDatos;
				} else {
					listaBusq = listaDatos.FindAll(pred);
				}
				foreach (Concert_data row in listaBusq) {
					retorno.Add(row.Id);
				} return retorno;
		}
		
		/// <summary>
		/// Filters, then orders, then trims, and always returns a new list, though the row objects
		/// in it are the stored ones. Without a predicate all rows are copied, and the single-match
		/// shortcut does not apply.
		/// </summary>
		public System.Collections.Generic.List<Concert_data> FillData(System.Predicate<Concert_data> pred, System.Comparison<Concert_data> comp = null, int limit = -1, bool isShuffle=false) {
		  System.Collections.Generic.List<Concert_data> retorno = new System.Collections.Generic.List<Concert_data>();
			if (pred != null) {
				fill();
				Concert_data o = null;
				// With limit 1, no comparison and no shuffle, Find stops at the first match
				// instead of collecting all of them.
				if (limit==1 && !isShuffle && comp == null) {
  				
  				o = listaDatos.Find(pred);
  				if (o != null) {
  					retorno.Add(o);
  				}
				} else {
  				retorno.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				retorno.AddRange(fill());
			}
			// Shuffling takes precedence, and the comparison is then ignored.
			if (isShuffle) {
				retorno.Shuffle();
			}else
			if (comp != null) {
				retorno.Sort(comp);
			}
			// A limit of 0 or below keeps every row. With 10 matches and limit 3, RemoveRange(3,
			// 7) leaves the first three.
			if (limit > 0 && limit < retorno.Count) {
				retorno.RemoveRange(limit, retorno.Count-limit);
			}
			return retorno;
		}
		
		/// <summary>
		/// Runs the callback on each matching row in place. The rows are the stored objects, so
		/// edits appear in datos without a save, and the cached list is not cleared. A null
		/// callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Concert_data> pred)
		{
			fill();
			System.Collections.Generic.List<Concert_data> listaBusq = null;
			if (pred==null) { listaBusq = listaDatos; 
			} else {
				listaBusq = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null)
				foreach (Concert_data row in listaBusq) {
					_updateFunc(row);
				}
		}
		
		/// <summary>
		/// Each row deletes itself through DAOExcel.Concert_data rather than through this instance.
		/// The loop walks a list, not datos, so removals from the dictionary during the loop do not
		/// disturb the enumeration.
		/// </summary>
		public void DeleteData(System.Predicate<Concert_data> pred) {
			fill();
			System.Collections.Generic.List<Concert_data> listaBusq = null;
			if (pred == null) { listaBusq = listaDatos; 
			} else {
				listaBusq = listaDatos.FindAll(pred);
			}
			foreach (Concert_data row in listaBusq) {
				row.Delete();
			}
			
		}
		
		/// <summary>
		/// Each getBy method scans datos linearly and returns the first row whose field equals the
		/// argument, or null if none does. When several rows match, the dictionary's enumeration
		/// order decides which comes first. Strings compare by value, and floats must match
		/// exactly.
		/// </summary>
		public Concert_data getByMin_players(long _Min_players) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Min_players == _Min_players) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByPlayers(string _Players) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Players == _Players) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByVisitors(string _Visitors) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Visitors == _Visitors) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getBySong(long _Song) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Song == _Song) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByAnticipated_price(float _Anticipated_price) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Anticipated_price == _Anticipated_price) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByScore(float _Score) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Score == _Score) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByInstruments(string _Instruments) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Instruments == _Instruments) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByDifficulty(long _Difficulty) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Difficulty == _Difficulty) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByCreation_date(float _Creation_date) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Creation_date == _Creation_date) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByInit_subscribers(long _Init_subscribers) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Init_subscribers == _Init_subscribers) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getById_organizer(long _Id_organizer) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Id_organizer == _Id_organizer) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByRecorded(long _Recorded) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Recorded == _Recorded) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByMarketing_type(long _Marketing_type) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Marketing_type == _Marketing_type) {
					return pair.Value;
				}
			}
			return null;
		} 
		public Concert_data getByScore_to_beat(long _Score_to_beat) {
			
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Score_to_beat == _Score_to_beat) {
					return pair.Value;
				}
			}
			return null;
		} 

		
		/// <summary>
		/// Each fillBy method scans datos with the same equality as getBy but collects every match.
		/// It returns an empty list when nothing matches, never null.
		/// </summary>
		public System.Collections.Generic.List<Concert_data> fillByMin_players(long _Min_players) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Min_players == _Min_players) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByPlayers(string _Players) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Players == _Players) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByVisitors(string _Visitors) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Visitors == _Visitors) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillBySong(long _Song) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Song == _Song) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByAnticipated_price(float _Anticipated_price) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Anticipated_price == _Anticipated_price) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByScore(float _Score) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Score == _Score) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByInstruments(string _Instruments) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Instruments == _Instruments) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByDifficulty(long _Difficulty) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Difficulty == _Difficulty) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByCreation_date(float _Creation_date) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Creation_date == _Creation_date) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByInit_subscribers(long _Init_subscribers) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Init_subscribers == _Init_subscribers) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillById_organizer(long _Id_organizer) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Id_organizer == _Id_organizer) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByRecorded(long _Recorded) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Recorded == _Recorded) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByMarketing_type(long _Marketing_type) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Marketing_type == _Marketing_type) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		public System.Collections.Generic.List<Concert_data> fillByScore_to_beat(long _Score_to_beat) {
			System.Collections.Generic.List<Concert_data> l  = new System.Collections.Generic.List<Concert_data>();
			foreach (System.Collections.Generic.KeyValuePair<long,Concert_data> pair in datos) {
				if (pair.Value.Score_to_beat == _Score_to_beat) {
					l.Add(pair.Value);
				}
			}
			return l;
		} 
		
	}
	
		/// <summary>
		/// List that refills itself from the shared DAOExcel.Concert_data store. Both methods clear
		/// the current contents first, so the list holds only the latest result. The rows are
		/// copied in as references, so adding to or removing from this list leaves the store's own
		/// list unchanged.
		/// </summary>
		public class Concert_datas : System.Collections.Generic.List<Concert_data> {
			public Concert_datas() : base()
			{
			}
			public Concert_datas(int initsize) : base(initsize)
			{
			}
				public void GetAll() {
				Clear();
				AddRange(DAOExcel.Concert_data.fill());
			}
			public void FillData(System.Predicate<Concert_data> pred, System.Comparison<Concert_data> comp = null, int limit=-1, bool isShuffle=false) {
				Clear();
				AddRange(DAOExcel.Concert_data.FillData(pred, comp, limit, isShuffle));
			}
		}
	

}
