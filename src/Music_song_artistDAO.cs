/*
 * Keeps artist records in memory keyed by Id, with a list view that is rebuilt only when needed.
 * save, Delete and clear all drop listaDatos, and fill rebuilds it from datos on the next query.
 * The query methods therefore call fill before reading the list. save runs autoincrement before
 * keying, so a zero Id gets a number and au stays above every Id seen.
 */
using System.Collections.Generic;
using System;

namespace DAO {
	
	public class Music_song_artistDAO {
		public Dictionary<long, Music_song_artist> datos;
		public List<Music_song_artist> listaDatos;
		public const bool isReadOnly = true;
		public static bool blocked = false;
		
		public delegate void UpdateFunction(Music_song_artist obj);
		/// <summary>
		/// Next Id to hand out; it starts at 1, so no record is given Id 0.
		/// </summary>
		long au = 1;
		
		public Music_song_artistDAO () {
			datos = new Dictionary<long, Music_song_artist> ();
		}
		public void clear() {
			datos.Clear ();
			listaDatos = null;
		}
		
		public void load(List<Music_song_artist> tabla) {
			if (tabla == null) {
				return;
			}
			foreach (Music_song_artist obj in tabla) {
				save (obj);
			}
		}
		
		void autoincrement (Music_song_artist o) {
			au = o.autoincrement (au);
		}
		
		/// <summary>
		/// A record whose Id is already a key replaces the earlier entry.
		/// </summary>
		public void save (Music_song_artist o) {
			autoincrement (o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		
		/// <summary>
		/// Matches by Id only; any object with the same Id removes the stored one. Returns false
		/// when no record has that Id.
		/// </summary>
		public bool Delete (Music_song_artist o) {
			if (datos.ContainsKey(o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
		public Music_song_artist getByid (long _pk) {
			Music_song_artist obj = null;
			datos.TryGetValue (_pk, out obj);
			return obj;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, until the next mutation drops it. Its order
		/// follows the enumeration order of datos.
		/// </summary>
		public List<Music_song_artist> fill () {
			if (listaDatos == null) {
				listaDatos = new List<Music_song_artist>(datos.Values);
			}
			return listaDatos;
		}
	
		public List<long> GetIdsList (Predicate<Music_song_artist>pred) {
			List<long> result = new List<long> ();
			
			fill ();
			
			List<Music_song_artist> temp = null;
			if (pred == null) {
				temp = listaDatos;
			} else {
				temp = listaDatos.FindAll (pred);
			}
			
			foreach (Music_song_artist o in temp) {
				result.Add (o.Id);
			}
			return result;
		}
		
		/// <summary>
		/// A null pred takes all records. With limit 1, no comp and no shuffle, Find stops at the
		/// first match. Shuffle overrides comp. A limit of 0 or less means no limit. Example: 10
		/// matches with limit 3 keeps the first 3 after sorting.
		/// </summary>
		public List<Music_song_artist> FillData(Predicate<Music_song_artist>pred, Comparison<Music_song_artist> comp = null, int limit = -1, bool isShuffle = false) {
			List<Music_song_artist> result = new List<Music_song_artist>();
			if (pred != null) {
				fill ();
				if (limit==1 && isShuffle == false && comp == null) {					
					Music_song_artist temp = listaDatos.Find(pred);
					if (temp != null) {
						result.Add(temp);
					}
				} else {
					result.AddRange(listaDatos.FindAll (pred));
				}
			} else {
				result.AddRange(fill ());
			}
			
			if (isShuffle) {
				result.Shuffle();
			} else if (comp != null) {
				result.Sort(comp);
			}

			if (limit > 0 && limit < result.Count) {
				result.RemoveRange(limit, result.Count - limit);
			}
			
			return result;
		}
		
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_artist>pred) {
			fill ();
			List<Music_song_artist> temp = null;
			if (pred == null) {
				temp = listaDatos;
			} else {
				temp = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Music_song_artist o in temp) {
					_updateFunc (o);
				}
			}
		}
		
		/// <summary>
		/// Each match is removed through its own Delete, which reaches the store
		/// DAOExcel.Music_song_artist refers to.
		/// </summary>
		public void DeleteData(Predicate<Music_song_artist> pred) {
			fill ();
			List<Music_song_artist> temp = null;
			if (pred == null) {
				temp = listaDatos;
			} else {
				temp = listaDatos.FindAll (pred);
			}
			
			foreach (Music_song_artist o in temp) {
				o.Delete ();
			}
		}
		
		
		/// <summary>
		/// Linear scan; returns the first match in dictionary order, or null if none matches.
		/// </summary>
		public Music_song_artist getByName(string _Name) {
			foreach (KeyValuePair<long, Music_song_artist> kvp in datos) {
				if (kvp.Value.Name == _Name) {
					return kvp.Value;
				}
			}
			return null;
		}
		
		public List<Music_song_artist> fillByName(string _Name) {
			List<Music_song_artist> result = new List<Music_song_artist>();
			foreach (KeyValuePair<long, Music_song_artist> kvp in datos) {
				if (kvp.Value.Name == _Name) {
					result.Add (kvp.Value);
				}
			}
			return result;
		}
	}
}
