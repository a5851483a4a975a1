/*
 * Keeps Company_data records in memory in a dictionary keyed by Id, with a lazily built list copy
 * of the values that save, Delete and clear discard. save first passes the record through
 * Company_data.autoincrement, so an Id of 0 is replaced by the next counter value before the
 * dictionary write. Predicate queries (GetIdsList, FillData, UpdateData, DeleteData) run over the
 * cached list. The getBy and fillBy methods scan the dictionary for one field value, and the
 * string fields are compared by value.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace DAO {
	public class Company_dataDAO {
		/// <summary>
		/// Primary store keyed by Id; a save with an Id already present replaces the earlier
		/// record.
		/// </summary>
		public Dictionary<long, Company_data> datos;
		/// <summary>
		/// Cache of datos.Values; null means stale, and fill rebuilds it when next asked.
		/// </summary>
		public List<Company_data> listaDatos;
		public const bool isReadOnly = (true);
		/// <summary>
		/// Next Id to assign; 0 stays reserved for unassigned, and clear leaves the counter where
		/// it was.
		/// </summary>
		private long au = 1;
		public Company_dataDAO() {
			datos = new Dictionary<long, Company_data>();
		}

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored. Each row goes through save, so rows with Id 0 are numbered in
		/// list order after the counter has passed any larger Ids seen earlier.
		/// </summary>
		public void load(List<Company_data> tabla) {
			if (tabla == null) {
				return;
			}
			foreach (Company_data o in tabla) {
				save(o);
			}
		}
		private void autoincrement(Company_data o) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// autoincrement has to come first, or a record with Id 0 would be filed under key 0.
		/// </summary>
		public void save(Company_data o) {
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Looks up by Id only, so it removes whatever is filed under that Id; returns false when
		/// nothing is.
		/// </summary>
		public bool Delete(Company_data o) {
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null when the Id is not present.
		/// </summary>
		public Company_data getByid(long _pk) {
			Company_data ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}

		public List<Company_data> fill() {
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList<Company_data>();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Company_data> pred) {
			List<long> ret = new List<long>();
			this.fill();
			List<Company_data> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			foreach(Company_data obj in workList) {
				ret.Add(obj.Id);
			}
			return ret;
		}

		/// <summary>
		/// Builds a new list each call. With limit 1 and no shuffle or comparison, Find returns
		/// only the first match. Shuffle is used instead of comp when both are given. Example: 8
		/// matches with limit 5 drop the last 3 after ordering; a limit of 0 or less keeps
		/// everything.
		/// </summary>
		public List<Company_data> FillData(Predicate<Company_data> pred, Comparison<Company_data> comp = null, int limit = -1, bool isShuffle = false){
			List<Company_data> ret = new List<Company_data>();
			if(pred != null){
				this.fill();
				if(limit == 1 && !isShuffle && comp == null) {
					Company_data aux = listaDatos.Find(pred);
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
		public delegate void UpdateFunction(Company_data obj);
		/// <summary>
		/// The callback gets the stored objects, not copies; a null predicate walks the cached list
		/// itself.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Company_data> pred) {
			this.fill();
			List<Company_data> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach (Company_data o in workList) {
					_updateFunc(o);
				}
			}
		}
		public void DeleteData(Predicate<Company_data> pred) {
			this.fill();
			List<Company_data> workList = null;
			if(pred == null) {
				workList = listaDatos;
			} else {
				workList = listaDatos.FindAll(pred);
			}
			// Each record's Delete goes through DAOExcel.Company_data; where that reaches this
			// store, it only nulls listaDatos, so the list being iterated is unchanged and the
			// loop finishes.
			foreach (Company_data o in workList) {
				o.Delete();
			}
		}

		/// <summary>
		/// Linear scan with string value equality, where null matches a record whose Name is null.
		/// Returns the first match in dictionary order, or null; the other getBy methods follow
		/// this pattern.
		/// </summary>
		public Company_data getByName(string _Name) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Name == _Name) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getByChannel_type(long _Channel_type) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Channel_type == _Channel_type) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getByPopularity(long _Popularity) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Popularity == _Popularity) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getById_npc(long _Id_npc) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Id_npc == _Id_npc) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getByCompany_type(long _Company_type) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Company_type == _Company_type) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getByDelivery_delay(long _Delivery_delay) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Delivery_delay == _Delivery_delay) {
					return kp.Value;
				}
			}
			return null;
		}
		public Company_data getById_competency(string _Id_competency) {
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Id_competency == _Id_competency) {
					return kp.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Gathers every match into a new list, empty when none match; the other fillBy methods
		/// follow this pattern.
		/// </summary>
		public List<Company_data> fillByName(string _Name) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Name == _Name) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillByChannel_type(long _Channel_type) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Channel_type == _Channel_type) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillByPopularity(long _Popularity) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Popularity == _Popularity) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillById_npc(long _Id_npc) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Id_npc == _Id_npc) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillByCompany_type(long _Company_type) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Company_type == _Company_type) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillByDelivery_delay(long _Delivery_delay) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Delivery_delay == _Delivery_delay) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}
		public List<Company_data> fillById_competency(string _Id_competency) {
			List<Company_data> ret = new List<Company_data>();
			foreach(KeyValuePair<long, Company_data> kp in datos) {
				if(kp.Value.Id_competency == _Id_competency) {
					ret.Add(kp.Value);
				}
			}
			return ret;
		}

		public static bool blocked = false;

	}
}
