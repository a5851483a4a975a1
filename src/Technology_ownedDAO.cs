using System;
using System.Linq;
using System.Collections.Generic;

namespace DAO {
	///<summary>
	/// 
	/// Technology_ownedDAO manages the memory database
	/// 
	///</summary>
	public class Technology_ownedDAO
	{
		/// <summary>
		/// Rows keyed by Id; save overwrites any row with the same Id, so keys stay unique.
		/// </summary>
		public Dictionary<long, Technology_owned> datos;
		/// <summary>
		/// Cached snapshot of datos values; every insert or delete sets it to null so the next fill
		/// rebuilds it.
		/// </summary>
		public List<Technology_owned> listaDatos = null;
		public const bool isReadOnly = false;
		/// <summary>
		/// Next Id to hand out; it only grows, so ids freed by Delete are not reused within this
		/// instance.
		/// </summary>
		private long au = 1L;
		public Technology_ownedDAO() {
			datos = new Dictionary<long, Technology_owned>();
		}

		///<summary>
		/// 
		/// Clear the memory database
		/// 
		///</summary>

		public void clear() {
			datos.Clear();
			// Dropping the cache keeps fill from returning rows that were just cleared.
			listaDatos = null;
		}

		///<summary>
		/// 
		/// Load all register in the memory database
		/// 
		///</summary>

		public void load(List<Technology_owned> tabla) {
			// A null table is ignored, leaving the current rows as they are.
			if(tabla==null)
				return;
			foreach(var o in tabla) {
				// Each row goes through save, so a row with Id 0 gets a fresh key and later
				// duplicates of an Id replace earlier ones.
				save(o);
			}
		}

		private void autoincrement(Technology_owned o) {
			// The row hands back the next free counter value; for example, with au 1 and a loaded
			// Id of 7, the counter moves to 8.
			au = o.autoincrement( au );
		}


		
		///<summary>
		/// 
		/// Save a o, insert if the key don´t exist, update otherwise
		/// 
		///</summary>

		public void save(Technology_owned o)
 {
			// The key has to be assigned before it is used, otherwise every row with Id 0 would
			// land on the same key 0.
			autoincrement(o);
			datos[o.Id ] = o;
			// Invalidates the cached list so fill picks up the change.
			listaDatos = null;
		}

		///<summary>
		/// 
		/// Delete a o, return false if the key don´t exist
		/// 
		///</summary>

		public bool Delete(Technology_owned o) {
			// An unknown Id returns false and leaves the cache untouched.
			if( datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			else
				return false;
		}

		///<summary>
		/// 
		/// return a Technology_owned with a _pk
		/// 
		///</summary>

		public Technology_owned getByid(long _pk) {
			Technology_owned ret = null;
			// A missing key leaves ret null, so callers get null rather than an exception.
			datos.TryGetValue(_pk, out ret);
			return ret;
		}

		///<summary>
		/// 
		/// return all data in a List
		/// 
		///</summary>

		public List<Technology_owned> fill() {
			// The list is rebuilt only after a change; between changes every caller gets back the
			// same list instance.
			if( listaDatos==null ) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		///<summary>
		/// 
		/// This function return a ID List that someone fill the predicate
		/// 
		///</summary>

		public List<long> GetIdsList(Predicate<Technology_owned> pred) {
			List<long> ret_list = new List<long>();
			// Makes sure listaDatos is built before it is read below.
			fill();
			List<Technology_owned> _list = null;
			// A null predicate selects every row.
			if(pred==null)
				_list = listaDatos;
			else
				_list = listaDatos.FindAll(pred);
			foreach(var c in _list) {
				ret_list.Add(c.Id);
			}
			return ret_list;
		}

		///<summary>
		/// 
		/// This function return a List with filter by pred
		/// The pred must have a parameter with the class
		/// if pred==null then return all
		/// if limit=1 then it try search the first element, with out sort
		/// if comp == null, it return no sort list
		/// use the limit with comp or isShuffle for search for the first values
		/// </summary>
		/// <param name="pred">Predicate</param>
		/// <param name="comp">Comparison</param>
		/// <param name="limit">int</param>
		/// <param name="isShuffle">bool</param>
		/// <returns>List< Technology_owned ></returns>
		public List<Technology_owned> FillData(Predicate<Technology_owned> pred, Comparison<Technology_owned> comp=null, int limit=-1, bool isShuffle=false) {
			List<Technology_owned> ret=new List<Technology_owned>();
			if(pred!=null) {
				fill(); // load listaDatos with all list data
				// The fast path returns only the first match in dictionary order, so it is used
				// only when neither sorting nor shuffling could change which row comes first.
				if(limit==1 && !isShuffle && comp==null) {
					Technology_owned o = listaDatos.Find(pred);
					if( o!=null) {
						ret.Add(o);
					}
				}
				else {
					// FindAll copies into a new list, so the sort and trim below never touch the
					// cached listaDatos.
					ret.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
				ret.AddRange(fill());
			// Shuffle takes precedence: when both are given, comp is ignored.
			if(isShuffle)
				ret.Shuffle();
			else if(comp!=null)
				ret.Sort(comp);
			// The trim happens after sort or shuffle so it keeps the first rows of the ordered
			// result; a limit of zero or below keeps them all.
			if(limit>0 && limit<ret.Count)
				ret.RemoveRange(limit, ret.Count-limit);
			return ret;
		}

		///<summary>
		/// Update data with "function"
		/// with pred = null then update all the data in the memory BBDD
		///</summary>
		public delegate void UpdateFunction(Technology_owned obj);

		/// <summary>
		/// Objects are changed in place; a change to Id will not move the row to a new key in
		/// datos.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Technology_owned> pred) {
			fill();
			List<Technology_owned> _list = null;
			if(pred==null)
				_list = listaDatos;
			else
				_list = listaDatos.FindAll(pred);
			// A null update function does nothing, though the cache is still built.
			if(_updateFunc!=null) {
				foreach(var obj in _list) {
					_updateFunc(obj);
				}
			}
		}

		///<summary>
		/// Delete data filtered with pred
		///</summary>
		public void DeleteData(Predicate<Technology_owned> pred) {
			fill();
			List<Technology_owned> _list = null;
			if(pred==null)
				_list = listaDatos;
			else
				_list = listaDatos.FindAll(pred);
			// With a null predicate this walks the cached list itself while each Delete may reset
			// listaDatos; the loop keeps its own reference, so iteration goes on over the old
			// list.
			foreach(var obj in _list) {
				obj.Delete();
			}
		}
	/// <summary>
	/// Linear scan; returns the first match in dictionary order, or null.
	/// </summary>
	public Technology_owned getById_savegame(long _Id_savegame) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_savegame == _Id_savegame)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getById_technology(long _Id_technology) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_technology == _Id_technology)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getById_group(long _Id_group) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_group == _Id_group)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByActive(long _Active) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Active == _Active)
				return pair.Value;
		}
		return null;
	}
	/// <summary>
	/// Float equality is exact, so a lifetime produced by arithmetic may not match.
	/// </summary>
	public Technology_owned getByRemaining_lifetime(float _Remaining_lifetime) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Remaining_lifetime == _Remaining_lifetime)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByHealth(long _Health) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Health == _Health)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByHas_mom(long _Has_mom) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Has_mom == _Has_mom)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByDay_bought(long _Day_bought) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Day_bought == _Day_bought)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByPurchasestate(long _Purchasestate) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Purchasestate == _Purchasestate)
				return pair.Value;
		}
		return null;
	}
	public Technology_owned getByLast_config_selected(long _Last_config_selected) {
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Last_config_selected == _Last_config_selected)
				return pair.Value;
		}
		return null;
	}
	/// <summary>
	/// Returns a new list, possibly empty, never null.
	/// </summary>
	public List<Technology_owned> fillById_savegame(long _Id_savegame) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_savegame == _Id_savegame)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillById_technology(long _Id_technology) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_technology == _Id_technology)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillById_group(long _Id_group) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Id_group == _Id_group)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByActive(long _Active) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Active == _Active)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByRemaining_lifetime(float _Remaining_lifetime) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Remaining_lifetime == _Remaining_lifetime)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByHealth(long _Health) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Health == _Health)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByHas_mom(long _Has_mom) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Has_mom == _Has_mom)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByDay_bought(long _Day_bought) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Day_bought == _Day_bought)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByPurchasestate(long _Purchasestate) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Purchasestate == _Purchasestate)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Technology_owned> fillByLast_config_selected(long _Last_config_selected) {
		List<Technology_owned> ret = new List<Technology_owned>();
		foreach(KeyValuePair<long,Technology_owned> pair in datos) {
			if( pair.Value.Last_config_selected == _Last_config_selected)
				ret.Add( pair.Value);
		}
		return ret;
	}
		/// <summary>
		/// Static, so the flag is shared by every instance.
		/// </summary>
		public static bool blocked = false;
	}
}
