/*
 * Keeps Network objects in memory, keyed by Id in datos, and answers queries over them. save,
 * Delete and clear change datos and drop the listaDatos snapshot. fill rebuilds that snapshot
 * lazily, and GetIdsList, FillData, UpdateData and DeleteData read through it. The getBy and
 * fillBy methods skip the snapshot and scan datos directly. The au counter is passed through every
 * save, so each object's autoincrement sees the value left by the one saved before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class NetworkDAO
	{
		/// <summary>
		/// Primary store with one entry per Id, so saving a second object whose Id is already
		/// present replaces the first.
		/// </summary>
		public Dictionary<long, Network> datos;

	/// <summary>
	/// List of datos' values, built lazily; null means stale. Anything that changes datos must set
	/// it to null, or fill keeps returning the old contents.
	/// </summary>
	public List < Network> listaDatos;

		public const bool isReadOnly = true;

		/// <summary>
		/// Counter handed to each saved object's autoincrement and replaced by its return value.
		/// clear does not reset it, so it restarts only with a new instance.
		/// </summary>
		private long au = 1;
		
		public NetworkDAO()
		{
			datos = new Dictionary < long , Network> ();
		}

		public void clear()
		{
			datos.Clear();
            listaDatos = null;
		}

		public void load(List<Network> tabla)
		{
			// A null table is ignored. Otherwise rows are saved in order, so a later row with the
			// same Id overwrites an earlier one.
			if(tabla == null) return;
			foreach(Network o in tabla)
			{
				save(o);
			}
		}

		private void autoincrement (Network o)
		{
			au = o.autoincrement(au);
		}

		public void save(Network o)
		{
            // Must run before the dictionary write, because the key is read from o.Id after
            // autoincrement has had the chance to set it.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
		}

		public bool Delete(Network o)
		{
			// Removal is by Id only: whatever object is stored under o.Id is removed, even if it
			// is a different instance. The cache is dropped only when something was actually
			// removed.
			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
                listaDatos = null;
                return true;
			}
			else
			{
				return false;
			}
        }

	
		public Network getByid(long _pk)
		{
            Network o = null;
			// On a miss TryGetValue leaves o null, so an unknown key returns null instead of
			// throwing.
			datos.TryGetValue(_pk, out o);
			return o;
		}

		public List<Network> fill()
		{
			// Returns the cached list object itself, not a copy. A caller that adds to it or sorts
			// it changes what later fill calls return until the next save, Delete or clear.
			if(listaDatos == null)
			{
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
        }

		public List<long> GetIdsList(System.Predicate<Network> pred)
		{
			List<long> r = new List<long>();
			fill();
			List<Network> lista = null;
			// A null predicate selects every object. Ids come out in the order of the cached list,
			// which follows the enumeration order of datos' values.
			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Network n in lista)
			{
				r.Add(n.Id);
			}
			return r;
		}

		public List<Network> FillData(System.Predicate<Network> pred, System.Comparison<Network> comp = null , int limit = -1  , bool isShuffle = false)
		{
			List<Network> r = new List<Network>();
			if(pred != null)
			{
				fill();
				// With a limit of one and no reordering, Find stops at the first match instead of
				// collecting all of them. This yields the same single object that the general path
				// would keep after trimming.
				if(limit == 1 && !isShuffle && comp == null)
				{
					Network o = listaDatos.Find(pred);
					if(o != null)
						r.Add(o);
				}
				else
				{
					r.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
			{
				// AddRange copies the references into r, so the shuffle, sort and trim below never
				// touch the cache.
				r.AddRange(fill());
			}
			// Shuffling wins over sorting: when isShuffle is set, comp is ignored.
			if(isShuffle)
			{
				r.Shuffle();
			}
			else if(comp != null)
			{
				r.Sort(comp);
			}
			// A limit of zero or less means no limit. Example: 10 matches sorted with limit 3 give
			// RemoveRange(3, 7), which keeps the first three after ordering.
			if(limit > 0 && limit < r.Count)
			{
				r.RemoveRange(limit, r.Count-limit);
			}
			return r;
        }
	
		public delegate void UpdateFunction(Network obj);

		public static bool blocked = false;

		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Network> pred)
		{
			// fill makes sure listaDatos is built before it is read. With a null predicate the
			// update function runs over the cached list directly, without copying it.
			fill();
			
			List<Network> lista = null;

			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			// A null update function makes the call do nothing beyond building the cache.
			if(_updateFunc != null) foreach(Network o in lista)
			{
				_updateFunc(o);
			}
		}

		public void DeleteData(System.Predicate<Network> pred)
		{
			fill();

			List<Network> lista = null;
			
			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			// Each match is removed through its own Delete method rather than directly from datos.
			// With a null predicate the loop walks the cached list itself, which this class's
			// Delete only unlinks by setting listaDatos to null and never mutates.
			foreach(Network o in lista)
            {
				o.Delete();
			}
		}

		public Network getByName(string _Name)
		{
			// Linear scan that returns the first match in dictionary order, or null. Every getBy
			// method below follows this pattern. A null _Name matches objects whose Name is null.
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Name == _Name)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByReq_min_subs(long _Req_min_subs)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Req_min_subs == _Req_min_subs)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByCond_views_month(long _Cond_views_month)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_views_month == _Cond_views_month)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByCond_subs_month(long _Cond_subs_month)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_subs_month == _Cond_subs_month)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByCond_events_month(long _Cond_events_month)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_events_month == _Cond_events_month)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByCond_encargos_month(long _Cond_encargos_month)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_encargos_month == _Cond_encargos_month)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByCpm(float _Cpm)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				// Exact float equality: a value that differs only by rounding finds no match.
				if(item.Value.Cpm == _Cpm)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByStrike_protection(long _Strike_protection)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Strike_protection == _Strike_protection)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByEvents(long _Events)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Events == _Events)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network getByEncargos(long _Encargos)
		{
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Encargos == _Encargos)
				{
					return item.Value;
				}
			}
			return null;
        }

		public List<Network> fillByName(string _Name)
		{
			// Collects every match into a new list, which is empty when nothing matches. The
			// caller owns the list, and changing it does not affect datos or the cache.
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Name == _Name)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByReq_min_subs(long _Req_min_subs)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Req_min_subs == _Req_min_subs)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByCond_views_month(long _Cond_views_month)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_views_month == _Cond_views_month)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByCond_subs_month(long _Cond_subs_month)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_subs_month == _Cond_subs_month)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByCond_events_month(long _Cond_events_month)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_events_month == _Cond_events_month)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByCond_encargos_month(long _Cond_encargos_month)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Cond_encargos_month == _Cond_encargos_month)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByCpm(float _Cpm)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				// The same exact float comparison as getByCpm.
				if(item.Value.Cpm == _Cpm)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByStrike_protection(long _Strike_protection)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Strike_protection == _Strike_protection)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByEvents(long _Events)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Events == _Events)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network> fillByEncargos(long _Encargos)
		{
			List<Network> lista = new List<Network>();
			foreach(KeyValuePair<long, Network> item in datos)
			{
				if(item.Value.Encargos == _Encargos)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
	}
}
