/*
 * Keeps Company records in memory in a dictionary keyed by Id, plus a lazily built list copy of
 * the values that every change discards. save passes each record through Company.autoincrement
 * before filing it, so a record arriving with Id 0 gets the next counter value, and the counter
 * stays above every Id saved so far. The predicate queries work on the cached list. The getBy and
 * fillBy lookups scan the dictionary for one field value.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace DAO {
	public class CompanyDAO {
		/// <summary>
		/// Primary store keyed by Id; saving a record whose Id is already present replaces the
		/// earlier entry.
		/// </summary>
		public Dictionary<long, Company> datos;
		/// <summary>
		/// Cache of datos.Values; null means stale, and fill rebuilds it on the next call.
		/// </summary>
		public List<Company> listaDatos;
		public const bool isReadOnly = (false);
		/// <summary>
		/// Next Id to hand out; starting at 1 keeps 0 free to mean unassigned, and clear does not
		/// reset it.
		/// </summary>
		private long au = 1;
		public CompanyDAO() {
			datos = new Dictionary<long, Company>();
		}

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		public void load(List<Company> tabla) {
			if (tabla == null) {
				return;
			}
			foreach (Company o in tabla) {
				save(o);
			}
		}
		private void autoincrement(Company o) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// autoincrement must run before the dictionary write, so a record with Id 0 is filed under
		/// its new Id rather than under 0.
		/// </summary>
		public void save(Company o) {
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Matches by Id alone, so it removes whatever record is filed under that Id, even a
		/// different object; returns false when the Id is absent.
		/// </summary>
		public bool Delete(Company o) {
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Company getByid(long _pk) {
			Company ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}

		public List<Company> fill() {
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList<Company>();
			}
			return listaDatos;
		}

		/// <summary>
		/// A null predicate selects every record.
		/// </summary>
		public List<long> GetIdsList(Predicate<Company> pred) {
			List<long> ret = new List<long>();
			this.fill();
			List<Company> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			foreach(Company obj in workList) {
				ret.Add(obj.Id);
			}
			return ret;
		}

		/// <summary>
		/// Returns a new list, so callers may reorder or trim it without touching the cache. With
		/// limit 1 and no shuffle or comparison, Find stops at the first match. Shuffle takes
		/// precedence over comp. Example: with 10 matches and limit 3, RemoveRange(3, 7) keeps the
		/// first 3 after ordering; a limit of 0 or less keeps all.
		/// </summary>
		public List<Company> FillData(Predicate<Company> pred, Comparison<Company> comp = null, int limit = -1, bool isShuffle = false){
			List<Company> ret = new List<Company>();
			if(pred != null){
				this.fill();
				if(limit == 1 && !isShuffle && comp == null) {
					Company aux = listaDatos.Find(pred);
					if(aux != null) { ret.Add(aux); }
				} else {
					ret.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				ret.AddRange(this.fill());
			}
			if(isShuffle){
				ret.Shuffle();
			} else if(comp != null){
				ret.Sort(comp);
			}
			if(limit > 0 && limit < ret.Count) {
				ret.RemoveRange(limit, (ret.Count - limit));
			}
			return ret;
		}
		public delegate void UpdateFunction(Company obj);
		/// <summary>
		/// The callback receives the stored objects themselves, so its changes apply to the records
		/// in datos; a null callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Company> pred) {
			this.fill();
			List<Company> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach (Company o in workList) {
					_updateFunc(o);
				}
			}
		}
		public void DeleteData(Predicate<Company> pred) {
			this.fill();
			List<Company> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			// Each record's own Delete goes through DAOExcel.Company; where that reaches this
			// store, Delete only sets listaDatos to null and does not alter the list being looped
			// over, so the loop runs over the whole snapshot.
			foreach (Company o in workList) {
				o.Delete();
			}
		}

		/// <summary>
		/// Linear scan; returns the first match in dictionary enumeration order, or null when
		/// nothing matches. The other getBy methods work the same way.
		/// </summary>
		public Company getById_company(long _Id_company) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_company == _Id_company) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company getByAffinity(long _Affinity) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Affinity == _Affinity) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company getById_youtuber(long _Id_youtuber) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_youtuber == _Id_youtuber) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company getByPresent_collected(long _Present_collected) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Present_collected == _Present_collected) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company getById_npc(long _Id_npc) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_npc == _Id_npc) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company getByUnlocked(long _Unlocked) {
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Unlocked == _Unlocked) {
					return kp.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every match into a new list, which is empty rather than null when nothing
		/// matches. The other fillBy methods work the same way.
		/// </summary>
		public List<Company> fillById_company(long _Id_company) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_company == _Id_company) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company> fillByAffinity(long _Affinity) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Affinity == _Affinity) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company> fillById_youtuber(long _Id_youtuber) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_youtuber == _Id_youtuber) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company> fillByPresent_collected(long _Present_collected) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Present_collected == _Present_collected) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company> fillById_npc(long _Id_npc) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Id_npc == _Id_npc) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company> fillByUnlocked(long _Unlocked) {
			List<Company> ret = new List<Company>();
			foreach(KeyValuePair<long, Company> kp in datos) {
				if(kp.Value.Unlocked == _Unlocked) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}

		public static bool blocked = false;

	}
}
