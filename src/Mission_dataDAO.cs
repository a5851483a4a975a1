/*
 * Keeps Mission_data rows in memory in a dictionary keyed by Id, with a list of the values built
 * on demand as a cache. load feeds each row through save, which gives a row with Id 0 the next
 * counter value, stores it under its Id and drops the cache; Delete drops it too. fill rebuilds
 * and returns the cache, and GetIdsList, FillData, UpdateData and DeleteData all filter that list.
 * The getBy and fillBy searches instead walk the dictionary in one pass per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Mission_dataDAO
	{
		public Dictionary<long, Mission_data> datos;
		public List<Mission_data> listaDatos;
		public static bool blocked = false;
		public const bool isReadOnly = true;
		/// <summary>
		/// Starts at 1. After saving rows with Ids 3 and 8 it is 9, so a later row with Id 0 is
		/// given 9.
		/// </summary>
		private long au = 1;
		public Mission_dataDAO()
		{
			datos = new Dictionary<long, Mission_data>();
		}
		public void clear()
		{
			// Dictionary and cache are reset together; clearing only datos would let fill keep
			// returning the old rows. The counter is not reset, so later rows with Id 0 carry on
			// from its last value.
			datos.Clear();
			listaDatos = null;
		}
		public void load(List<Mission_data> tabla)
		{
			// A null table is ignored, and an empty one leaves the store unchanged.
			if(tabla == null) {
				return;
			}
			foreach (Mission_data o in tabla) {
				this.save(o);
			}
		}
		private void autoincrement(Mission_data o)
		{
			this.au = o.autoincrement(this.au);
		}
		public void save(Mission_data o)
		{
			this.autoincrement(o);
			// A row whose Id is already present replaces the stored one.
			datos[o.Id] = o;
			this.listaDatos=null;
		}
		public bool Delete(Mission_data o)
		{
			// The lookup uses the Id only, so any row stored under that Id is removed; false means
			// nothing was stored there.
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			} else {
				return false;
			}
		}
		public Mission_data getByid(long _pk)
		{
			Mission_data o = null;
			// TryGetValue leaves o null when the key is absent, so a missing Id yields null, not
			// an exception.
			datos.TryGetValue(_pk, out o);
			return o;
		}
		public List<Mission_data> fill()
		{
			// Built once from the dictionary's values and reused until save, Delete or clear nulls
			// it; the same list instance is returned each time.
			if (this.listaDatos == null) {
				this.listaDatos = datos.Values.ToList();
			}
			return this.listaDatos;
		}
		// funciones de iterar
		public delegate void UpdateFunction(Mission_data obj);

		public List<long> GetIdsList(Predicate<Mission_data> pred)
		{
			List<long> list = new List<long>();
			fill();
			List<Mission_data> _lista = null;
			// A null pred takes every cached row; either way the result is a new list of Ids, not
			// the cache.
			if(pred == null) {
				_lista = listaDatos;
			} else {
				_lista = listaDatos.FindAll(pred);
			}
			foreach (Mission_data value in _lista) {
				list.Add(value.Id);
			}
			return list;
		}

		/// <summary>
		/// A null pred returns all rows. Shuffle takes precedence and comp is ignored when
		/// isShuffle is true. Example: limit 3 on 10 matches keeps the first 3 after sorting. Any
		/// limit of 0 or below does not trim the list.
		/// </summary>
		public List<Mission_data> FillData(Predicate<Mission_data> pred,Comparison<Mission_data> comp=null,
		                                   int limit = -1,bool isShuffle= false)
		{
			List<Mission_data> list = new List<Mission_data>();
			if(pred!=null) {
				fill();
				// The shortcut needs both checks: after a shuffle or sort, the first match in
				// cache order may not end up first.
				if(limit == 1 && !isShuffle && comp==null) {
					Mission_data data = listaDatos.Find(pred);
					if (data!=null) {
						list.Add (data);
					}
				} else {
					list.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				// AddRange copies the cached rows into a new list, so the shuffle, sort and trim
				// below never reorder or shrink the cache.
				list.AddRange(fill());
			}
			if(isShuffle) {
				list.Shuffle();				
			} else if (comp!=null) {
				list.Sort(comp);
			}

			// Example: limit 4 with 6 rows calls RemoveRange(4, 2), keeping indices 0 to 3; a
			// limit of Count or more leaves the list as is.
			if(limit > 0 && limit < list.Count) {
				list.RemoveRange(limit,list.Count-limit);
			}
			return list;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission_data> pred)
		{
			fill();
			List<Mission_data> _lista = null;
			if(pred == null) {
				_lista = listaDatos;
			} else {
				_lista = listaDatos.FindAll(pred);
			}
			
			// With a null update function the cache and filtered list are still built, but no row
			// is changed.
			if(_updateFunc!=null){
				foreach(Mission_data o in _lista) {
					_updateFunc(o);
				}
			}
		}

		public void DeleteData(Predicate<Mission_data> pred)
		{
			fill();
			List<Mission_data> _lista = null;
			if(pred == null) {
				_lista = listaDatos;
			} else {
				_lista = listaDatos.FindAll(pred);
			}
			// _lista is taken before any deletion and nulling listaDatos does not alter it; each
			// row goes to DAOExcel.Mission_data.Delete through its own Delete.
			foreach(Mission_data o in _lista) {
					o.Delete();
			}
		}
		// funciones de busqueda
		// por House_req
		public Mission_data getByHouse_req(long _House_req)
		{
			// Linear scan over datos; the first match in enumeration order is returned, or null,
			// so with duplicate values the row returned is not tied to key order.
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.House_req == _House_req) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Type
		public Mission_data getByType(long _Type)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Type == _Type) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Objective
		public Mission_data getByObjective(string _Objective)
		{
			// String == compares contents, and a null argument matches rows whose Objective is
			// null.
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Objective == _Objective) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Incremental
		public Mission_data getByIncremental(long _Incremental)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Incremental == _Incremental) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Milestone
		public Mission_data getByMilestone(long _Milestone)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Milestone == _Milestone) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Rewardcash
		public Mission_data getByRewardcash(long _Rewardcash)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardcash == _Rewardcash) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Rewardxp
		public Mission_data getByRewardxp(long _Rewardxp)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardxp == _Rewardxp) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Rewarditem
		public Mission_data getByRewarditem(long _Rewarditem)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewarditem == _Rewarditem) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Extracash
		public Mission_data getByExtracash(long _Extracash)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extracash == _Extracash) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Extraxp
		public Mission_data getByExtraxp(long _Extraxp)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extraxp == _Extraxp) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Extraitem
		public Mission_data getByExtraitem(long _Extraitem)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extraitem == _Extraitem) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Rewardxp_perc
		public Mission_data getByRewardxp_perc(long _Rewardxp_perc)
		{
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardxp_perc == _Rewardxp_perc) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// fill
		// por House_req
		public List<Mission_data> fillByHouse_req(long _House_req)
		{
			// Every fillBy method builds a new list in one pass over datos; no match gives an
			// empty list, never null.
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.House_req == _House_req) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Type
		public List<Mission_data> fillByType(long _Type)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Type == _Type) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Objective
		public List<Mission_data> fillByObjective(string _Objective)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Objective == _Objective) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Incremental
		public List<Mission_data> fillByIncremental(long _Incremental)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Incremental == _Incremental) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Milestone
		public List<Mission_data> fillByMilestone(long _Milestone)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Milestone == _Milestone) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Rewardcash
		public List<Mission_data> fillByRewardcash(long _Rewardcash)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardcash == _Rewardcash) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Rewardxp
		public List<Mission_data> fillByRewardxp(long _Rewardxp)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardxp == _Rewardxp) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Rewarditem
		public List<Mission_data> fillByRewarditem(long _Rewarditem)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewarditem == _Rewarditem) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Extracash
		public List<Mission_data> fillByExtracash(long _Extracash)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extracash == _Extracash) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Extraxp
		public List<Mission_data> fillByExtraxp(long _Extraxp)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extraxp == _Extraxp) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Extraitem
		public List<Mission_data> fillByExtraitem(long _Extraitem)
		{
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Extraitem == _Extraitem) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Rewardxp_perc
		public List<Mission_data> fillByRewardxp_perc(long _Rewardxp_perc)
		{
			// Like the other fillBy methods it reads datos directly, so it neither builds nor uses
			// listaDatos.
			List<Mission_data> lista = new List<Mission_data>();
			foreach (KeyValuePair<long, Mission_data> datoPair in datos)
			{
				if(datoPair.Value.Rewardxp_perc == _Rewardxp_perc) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
	}
}
