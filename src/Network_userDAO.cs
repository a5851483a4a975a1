/*
 * Holds Network_user objects in memory, keyed by Id, with the same shape as the Network store.
 * save, Delete and clear edit datos and set the listaDatos snapshot to null, and fill rebuilds it
 * on demand. The predicate-based queries read through that snapshot, while the getBy and fillBy
 * methods make one pass over datos per call and compare a single field. Each save passes the au
 * counter through the object's autoincrement and keeps the returned value for the next save.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO{
	public class Network_userDAO
	{
		/// <summary>
		/// One entry per Id; a second object saved with an existing Id replaces the stored one
		/// without any error.
		/// </summary>
		public Dictionary<long, Network_user> datos;
        
        /// <summary>
        /// Snapshot of datos' values, or null when stale. It is rebuilt by fill and set to null by
        /// every method that changes datos.
        /// </summary>
        public List < Network_user> listaDatos;

		public const bool isReadOnly = false;

		/// <summary>
		/// Starts at 1 and is threaded through each object's autoincrement call. clear leaves it
		/// untouched.
		/// </summary>
		private long au = 1;
		
		public Network_userDAO()
		{
			datos = new Dictionary < long , Network_user> ();
		}

		public void clear()
		{
			datos.Clear();
            listaDatos = null;
		}

		public void load(List<Network_user> tabla)
		{
			// Null input does nothing. Rows are saved one by one, so duplicate Ids keep the last
			// row.
			if(tabla == null) return;
			foreach(Network_user o in tabla)
			{
				save(o);
			}
		}

		private void autoincrement (Network_user o)
		{
			au = o.autoincrement(au);
		}

		public void save(Network_user o)
		{
            // Called before the dictionary write so that the key reflects any Id that
            // autoincrement assigns.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
		}

		public bool Delete(Network_user o)
		{
			// Looks up by Id alone and returns false without touching the cache when nothing is
			// stored under that Id.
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

	
		public Network_user getByid(long _pk)
		{
            Network_user o = null;
			// A missing key leaves o at null, and that null is returned.
			datos.TryGetValue(_pk, out o);
			return o;
		}

		public List<Network_user> fill()
		{
			// Built once per change to datos. The same list instance is handed out until save,
			// Delete or clear sets it to null.
			if(listaDatos == null)
			{
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
        }

		public List<long> GetIdsList(System.Predicate<Network_user> pred)
		{
			List<long> r = new List<long>();
			fill();
			List<Network_user> lista = null;
			// Null means all objects. Ids follow the cached list's order.
			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Network_user n in lista)
			{
				r.Add(n.Id);
			}
			return r;
		}

		public List<Network_user> FillData(System.Predicate<Network_user> pred, System.Comparison<Network_user> comp = null , int limit = -1  , bool isShuffle = false)
		{
			List<Network_user> r = new List<Network_user>();
			if(pred != null)
			{
				fill();
				// Shortcut for a single unordered result: Find stops at the first match and
				// returns the same object that FindAll plus trimming would keep.
				if(limit == 1 && !isShuffle && comp == null)
				{
					Network_user o = listaDatos.Find(pred);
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
				// The result is a fresh list filled from the cache, so the reordering and trimming
				// below leave the cache unchanged.
				r.AddRange(fill());
			}
			// isShuffle takes precedence, and comp is not applied when both are given.
			if(isShuffle)
			{
				r.Shuffle();
			}
			else if(comp != null)
			{
				r.Sort(comp);
			}
			// Trims only when limit is positive and smaller than the count. Example: 5 results
			// with limit 2 give RemoveRange(2, 3), which keeps the first two.
			if(limit > 0 && limit < r.Count)
			{
				r.RemoveRange(limit, r.Count-limit);
			}
			return r;
        }
	
		public delegate void UpdateFunction(Network_user obj);

		public static bool blocked = false;

		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Network_user> pred)
		{
			// Builds the cache first. A null predicate means the update runs over the cached list
			// itself.
			fill();
			
			List<Network_user> lista = null;

			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			// Without an update function the selection is made, but nothing is called on it.
			if(_updateFunc != null) foreach(Network_user o in lista)
			{
				_updateFunc(o);
			}
		}

		public void DeleteData(System.Predicate<Network_user> pred)
		{
			fill();

			List<Network_user> lista = null;
			
			if(pred == null)
			{
				lista = listaDatos;
			}
			else
			{
				lista = listaDatos.FindAll(pred);
			}
			// Each selected object removes itself through its own Delete. When pred is null the
			// loop walks the cached list, which this class's Delete replaces with null rather than
			// changing.
			foreach(Network_user o in lista)
            {
				o.Delete();
			}
		}

		/// <summary>
		/// Several users can share one Id_network, and this returns only the first found in
		/// dictionary order, or null. fillById_network returns all of them.
		/// </summary>
		public Network_user getById_network(long _Id_network)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_network == _Id_network)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getById_youtuber(long _Id_youtuber)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_youtuber == _Id_youtuber)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getById_channel(long _Id_channel)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_channel == _Id_channel)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByMonth_views(long _Month_views)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_views == _Month_views)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByMonth_subs(long _Month_subs)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_subs == _Month_subs)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByMonth_videos(long _Month_videos)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_videos == _Month_videos)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		/// <summary>
		/// Float fields such as Month_money are compared with exact equality here and in the
		/// matching fillBy method.
		/// </summary>
		public Network_user getByMonth_money(float _Month_money)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_money == _Month_money)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByMonth_events(long _Month_events)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_events == _Month_events)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByMonth_encargos(long _Month_encargos)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_encargos == _Month_encargos)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByBanned(long _Banned)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Banned == _Banned)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		/// <summary>
		/// Exact float match: a Date_banned value that differs only by rounding is not found.
		/// </summary>
		public Network_user getByDate_banned(float _Date_banned)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Date_banned == _Date_banned)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		/// <summary>
		/// First match only; fillById_savegame returns every user with that Id_savegame.
		/// </summary>
		public Network_user getById_savegame(long _Id_savegame)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_savegame == _Id_savegame)
				{
					return item.Value;
				}
			}
			return null;
        }
	
		public Network_user getByJoin_date(float _Join_date)
		{
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Join_date == _Join_date)
				{
					return item.Value;
				}
			}
			return null;
        }

		/// <summary>
		/// Returns every match in a new list, which is empty when none match. Changing the returned
		/// list does not affect the store.
		/// </summary>
		public List<Network_user> fillById_network(long _Id_network)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_network == _Id_network)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillById_youtuber(long _Id_youtuber)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_youtuber == _Id_youtuber)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillById_channel(long _Id_channel)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_channel == _Id_channel)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_views(long _Month_views)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_views == _Month_views)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_subs(long _Month_subs)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_subs == _Month_subs)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_videos(long _Month_videos)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_videos == _Month_videos)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_money(float _Month_money)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_money == _Month_money)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_events(long _Month_events)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_events == _Month_events)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByMonth_encargos(long _Month_encargos)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Month_encargos == _Month_encargos)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillByBanned(long _Banned)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Banned == _Banned)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		/// <summary>
		/// Matches Date_banned by exact float equality.
		/// </summary>
		public List<Network_user> fillByDate_banned(float _Date_banned)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Date_banned == _Date_banned)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		public List<Network_user> fillById_savegame(long _Id_savegame)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Id_savegame == _Id_savegame)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
		/// <summary>
		/// Matches Join_date by exact float equality.
		/// </summary>
		public List<Network_user> fillByJoin_date(float _Join_date)
		{
			List<Network_user> lista = new List<Network_user>();
			foreach(KeyValuePair<long, Network_user> item in datos)
			{
				if(item.Value.Join_date == _Join_date)
				{
					lista.Add(item.Value);
				}
			}
			return lista;
        }
	
	}
}
