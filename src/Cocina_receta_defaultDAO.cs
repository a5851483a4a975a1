/*
 * Keeps an in-memory table of Cocina_receta_default records keyed by Id, plus a lazily built list
 * that the predicate-based queries use. Records come in through load or save: each record first
 * runs its autoincrement against the shared counter au and is then stored under its Id, replacing
 * any record that has the same Id. Every change to the dictionary through save, Delete or clear
 * sets listaDatos to null, and fill rebuilds it on the next read, so fill, GetIdsList, FillData,
 * UpdateData and DeleteData see current contents. The getBy and fillBy methods scan datos directly
 * instead and return the first match or all matches for one field value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Xml.Serialization;
namespace DAO{
 public class Cocina_receta_defaultDAO
	{

		/// <summary>
		/// Primary store: the key is the record's Id after autoincrement has run in save, so there
		/// is at most one entry per Id.
		/// </summary>
		public Dictionary<long, Cocina_receta_default> datos;
		/// <summary>
		/// Cached copy of datos.Values built by fill. Null means stale and must be rebuilt before
		/// use, which is why the list-based queries call fill before reading it.
		/// </summary>
		public List<Cocina_receta_default> listaDatos;
        public const bool isReadOnly = true;

        /// <summary>
        /// Next Id candidate passed to each record's autoincrement. clear does not reset it, so Ids
        /// keep growing across reloads of the table.
        /// </summary>
        private long au = 1;//autoincrement

		public Cocina_receta_defaultDAO()
		{
            // Only the dictionary is created here. listaDatos starts as null and is built on the
            // first fill.
            datos = new Dictionary<long, Cocina_receta_default> ();
        }
		public void clear(){
			// Empties the store and drops the cached list. au keeps its value, so records saved
			// after a clear continue the old Id sequence.
			datos.Clear ();
			listaDatos = null;
		}

		public void load(List<Cocina_receta_default> tabla)
		{
			// A null table is ignored without error.
			if (tabla == null)
				return;
			foreach (Cocina_receta_default o in tabla)
			{
				// Every row goes through save, so rows get Ids from the counter, and a later row
				// with the same Id replaces an earlier one.
				save (o);
			}
        }

		private void autoincrement(Cocina_receta_default o)
		{
			// The record receives the current counter and returns the next value to use. Storing
			// that result is what lets later saves continue the sequence.
			au = o.autoincrement (au);
		}
		public void save(Cocina_receta_default o)
		{
			// Runs before the insert so that the dictionary key is the Id after autoincrement, not
			// the Id the record arrived with.
			autoincrement (o);				
			// The indexer adds or overwrites, so saving a record whose Id already exists replaces
			// the stored one instead of throwing.
			datos[o.Id] = o;
			// Invalidates the cache so the next fill includes this record.
			listaDatos = null;
		}

		public bool Delete(Cocina_receta_default o)
		{
			// Matches by Id only, so any stored record with the same Id is removed even when it is
			// a different object from o. A null o throws on o.Id.
			bool delete = datos.ContainsKey (o.Id);
			if (delete) {
				datos.Remove (o.Id);
				// The cache is dropped only when something was actually removed. An unknown Id
				// returns false and changes nothing.
				listaDatos = null;
			}
			return delete;
		}

		//Obtiene Cocina_receta_default por Id
		public Cocina_receta_default getByid(long _pk)
		{
			Cocina_receta_default ret = null;
			// When the Id is absent, TryGetValue sets ret to null, so a missing key gives null
			// rather than an exception.
			datos.TryGetValue (_pk, out ret);

			return ret;
		}

		//Obtiene lista de Cocina_receta_default
		public List<Cocina_receta_default> fill()
		{
			// Rebuilds only after a save, Delete or clear has nulled the cache. Otherwise the same
			// list object is returned on every call, so a caller that edits it changes what later
			// queries read.
			if (listaDatos == null)
				listaDatos = datos.Values.ToList<Cocina_receta_default> ();

			return listaDatos;
		}

		//Obtiene lista de Ids
		public List<long> GetIdsList(Predicate<Cocina_receta_default> pred)
        {
            List<long> resultado = new List<long>();
            // Called only to make listaDatos current; its return value is not needed here.
            fill();
            List<Cocina_receta_default> listaFiltrada = null;
            if (pred == null)
            {
                // A null predicate selects every record.
                listaFiltrada = listaDatos;
            }
            else
            {
                listaFiltrada = listaDatos.FindAll(pred);
            }
            // Ids come back in the cached list's order, which follows the dictionary's enumeration
            // order.
            foreach (Cocina_receta_default o in listaFiltrada)
            {
                resultado.Add(o.Id);
            }
            return resultado;
        }

		//Obtiene lista de Cocina_receta_default
		public List<Cocina_receta_default> FillData(Predicate<Cocina_receta_default> pred, Comparison<Cocina_receta_default> comp=null, int limit=-1, bool isShuffle = false)
		{
            // A new list is always returned, so sorting, shuffling or trimming it never reorders
            // the cached list that fill hands out.
            List<Cocina_receta_default> resultado = new List<Cocina_receta_default>();
            if (pred != null)
            {
                fill();
                // Fast path: when exactly one unsorted, unshuffled result is wanted, Find stops at
                // the first match instead of letting FillAll scan everything. The result is the
                // same first element that the general path would keep after trimming.
                if (limit == 1 && isShuffle == false && comp==null)
                {
                    Cocina_receta_default val = listaDatos.Find(pred);
                    if (val != null)
                        resultado.Add(val);
                }
                else
                {
                    // All matches are kept in cache order; the limit is applied only after any
                    // ordering below.
                    resultado.AddRange(listaDatos.FindAll(pred));
                }
            }
            else {
                // With no predicate, fill supplies the current list and all of it is copied into
                // resultado.
                resultado.AddRange(fill());
            }
            // Shuffle takes precedence: when isShuffle is true, a comparison passed in comp is
            // ignored.
            if (isShuffle)
            {
                resultado.Shuffle();
            }
            else if (comp != null)
            {
                resultado.Sort(comp);
            }
            // Trimming runs after ordering, so limit keeps the first items of the sorted or
            // shuffled list. For 5 results and limit 3, RemoveRange(3, 2) leaves items 0 to 2. A
            // limit of 0 or less, or one at or above the count, keeps everything.
            if (limit > 0 && limit < resultado.Count)
            {
                resultado.RemoveRange(limit, resultado.Count - limit);         
            }
			return resultado;
		}


		/// <summary>
		/// Callback that UpdateData applies in place to each selected record.
		/// </summary>
		public delegate void UpdateFunction(Cocina_receta_default obj);
		//update
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta_default> pred)
		{
			// Makes the cache current before selecting. The list holds the same object references
			// as datos, so edits made by the callback act on the stored records themselves.
			fill ();
			List<Cocina_receta_default> listaFiltrada = null;
			if (pred == null)
			{
				listaFiltrada = listaDatos;
			} 
			else 
			{
                listaFiltrada = listaDatos.FindAll(pred);
			}
			// A null callback changes nothing, although the selection is still computed.
			if (_updateFunc != null)
			{
				foreach (Cocina_receta_default item in listaFiltrada)
				{
					_updateFunc(item);
				}
			}
		}

		//delete
        public void DeleteData(Predicate<Cocina_receta_default> pred)
		{
			// Selection works as in UpdateData: the cache is refreshed, and a null predicate
			// selects everything.
			fill ();
			List<Cocina_receta_default> listaFiltrada = null;
			if (pred == null)
			{
				listaFiltrada = listaDatos;
			} 
			else 
			{
				listaFiltrada = listaDatos.FindAll(pred);
			}
			// The selection is fixed before the loop starts. Deletion is left to each record's own
			// Delete method rather than being done here by removing entries from datos.
			foreach (Cocina_receta_default item in listaFiltrada)
			{
				item.Delete();
			}
		}
		
		//Obtiene Cocina_receta_default por Name
        public Cocina_receta_default getByName(string _Name)
		{
			Cocina_receta_default ret = null;
			// Linear scan that stops at the first record whose Name equals _Name by string value.
			// With several matches, the one returned depends on the dictionary's enumeration
			// order, and null comes back when none match. The getBy methods below follow the same
			// pattern for their own field.
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Name == _Name)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Id_gastronomia
        public Cocina_receta_default getById_gastronomia(long _Id_gastronomia)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                // Long fields match only on exact equality, so searching for 0 also finds records
                // whose value was never set from data.
                if (o.Id_gastronomia == _Id_gastronomia)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Id_ingrediente1
        public Cocina_receta_default getById_ingrediente1(long _Id_ingrediente1)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente1 == _Id_ingrediente1)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Id_ingrediente2
        public Cocina_receta_default getById_ingrediente2(long _Id_ingrediente2)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente2 == _Id_ingrediente2)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Id_ingrediente3
        public Cocina_receta_default getById_ingrediente3(long _Id_ingrediente3)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente3 == _Id_ingrediente3)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Id_ingrediente4
        public Cocina_receta_default getById_ingrediente4(long _Id_ingrediente4)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente4 == _Id_ingrediente4)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Peso
        public Cocina_receta_default getByPeso(long _Peso)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Peso == _Peso)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Adecuacion
        public Cocina_receta_default getByAdecuacion(float _Adecuacion)
		{
			// Float fields are compared with exact ==. A computed value that differs from the
			// stored one in its last bit finds nothing, and a NaN argument never matches any
			// record.
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Adecuacion == _Adecuacion)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Valoracion
        public Cocina_receta_default getByValoracion(float _Valoracion)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Valoracion == _Valoracion)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Trending_start
        public Cocina_receta_default getByTrending_start(float _Trending_start)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_start == _Trending_start)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Trending_grow
        public Cocina_receta_default getByTrending_grow(float _Trending_grow)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_grow == _Trending_grow)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Trending_decrease
        public Cocina_receta_default getByTrending_decrease(float _Trending_decrease)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_decrease == _Trending_decrease)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Trending_date_change
        public Cocina_receta_default getByTrending_date_change(float _Trending_date_change)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_date_change == _Trending_date_change)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Trending_current
        public Cocina_receta_default getByTrending_current(float _Trending_current)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_current == _Trending_current)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Hype
        public Cocina_receta_default getByHype(float _Hype)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Hype == _Hype)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Launch_date
        public Cocina_receta_default getByLaunch_date(float _Launch_date)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                // The date fields are floats too and are matched exactly, like the other float
                // fields.
                if (o.Launch_date == _Launch_date)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}

		//Obtiene Cocina_receta_default por Retire_date
        public Cocina_receta_default getByRetire_date(float _Retire_date)
		{
			Cocina_receta_default ret = null;
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Retire_date == _Retire_date)
				{
					ret = o;
					break;
				}
			}
			return ret;
		}


		//Obtiene lista de Cocina_receta_default por Name
        public List<Cocina_receta_default> fillByName(string _Name)
		{
			// Unlike fill, this builds a fresh list from datos on every call and ignores the
			// cache. It includes all records with an equal Name and returns an empty list, not
			// null, when none match. The fillBy methods below work the same way for their own
			// field.
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Name == _Name)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Id_gastronomia
        public List<Cocina_receta_default> fillById_gastronomia(long _Id_gastronomia)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_gastronomia == _Id_gastronomia)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Id_ingrediente1
        public List<Cocina_receta_default> fillById_ingrediente1(long _Id_ingrediente1)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente1 == _Id_ingrediente1)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Id_ingrediente2
        public List<Cocina_receta_default> fillById_ingrediente2(long _Id_ingrediente2)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente2 == _Id_ingrediente2)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Id_ingrediente3
        public List<Cocina_receta_default> fillById_ingrediente3(long _Id_ingrediente3)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente3 == _Id_ingrediente3)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Id_ingrediente4
        public List<Cocina_receta_default> fillById_ingrediente4(long _Id_ingrediente4)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Id_ingrediente4 == _Id_ingrediente4)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Peso
        public List<Cocina_receta_default> fillByPeso(long _Peso)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Peso == _Peso)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Adecuacion
        public List<Cocina_receta_default> fillByAdecuacion(float _Adecuacion)
		{
			// Exact float equality again: only identical values are collected, and NaN collects
			// nothing.
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Adecuacion == _Adecuacion)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Valoracion
        public List<Cocina_receta_default> fillByValoracion(float _Valoracion)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Valoracion == _Valoracion)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Trending_start
        public List<Cocina_receta_default> fillByTrending_start(float _Trending_start)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_start == _Trending_start)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Trending_grow
        public List<Cocina_receta_default> fillByTrending_grow(float _Trending_grow)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_grow == _Trending_grow)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Trending_decrease
        public List<Cocina_receta_default> fillByTrending_decrease(float _Trending_decrease)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_decrease == _Trending_decrease)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Trending_date_change
        public List<Cocina_receta_default> fillByTrending_date_change(float _Trending_date_change)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_date_change == _Trending_date_change)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Trending_current
        public List<Cocina_receta_default> fillByTrending_current(float _Trending_current)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Trending_current == _Trending_current)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Hype
        public List<Cocina_receta_default> fillByHype(float _Hype)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Hype == _Hype)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Launch_date
        public List<Cocina_receta_default> fillByLaunch_date(float _Launch_date)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                // Date values are matched with exact float equality, just as in getByLaunch_date.
                if (o.Launch_date == _Launch_date)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		//Obtiene lista de Cocina_receta_default por Retire_date
        public List<Cocina_receta_default> fillByRetire_date(float _Retire_date)
		{
			List<Cocina_receta_default> ret = new List<Cocina_receta_default>();
			foreach (var entry in datos)
			{
                Cocina_receta_default o = entry.Value;
                if (o.Retire_date == _Retire_date)
				{
					ret.Add (o);
				}
			}
			return ret;
		}

		public static bool blocked = false;
	}
}
