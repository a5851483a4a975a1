using System;
using System.Linq;
using System.Collections.Generic;

namespace DAO {
	///<summary>
	/// 
	/// Tickets_price_followersDAO manages the memory database
	/// 
	///</summary>
	public class Tickets_price_followersDAO
	{
		public Dictionary<long, Tickets_price_followers> datos;
		public List<Tickets_price_followers> listaDatos = null;
		/// <summary>
		/// The flag is a constant, and save and Delete below do not check it.
		/// </summary>
		public const bool isReadOnly = true;
		/// <summary>
		/// Starts at 1, so a loaded row with Id 0 is given key 1 unless a higher Id was seen
		/// earlier.
		/// </summary>
		private long au = 1L;
		public Tickets_price_followersDAO() {
			datos = new Dictionary<long, Tickets_price_followers>();
		}

		///<summary>
		/// 
		/// Clear the memory database
		/// 
		///</summary>

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		///<summary>
		/// 
		/// Load all register in the memory database
		/// 
		///</summary>

		public void load(List<Tickets_price_followers> tabla) {
			if(tabla==null)
				return;
			foreach(var o in tabla) {
				save(o);
			}
		}

		private void autoincrement(Tickets_price_followers o) {
			au = o.autoincrement( au );
		}

		///<summary>
		/// 
		/// Save a o, insert if the key don´t exist, update otherwise
		/// 
		///</summary>

		public void save(Tickets_price_followers o)
 {
			autoincrement(o);
			// Rows with the same Id replace each other, so the last one loaded wins.
			datos[o.Id ] = o;
			listaDatos = null;
		}

		///<summary>
		/// 
		/// Delete a o, return false if the key don´t exist
		/// 
		///</summary>

		public bool Delete(Tickets_price_followers o) {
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
		/// return a Tickets_price_followers with a _pk
		/// 
		///</summary>

		public Tickets_price_followers getByid(long _pk) {
			Tickets_price_followers ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}

		///<summary>
		/// 
		/// return all data in a List
		/// 
		///</summary>

		public List<Tickets_price_followers> fill() {
			if( listaDatos==null ) {
				// Dictionary order is not guaranteed, so sort with comp when rows must come in
				// order of Minimum_followers.
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		///<summary>
		/// 
		/// This function return a ID List that someone fill the predicate
		/// 
		///</summary>

		public List<long> GetIdsList(Predicate<Tickets_price_followers> pred) {
			List<long> ret_list = new List<long>();
			fill();
			List<Tickets_price_followers> _list = null;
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
		/// <returns>List< Tickets_price_followers ></returns>
		public List<Tickets_price_followers> FillData(Predicate<Tickets_price_followers> pred, Comparison<Tickets_price_followers> comp=null, int limit=-1, bool isShuffle=false) {
			List<Tickets_price_followers> ret=new List<Tickets_price_followers>();
			if(pred!=null) {
				fill(); // load listaDatos with all list data
				// Only the first match is looked up when the result could not change by sorting.
				if(limit==1 && !isShuffle && comp==null) {
					Tickets_price_followers o = listaDatos.Find(pred);
					if( o!=null) {
						ret.Add(o);
					}
				}
				else {
					ret.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
				ret.AddRange(fill());
			if(isShuffle)
				ret.Shuffle();
			else if(comp!=null)
				ret.Sort(comp);
			// For example, a limit of 3 on 10 matches removes 7 rows starting at index 3.
			if(limit>0 && limit<ret.Count)
				ret.RemoveRange(limit, ret.Count-limit);
			return ret;
		}

		///<summary>
		/// Update data with "function"
		/// with pred = null then update all the data in the memory BBDD
		///</summary>
		public delegate void UpdateFunction(Tickets_price_followers obj);

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Tickets_price_followers> pred) {
			fill();
			List<Tickets_price_followers> _list = null;
			if(pred==null)
				_list = listaDatos;
			else
				_list = listaDatos.FindAll(pred);
			// A null function skips the update.
			if(_updateFunc!=null) {
				foreach(var obj in _list) {
					_updateFunc(obj);
				}
			}
		}

		///<summary>
		/// Delete data filtered with pred
		///</summary>
		public void DeleteData(Predicate<Tickets_price_followers> pred) {
			fill();
			List<Tickets_price_followers> _list = null;
			if(pred==null)
				_list = listaDatos;
			else
				_list = listaDatos.FindAll(pred);
			foreach(var obj in _list) {
				// Delete goes through the shared table, not this instance.
				obj.Delete();
			}
		}
	/// <summary>
	/// Returns only the first exact match in dictionary order; this is no range lookup for a
	/// follower count.
	/// </summary>
	public Tickets_price_followers getByMinimum_followers(long _Minimum_followers) {
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Minimum_followers == _Minimum_followers)
				return pair.Value;
		}
		return null;
	}
	public Tickets_price_followers getByPrice(long _Price) {
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Price == _Price)
				return pair.Value;
		}
		return null;
	}
	public Tickets_price_followers getByPercentage_sold(long _Percentage_sold) {
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Percentage_sold == _Percentage_sold)
				return pair.Value;
		}
		return null;
	}
	/// <summary>
	/// Returns an empty list when nothing matches.
	/// </summary>
	public List<Tickets_price_followers> fillByMinimum_followers(long _Minimum_followers) {
		List<Tickets_price_followers> ret = new List<Tickets_price_followers>();
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Minimum_followers == _Minimum_followers)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Tickets_price_followers> fillByPrice(long _Price) {
		List<Tickets_price_followers> ret = new List<Tickets_price_followers>();
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Price == _Price)
				ret.Add( pair.Value);
		}
		return ret;
	}
	public List<Tickets_price_followers> fillByPercentage_sold(long _Percentage_sold) {
		List<Tickets_price_followers> ret = new List<Tickets_price_followers>();
		foreach(KeyValuePair<long,Tickets_price_followers> pair in datos) {
			if( pair.Value.Percentage_sold == _Percentage_sold)
				ret.Add( pair.Value);
		}
		return ret;
	}
		public static bool blocked = false;
	}
}
