/*
 * Keeps an in-memory table of Music_song objects keyed by Id and answers queries against it. Rows
 * enter through load or save, which pass each object through its autoincrement with a shared
 * counter before storing it, and leave through Delete or DeleteData. A lazily built list snapshot,
 * listaDatos, backs fill, GetIdsList, FillData, UpdateData and DeleteData. Every change to datos
 * made through save, Delete or clear drops that snapshot, so the next read rebuilds it. The getBy
 * and fillBy methods bypass the snapshot and scan datos directly, returning the first match or all
 * matches for one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Music_songDAO {
		/// <summary>
		/// Primary store; each object is keyed by its Id as read right after its autoincrement call
		/// in save.
		/// </summary>
		public Dictionary<long, Music_song> datos;
		/// <summary>
		/// Cached copy of datos.Values, built on demand by fill and set back to null by save,
		/// Delete and clear; null means the cache is stale, not that the table is empty.
		/// </summary>
		public List<Music_song> listaDatos = null;
		public const bool isReadOnly = false;
		public static bool blocked = false;
		
		public Music_songDAO () {
			this.datos = new Dictionary<long, Music_song> ();
		}
		
		/// <summary>
		/// Empties the table and drops the snapshot; the au counter is not reset here.
		/// </summary>
		public void clear () {
			datos.Clear ();
			this.listaDatos = null;
		}
		
		/// <summary>
		/// Saves each row in list order, so each object's autoincrement receives the counter value
		/// left by the row before it; a null list is ignored.
		/// </summary>
		public void load(List<Music_song> tabla) {
			if (tabla == null) return;
			foreach (Music_song o in tabla) {
				save(o);
			}
		}

		/// <summary>
		/// Counter passed into each saved object's autoincrement; it starts at 1 and then holds
		/// whatever value the last call returned.
		/// </summary>
		long au = 1;

		void autoincrement (Music_song o) {
			au = o.autoincrement (au);
		}

		
		/// <summary>
		/// The autoincrement call comes first so that o.Id is read only after the object has had
		/// its chance to adjust it. Storing under an Id that is already present replaces the
		/// earlier object, and the snapshot is dropped in either case.
		/// </summary>
		public void save (Music_song o) {
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}
		
		/// <summary>
		/// Removes by the object's Id, not by reference, so any object carrying the same Id removes
		/// the stored one; when no entry has that Id it returns false and leaves the snapshot
		/// intact.
		/// </summary>
		public bool Delete (Music_song o) {
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// TryGetValue leaves o at null when the key is missing, so an unknown Id yields null
		/// rather than an exception.
		/// </summary>
		public Music_song getByid (long _pk) {
			Music_song o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}
		
		/// <summary>
		/// Builds the snapshot only when it is null and returns the cached list itself, not a copy.
		/// Changes a caller makes to that list are seen by later calls until save, Delete or clear
		/// resets it.
		/// </summary>
		public List<Music_song> fill () {
			if (this.listaDatos == null) {
				this.listaDatos = this.datos.Values.ToList ();
			}
			return listaDatos;
		}
		
		/// <summary>
		/// Returns the Ids of matching rows in snapshot order; a null predicate returns every Id,
		/// and an empty table gives an empty list.
		/// </summary>
		public List<long> GetIdsList (Predicate<Music_song> pred) {
			List<long> _ret = new List<long> ();
			fill ();
			List<Music_song> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);
			
			foreach (Music_song o in tmpFil) {
				_ret.Add (o.Id);
			}
			return _ret;
		}
		
		/// <summary>
		/// Returns a new list, so callers may change it freely, and a null predicate copies all
		/// rows. When only the first match is wanted (limit 1, no shuffle, no comparison), Find
		/// stops at that match instead of scanning the whole snapshot. Shuffle takes precedence, so
		/// the comparison is ignored when isShuffle is true. Any limit of zero or below means no
		/// limit.
		/// </summary>
		public List<Music_song> FillData (Predicate<Music_song> pred, 
	                                     Comparison<Music_song> comp = null, int limit = -1, bool isShuffle = false) {
			
			List<Music_song> ret = new List<Music_song>();
			if (pred != null) {
				fill ();
				if(limit == 1 && isShuffle == false && comp == null)
				{
					Music_song o = this.listaDatos.Find(pred);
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
			// Trims to the first limit entries after ordering; e.g. limit 3 with 10 results calls
			// RemoveRange(3, 7), leaving 3 entries.
			if (limit > 0 && limit < ret.Count) {
				ret.RemoveRange (limit, ret.Count - limit);
			}
			return ret;
		}
		
		/// <summary>
		/// Applies the callback in place to each matching row; a null predicate targets all rows,
		/// and a null callback does nothing. Neither the datos keys nor the snapshot are changed,
		/// so each row stays under the key it was saved with.
		/// </summary>
		public void UpdateData (UpdateFunction _updateFunc, Predicate<Music_song> pred) {
			fill ();
			List<Music_song> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);
			
			if (_updateFunc != null) {
				foreach (Music_song o in tmpFil) {
					_updateFunc (o);
				}
			}
		}
		
		/// <summary>
		/// Calls each matching object's own Delete rather than removing entries from datos here.
		/// With a predicate, the loop walks a separate list built by FindAll; without one, it walks
		/// the snapshot list object itself.
		/// </summary>
		public void DeleteData (Predicate<Music_song> pred) {
			fill ();
			List<Music_song> tmpFil = null;
			if(pred == null) tmpFil = this.listaDatos;
			else tmpFil = this.listaDatos.FindAll (pred);

			foreach (Music_song o in tmpFil) {
				o.Delete ();
			}
		}
	
		/// <summary>
		/// Scans datos and returns the first row whose Name equals the argument, in dictionary
		/// enumeration order, or null if none does. String == compares by value, and a null
		/// argument matches a null Name. The other getBy methods below follow the same pattern for
		/// their own field.
		/// </summary>
		public Music_song getByName (string _Name) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Name == _Name) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getById_genre (long _Id_genre) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_genre == _Id_genre) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getById_company_discografica (long _Id_company_discografica) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_company_discografica == _Id_company_discografica) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getById_company_artist (long _Id_company_artist) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_company_artist == _Id_company_artist) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByRating (long _Rating) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Rating == _Rating) {
					return o.Value;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Float fields are compared with exact ==, so a lookup matches only a stored value that is
		/// exactly equal to the argument.
		/// </summary>
		public Music_song getByDuration (float _Duration) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Duration == _Duration) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByPrice (float _Price) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Price == _Price) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByRoyalties_level (long _Royalties_level) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Royalties_level == _Royalties_level) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByComposed (long _Composed) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Composed == _Composed) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByTrending_start (float _Trending_start) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_start == _Trending_start) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByTrending_grow (float _Trending_grow) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_grow == _Trending_grow) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByTrending_decrease (float _Trending_decrease) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_decrease == _Trending_decrease) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByTrending_date_change (float _Trending_date_change) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_date_change == _Trending_date_change) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByTrending_current (float _Trending_current) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_current == _Trending_current) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByHype (float _Hype) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Hype == _Hype) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByLaunch_date (float _Launch_date) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Launch_date == _Launch_date) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByRetire_date (float _Retire_date) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Retire_date == _Retire_date) {
					return o.Value;
				}
			}
			return null;
		}
		
		public Music_song getByCore_data (string _Core_data) {
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Core_data == _Core_data) {
					return o.Value;
				}
			}
			return null;
		}
		
		
	
		/// <summary>
		/// Collects every row whose Name equals the argument into a new list, which is empty when
		/// none match; unlike FillData, it reads datos directly and ignores the snapshot. The other
		/// fillBy methods repeat this for their own field.
		/// </summary>
		public List<Music_song> fillByName (string _Name) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Name == _Name) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillById_genre (long _Id_genre) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_genre == _Id_genre) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillById_company_discografica (long _Id_company_discografica) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_company_discografica == _Id_company_discografica) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillById_company_artist (long _Id_company_artist) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Id_company_artist == _Id_company_artist) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByRating (long _Rating) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Rating == _Rating) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByDuration (float _Duration) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Duration == _Duration) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByPrice (float _Price) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Price == _Price) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByRoyalties_level (long _Royalties_level) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Royalties_level == _Royalties_level) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByComposed (long _Composed) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Composed == _Composed) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByTrending_start (float _Trending_start) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_start == _Trending_start) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByTrending_grow (float _Trending_grow) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_grow == _Trending_grow) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByTrending_decrease (float _Trending_decrease) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_decrease == _Trending_decrease) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByTrending_date_change (float _Trending_date_change) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_date_change == _Trending_date_change) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByTrending_current (float _Trending_current) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Trending_current == _Trending_current) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByHype (float _Hype) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Hype == _Hype) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByLaunch_date (float _Launch_date) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Launch_date == _Launch_date) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByRetire_date (float _Retire_date) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Retire_date == _Retire_date) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		public List<Music_song> fillByCore_data (string _Core_data) {
			 List<Music_song> _ret = new List<Music_song>();
			 foreach (KeyValuePair<long, Music_song> o in datos) {
				if(o.Value.Core_data == _Core_data) {
					_ret.Add(o.Value);
				}
			}
			return _ret;
		}
		
		

	
		/// <summary>
		/// Callback type for UpdateData; it receives each selected row and changes it in place.
		/// </summary>
		public delegate void UpdateFunction (Music_song obj);
			
	} 
}
