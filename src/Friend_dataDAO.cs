/*
 * Keeps every Friend_data row in memory in a dictionary keyed by Id, with a lazily built list copy
 * for queries. Rows enter through load or save, which first run autoincrement so that rows still
 * at Id 0 take the next number from the counter au. save, Delete and clear drop the cached list,
 * and the next fill rebuilds it from the dictionary. FillData, GetIdsList, UpdateData and
 * DeleteData filter that list, while the getBy and fillBy lookups scan the dictionary directly.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/// <summary>
    /// Autogenerate a Data Access Object connection to Mono, from MS access database or any length/width table.
	/// also this script add All methodes for each column with UPDATE DELETEALL and SELECT search criteria
	/// 
	/// Mono C# DAO Excel Generator 
	/// Code Compatible with Unity http://unity3d.com/
	/// </summary>
	///
	/// tabla Friend_data: 
    /// 
    /// lista de amigos/enemigos/youtubers neutrales en el system
	///
	/// columnIndex	columnName           typeof(DataType)   notNULL? primaryKey?
	/// 0           Id                   Int64/long                    (autoincrement)
    /// 1           Id_savegame          Int64/long         
    /// 2           Factor               Single/float               
    /// 3           Relation             Int64/long         
    /// 4           Youtuber             Int64/long         
    /// 5           Level                Single/float       
    /// 6           Affinity             Int64/long         
    /// 7           Orders_failed        Int64/long         
    ///
    public class Friend_dataDAO
    {        
		/// <summary>
		/// Callback that UpdateData runs on each matched row to change it in place.
		/// </summary>
		public delegate void UpdateFunction (Friend_data obj);

		public static bool blocked = false;
		// GENERATED CODE
        //Variables para búsqueda por colecciones en memoria de velocidad constante el acceso a memoria
		public Dictionary<long, Friend_data> datos;
        /// <summary>
        /// Cached copy of datos.Values; null means it is stale and fill will rebuild it on next
        /// use.
        /// </summary>
        public List<Friend_data> listaDatos;
        public const bool isReadOnly = false;

        /// <summary>
        /// Next id to hand out; it starts at 1 and only grows, because autoincrement raises it past
        /// any larger id it meets.
        /// </summary>
        long au = 1;

		#region Constructor
        public Friend_dataDAO()
        {
			datos = new Dictionary<long, Friend_data>();
		}
		#endregion
		
		#region static operations
		/// <summary>
		/// Empties the table and the cache but leaves au, so new rows saved later keep numbering
		/// from the old counter.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored; rows are saved in list order, so the ids given to rows at Id 0
		/// depend on that order and on the ids of earlier rows.
		/// </summary>
		public void load(List<Friend_data> tabla)
		{
			if (tabla == null) 
				return;
			foreach(Friend_data o in tabla)
			{
				save(o);
			}
		}
		
		#endregion

		void autoincrement(Friend_data o)
		{
			au = o.autoincrement(au);
        }

		// GENERATED CODE
        public void save(Friend_data o)
        {
			// Has to run before the dictionary write because the key is o.Id; a row still at 0
			// gets its number here.
			autoincrement (o);
			
			// Indexer assignment replaces any row already stored under the same Id instead of
			// throwing.
			datos[o.Id] = o;
			//fuerzo al fill para regenerarlo, ya que se ha actualizado datos
			listaDatos = null;
        }
                
        // GENERATED CODE
        public bool Delete(Friend_data o)
        {
            // Removes by key, so whichever row is stored under o.Id goes; returns false when the
            // key is absent.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                //fuerzo al fill para regenerarlo, ya que se ha actualizado datos
                listaDatos = null;
                return true;
            }
            else
                return false;
        }


        // GENERATED CODE
        public Friend_data getByid(long _pk)
        {
            Friend_data obj = null;
            // TryGetValue leaves obj null when the key is absent, so a missing id returns null.
            datos.TryGetValue(_pk, out obj);
            return obj;
        }




		#region selects

        // GENERATED CODE
        public List<Friend_data> fill()
        {
            // Callers receive the cached list itself, shared until the next save, Delete or clear;
            // its order follows the dictionary's enumeration, which is not defined.
            if (this.listaDatos == null)
                this.listaDatos = datos.Values.ToList<Friend_data>();
            return this.listaDatos;
		}

        // GENERATED CODE
        public List<long> GetIdsList(Predicate<Friend_data> pred)
        {
            var _IdsList = new List<long>();
            this.fill();
            List<Friend_data> filters = null;
            // A null predicate selects every row.
            if (pred == null)
                filters = this.listaDatos;
            else
                filters = this.listaDatos.FindAll(pred);
            foreach (Friend_data obj in filters)
                _IdsList.Add(obj.Id);
            return _IdsList;
        }

        // GENERATED CODE
        public List<Friend_data> FillData(Predicate<Friend_data> pred, Comparison<Friend_data> comp=null, int limit=-1, bool isShuffle = false)
        {
            // _datos is a fresh list, so sorting, shuffling and trimming never touch the cached
            // listaDatos.
            var _datos = new List<Friend_data>();
            if (pred != null)
            {
                this.fill();
                                // With limit 1, no shuffle and no comparison, Find stops at the
                                // first match instead of collecting every match.
                                if (limit == 1 && !isShuffle && comp == null)
                {
                    var obj = this.listaDatos.Find(pred);
                    if(obj != null)
                        _datos.Add(obj);
                }
                else
                {
                    _datos.AddRange(this.listaDatos.FindAll(pred));
                }
            }
            else
                _datos.AddRange(this.fill());
            // Shuffling takes precedence, so comp is not applied when isShuffle is set.
            if (isShuffle)
                _datos.Shuffle ();
            else if(comp!=null)
                _datos.Sort(comp);
            // A limit below 1 means no limit; otherwise the list is cut to its first limit entries
            // after ordering, so 10 matches with limit 3 and a comparison keep the 3 that sort
            // first.
            if (limit >= 1 && limit < _datos.Count)
                _datos.RemoveRange(limit, _datos.Count - limit);
            return _datos;
		}

        // GENERATED CODE
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Friend_data> pred)
        {
			// Rows are changed in place and not saved again, so datos and the cache keep the same
			// objects; a null _updateFunc only builds the cache.
			this.fill();
			//solo los filtrados
			List<Friend_data> filters = null;
			if (pred == null)
				filters = this.listaDatos;
			else
				filters = this.listaDatos.FindAll(pred);
			
			if (_updateFunc != null)
			{
				foreach (Friend_data obj in filters)
				{
					_updateFunc(obj);
				}
			}
		}
		
        // GENERATED CODE
        public void DeleteData(Predicate<Friend_data> pred)
        {
            this.fill();
			//solo los filtrados
			List<Friend_data> filters = null;
			if (pred == null)
				filters = this.listaDatos;
			else
				filters = this.listaDatos.FindAll(pred);
			// Looping over a list rather than datos means removals from datos during the loop do
			// not break enumeration; each obj.Delete call goes through DAOExcel.Friend_data.
			foreach(Friend_data obj in filters)
			{
				obj.Delete();
			}
		}

        // GENERATED CODE
        public Friend_data getById_savegame(long _Id_savegame)
        {
            // Linear scan returning the first match in dictionary order, or null; the getBy
            // methods below follow the same pattern.
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Id_savegame == _Id_savegame)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByFactor(float _Factor)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                // Exact float equality, so a computed value differing only in its last bits
                // misses, and a NaN argument never matches.
                if (obj.Value.Factor == _Factor)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByRelation(long _Relation)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Relation == _Relation)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByYoutuber(long _Youtuber)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Youtuber == _Youtuber)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByLevel(float _Level)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Level == _Level)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByAffinity(long _Affinity)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Affinity == _Affinity)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Friend_data getByOrders_failed(long _Orders_failed)
        {
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Orders_failed == _Orders_failed)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public List<Friend_data> fillById_savegame(long _Id_savegame)
        {
            // Collects every match in dictionary order into a new list, which is empty when
            // nothing matches; the fillBy methods below work the same way.
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Id_savegame == _Id_savegame)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByFactor(float _Factor)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Factor == _Factor)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByRelation(long _Relation)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Relation == _Relation)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByYoutuber(long _Youtuber)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Youtuber == _Youtuber)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByLevel(float _Level)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Level == _Level)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByAffinity(long _Affinity)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Affinity == _Affinity)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Friend_data> fillByOrders_failed(long _Orders_failed)
        {
            var _datos = new List<Friend_data>();
            foreach (KeyValuePair<long, Friend_data> obj in this.datos)
            {
                if (obj.Value.Orders_failed == _Orders_failed)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }
		#endregion
        
    }
}
