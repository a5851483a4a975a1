/*
 * Holds Music_song_price_data rows in memory keyed by Id, with the same save, cache and query flow
 * as the song table. save passes each row through its autoincrement with a counter that starts at
 * 1, and every change to datos drops the listaDatos snapshot. fill rebuilds that snapshot on
 * demand for the predicate-based methods. Field lookups cover Song_stars, Id_royalty, Min_price
 * and Max_price, each offered as a first-match getBy or an all-matches fillBy scan over datos.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Music_song_price_dataDAO {
		public Dictionary<long, Music_song_price_data> datos;
		public List<Music_song_price_data> listaDatos = null;
		public const bool isReadOnly = true;
		public static bool blocked = false;
		
		public Music_song_price_dataDAO () {
			this.datos = new Dictionary<long, Music_song_price_data> ();
		}
		
		public void clear () {
			datos.Clear ();
			this.listaDatos = null;
		}
		
		public void load(List<Music_song_price_data> tabla) {
			if (tabla == null) return;
			foreach (Music_song_price_data o in tabla) {
				save(o);
			}
		}

		long au = 1;

		void autoincrement (Music_song_price_data o) {
			au = o.autoincrement (au);
		}

		
		/// <summary>
		/// Stores the row under o.Id as read after autoincrement; a repeated Id replaces the
		/// earlier row, and the snapshot is dropped so that fill rebuilds it.
		/// </summary>
		public void save (Music_song_price_data o) {
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}
		
		public bool Delete (Music_song_price_data o) {
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			} else {
				return false;
			}
		}
		
		public Music_song_price_data getByid (long _pk) {
			Music_song_price_data o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}
		
		/// <summary>
		/// Returns the cached list itself; callers that need to change the result should copy it,
		/// as FillData does.
		/// </summary>
		public List<Music_song_price_data> fill () {
			if (this.listaDatos == null) {
				this.listaDatos = this.datos.Values.ToList ();
			}
			return listaDatos;
		}
		
		public List<long> GetIdsList (Predicate<Music_song_price_data> pred) {
			List<long> _ret = new List<long> ();
			fill ();
			List<Music_song_price_data> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);
			
			foreach (Music_song_price_data o in tmpFil) {
				_ret.Add (o.Id);
			}
			return _ret;
		}
		
		/// <summary>
		/// Same selection rules as the song table: limit 1 with no shuffle or comparison uses Find
		/// to get the first match, shuffle overrides comp, and a limit of zero or below keeps every
		/// result.
		/// </summary>
		public List<Music_song_price_data> FillData (Predicate<Music_song_price_data> pred, 
	                                     Comparison<Music_song_price_data> comp = null, int limit = -1, bool isShuffle = false) {
			
			List<Music_song_price_data> ret = new List<Music_song_price_data>();
			if (pred != null) {
				fill ();
				if(limit == 1 && isShuffle == false && comp == null)
				{
					Music_song_price_data o = this.listaDatos.Find(pred);
					if(o != null)
					{
						ret.Add(o);
					}
				}
				else ret.AddRange(this.listaDatos.FindAll (pred));
			} else {
				ret.AddRange(fill ());
			}
			if (isShuffle) {
				ret.Shuffle();
			}else if (comp != null) {
				ret.Sort (comp);
			}
			// Example: limit 2 with 5 results removes 3 entries starting at index 2.
			if (limit > 0 && limit < ret.Count) {
				ret.RemoveRange (limit, ret.Count - limit);
			}
			return ret;
		}
		
		public void UpdateData (UpdateFunction _updateFunc, Predicate<Music_song_price_data> pred) {
			fill ();
			List<Music_song_price_data> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);
			
			if (_updateFunc != null) {
				foreach (Music_song_price_data o in tmpFil) {
					_updateFunc (o);
				}
			}
		}
		
		/// <summary>
		/// Delegates removal to each row's own Delete, so what happens to datos depends on that
		/// method.
		/// </summary>
		public void DeleteData (Predicate<Music_song_price_data> pred) {
			fill ();
			List<Music_song_price_data> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);

			foreach (Music_song_price_data o in tmpFil) {
				o.Delete ();
			}
		}
	
		/// <summary>
		/// Returns the first row, in dictionary enumeration order, whose Song_stars equals the
		/// argument, or null if none does; the following getBy methods do the same for their own
		/// fields.
		/// </summary>
		public Music_song_price_data getBySong_stars (long _Song_stars) {
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Song_stars == _Song_stars) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song_price_data getById_royalty (long _Id_royalty) {
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Id_royalty == _Id_royalty) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song_price_data getByMin_price (long _Min_price) {
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Min_price == _Min_price) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song_price_data getByMax_price (long _Max_price) {
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Max_price == _Max_price) {
					return o.Value;
				}
			}
			return null;
		}
		
		
	
		/// <summary>
		/// Returns a new list of all rows whose Song_stars equals the argument, empty when none
		/// match; the other fillBy methods repeat this for their own fields.
		/// </summary>
		public List<Music_song_price_data> fillBySong_stars (long _Song_stars) {
			 List<Music_song_price_data> _ret = new List<Music_song_price_data>();
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Song_stars == _Song_stars) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song_price_data> fillById_royalty (long _Id_royalty) {
			 List<Music_song_price_data> _ret = new List<Music_song_price_data>();
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Id_royalty == _Id_royalty) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song_price_data> fillByMin_price (long _Min_price) {
			 List<Music_song_price_data> _ret = new List<Music_song_price_data>();
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Min_price == _Min_price) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song_price_data> fillByMax_price (long _Max_price) {
			 List<Music_song_price_data> _ret = new List<Music_song_price_data>();
			 foreach (KeyValuePair<long, Music_song_price_data> o in datos) {
				if(o.Value.Max_price == _Max_price) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		

	
		/// <summary>
		/// Callback for UpdateData, applied to each selected row.
		/// </summary>
		public delegate void UpdateFunction (Music_song_price_data obj);
			
	} 
}
