/***********************************************************************
  DAO para la persistencia en base de datos de los datos de tipo Cocina_receta
*********************************************************************
* Esquema de la tabla en la base de datos:
* Id INTEGER 
* Name TEXT 
* Id_gastronomia INTEGER 
* Cost INTEGER 
* Id_ingrediente1 INTEGER 
* Id_ingrediente2 INTEGER 
* Id_ingrediente3 INTEGER 
* Id_ingrediente4 INTEGER 
* Peso INTEGER 
* Adecuacion FLOAT 
* Valoracion FLOAT 
* Image TEXT 
* Trending_start FLOAT 
* Trending_grow FLOAT 
* Trending_decrease FLOAT 
* Trending_date_change FLOAT 
* Trending_current FLOAT 
* Hype FLOAT 
* Launch_date FLOAT 
* Retire_date FLOAT 
* User_created INTEGER 
* Special_image_id INTEGER 
* description TEXT 

*/
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;


using System.Xml.Serialization;

namespace DAO
{
    /// <summary>
    /// Clase de acceso a datos para datos, este objeto esta pensado para ser utilizado como singleton
    /// </summary>
    public class Cocina_recetaDAO
    {
		/// <summary>
		/// Primary store of records keyed by Id. save replaces any entry already holding the same
		/// Id, so each key maps to at most one record.
		/// </summary>
		public Dictionary<long, DAO.Cocina_receta> datos;

		/// <summary>
		/// Cached snapshot of datos.Values, built lazily by fill. save, Delete and clear set it to
		/// null so the next read rebuilds it. Methods read this field only after calling fill,
		/// because it may be null.
		/// </summary>
		public List<Cocina_receta> listaDatos;



        /**
        * Constructor de la clase
        */
        public Cocina_recetaDAO()
        {
            datos = new Dictionary<long, Cocina_receta>();
        }

		/// <summary>
		/// Empties the store and drops the cache but leaves au untouched, so records saved
		/// afterwards continue numbering from the previous counter value.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;

		}

		/// <summary>
		/// Feeds each element through save in order. A null list does nothing, and a later element
		/// whose Id is already present replaces the earlier one.
		/// </summary>
		public void load(List<Cocina_receta> tabla){
			if (tabla==null)
				return;
			foreach(Cocina_receta o in tabla)
				save(o);
		}

		public const bool isReadOnly = false;

		/// <summary>
		/// Next auto-number value, starting at 1. It is passed to each saved record's autoincrement
		/// and replaced by whatever that call returns.
		/// </summary>
		private long au = 1; 


		/// <summary>
		/// Wraps the record's autoincrement call so that au stays in step with every record save
		/// stores.
		/// </summary>
		private void autoincrement(Cocina_receta o) {
			au=o.autoincrement(au);
		}
		

		/// <summary>
		/// autoincrement must run first because Id is read only afterwards, so the Id the record
		/// holds after numbering becomes its key. Setting listaDatos to null makes the next fill
		/// include the new or replaced record.
		/// </summary>
		public void save(Cocina_receta o) {
			autoincrement(o);
			datos[o.Id]=o;
			listaDatos=null;
		}


				/// <summary>
				/// Removes the entry stored under o.Id, whichever instance is held there, and
				/// resets the cache only when something was actually removed. Returns false when
				/// the Id is absent. A null argument throws when o.Id is read.
				/// </summary>
				public bool Delete (Cocina_receta o)
		{
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Direct dictionary lookup. TryGetValue leaves o null when no record has that key, so
		/// callers get null rather than an exception.
		/// </summary>
		public DAO.Cocina_receta getByid (long _pk)
		{
			DAO.Cocina_receta o = null;
			datos.TryGetValue (_pk, out o);
			return o;	
		}



				/// <summary>
				/// Returns the cached list itself, not a copy. Any adding, removing or sorting a
				/// caller does on it stays in the cache until the next save, Delete or clear.
				/// </summary>
				public List<DAO.Cocina_receta> fill(){
			if (listaDatos == null)
				listaDatos = datos.Values.ToList ();
			return listaDatos;
			}



				/// <summary>
				/// Collects the Id of each record matching pred, or of every record when pred is
				/// null, in the cache's order. An empty store gives an empty list.
				/// </summary>
				public List<long> GetIdsList(Predicate<DAO.Cocina_receta> pred)
			{
				List<long> ids = new List<long>();
				fill();

				List<DAO.Cocina_receta> searchList = null;
				if (pred == null)
					searchList = listaDatos;
				else
					searchList = listaDatos.FindAll(pred);

				foreach (var o in searchList)
				{
					ids.Add(o.Id);
				}
				return ids;
			}

			/// <summary>
			/// Always builds a new list, so sorting or trimming here never reorders the cache. With
			/// pred null every record is copied. Shuffle takes precedence: when isShuffle is true,
			/// comp is ignored. A limit of zero or below means no limit.
			/// </summary>
			public List<DAO.Cocina_receta> FillData(Predicate<DAO.Cocina_receta> pred, Comparison<DAO.Cocina_receta> comp = null, int limit = -1, bool isShuffle = false)
			{
				var retData = new List<DAO.Cocina_receta>();
				if (pred != null)
				{
					fill();
					// Implementacion optimizada si es un solo premio sin comparaccion
					if (limit == 1 && !isShuffle && comp == null)
					{
						// Find stops at the first match. Without sorting or shuffling, this is the
						// same element that FindAll followed by trimming to one would keep.
						DAO.Cocina_receta O = listaDatos.Find(pred);
						if (O != null)
							retData.Add(O);
					}
					else
					{
						retData.AddRange(listaDatos.FindAll(pred));
					}
				}
				else {
					retData.AddRange(fill());
				}

				if (isShuffle)
				{
					retData.Shuffle();
				}
				else if (comp != null)
				{
					retData.Sort(comp);
				}

				// Keeps the first limit items. For example, limit 3 with 10 matches removes 7
				// items starting at index 3. A limit equal to or above the count leaves the list
				// unchanged.
				if (limit > 0 && limit < retData.Count)
					retData.RemoveRange(limit, retData.Count - limit);

				return retData;
			}
				
			public delegate void UpdateFunction(Cocina_receta obj);
			/// <summary>
			/// Invokes _updateFunc on each record matching pred, or on all records when pred is
			/// null. The list holds the same objects as datos, so changes land on the stored
			/// records, and the cache is not rebuilt afterwards. A null function still filters but
			/// changes nothing.
			/// </summary>
			public void UpdateData(UpdateFunction _updateFunc, Predicate<DAO.Cocina_receta> pred)
			{
				fill();
				List<DAO.Cocina_receta> searchList = null;
				if (pred == null)
					searchList = listaDatos;
				else
					searchList = listaDatos.FindAll(pred);

				if (_updateFunc != null)
				{
					foreach (var o in searchList)
					{
						_updateFunc.Invoke(o);
					}
				}
			}

			/// <summary>
			/// Calls each matching record's own Delete, or every record's when pred is null,
			/// instead of removing dictionary entries here.
			/// </summary>
			public void DeleteData(Predicate<DAO.Cocina_receta> pred){
			fill();
				List<DAO.Cocina_receta> searchList = null;
				if (pred == null)
					searchList = listaDatos;
				else
					searchList = listaDatos.FindAll(pred);
				// searchList is captured before the loop, so if the deletions reset listaDatos,
				// the loop still walks the same list object.
				foreach (var o in searchList)
				{
					o.Delete();
				}
			}

						/// <summary>
						/// Linear scan returning the first record whose Name equals _Name under
						/// ordinal, case-sensitive comparison, or null when none does. With
						/// duplicate names, which one is returned depends on dictionary enumeration
						/// order. A null _Name matches a record whose Name is null.
						/// </summary>
						public DAO.Cocina_receta getByName(string _Name)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Name == _Name)
							{
							return pair.Value;
							}
						}
						return null;
			}

						/// <summary>
						/// Like every getBy method, this scans all of datos and returns the first
						/// match or null. The fillBy counterpart returns every match.
						/// </summary>
						public DAO.Cocina_receta getById_gastronomia(long _Id_gastronomia)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Id_gastronomia == _Id_gastronomia)
							{
							return pair.Value;
							}
						}
						return null;
			}

						/// <summary>
						/// Checks only the first ingredient slot. A record holding the same value
						/// in another slot is found by getById_ingrediente2, 3 or 4 instead.
						/// </summary>
						public DAO.Cocina_receta getById_ingrediente1(long _Id_ingrediente1)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente1 == _Id_ingrediente1)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getById_ingrediente2(long _Id_ingrediente2)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente2 == _Id_ingrediente2)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getById_ingrediente3(long _Id_ingrediente3)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente3 == _Id_ingrediente3)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getById_ingrediente4(long _Id_ingrediente4)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente4 == _Id_ingrediente4)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByPeso(long _Peso)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Peso == _Peso)
							{
							return pair.Value;
							}
						}
						return null;
			}

						/// <summary>
						/// Compares floats with exact equality, so a value that differs only by
						/// rounding, such as the result of arithmetic, finds no record.
						/// </summary>
						public DAO.Cocina_receta getByAdecuacion(float _Adecuacion)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Adecuacion == _Adecuacion)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByValoracion(float _Valoracion)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Valoracion == _Valoracion)
							{
							return pair.Value;
							}
						}
						return null;
			}

						/// <summary>
						/// The trending fields are also matched by exact float equality. The
						/// getByTrending methods differ only in which field they read.
						/// </summary>
						public DAO.Cocina_receta getByTrending_start(float _Trending_start)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Trending_start == _Trending_start)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByTrending_grow(float _Trending_grow)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Trending_grow == _Trending_grow)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByTrending_decrease(float _Trending_decrease)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Trending_decrease == _Trending_decrease)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByTrending_date_change(float _Trending_date_change)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Trending_date_change == _Trending_date_change)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByTrending_current(float _Trending_current)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Trending_current == _Trending_current)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByHype(float _Hype)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Hype == _Hype)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByLaunch_date(float _Launch_date)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Launch_date == _Launch_date)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByRetire_date(float _Retire_date)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Retire_date == _Retire_date)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getByUser_created(long _User_created)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.User_created == _User_created)
							{
							return pair.Value;
							}
						}
						return null;
			}

						public DAO.Cocina_receta getBySpecial_image_id(long _Special_image_id)
			{
			    foreach (var pair in datos)
						{
							if(pair.Value.Special_image_id == _Special_image_id)
							{
							return pair.Value;
							}
						}
						return null;
			}

			
			 /// <summary>
			 /// Collects every record whose Name equals _Name into a new list, which is empty
			 /// rather than null when nothing matches. Each fillBy method scans all of datos, so
			 /// its cost grows with the number of records.
			 /// </summary>
			 public List<DAO.Cocina_receta> fillByName(string _Name)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Name == _Name)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillById_gastronomia(long _Id_gastronomia)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Id_gastronomia == _Id_gastronomia)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 /// <summary>
			 /// Matches only the first ingredient slot. Finding every record that uses an
			 /// ingredient in any slot needs all four fillById_ingrediente calls.
			 /// </summary>
			 public List<DAO.Cocina_receta> fillById_ingrediente1(long _Id_ingrediente1)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente1 == _Id_ingrediente1)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillById_ingrediente2(long _Id_ingrediente2)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente2 == _Id_ingrediente2)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillById_ingrediente3(long _Id_ingrediente3)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente3 == _Id_ingrediente3)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillById_ingrediente4(long _Id_ingrediente4)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Id_ingrediente4 == _Id_ingrediente4)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByPeso(long _Peso)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Peso == _Peso)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 /// <summary>
			 /// Exact float equality, as in getByAdecuacion: only records holding the identical
			 /// float value are collected.
			 /// </summary>
			 public List<DAO.Cocina_receta> fillByAdecuacion(float _Adecuacion)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Adecuacion == _Adecuacion)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByValoracion(float _Valoracion)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Valoracion == _Valoracion)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByTrending_start(float _Trending_start)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Trending_start == _Trending_start)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByTrending_grow(float _Trending_grow)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Trending_grow == _Trending_grow)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByTrending_decrease(float _Trending_decrease)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Trending_decrease == _Trending_decrease)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByTrending_date_change(float _Trending_date_change)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Trending_date_change == _Trending_date_change)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByTrending_current(float _Trending_current)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Trending_current == _Trending_current)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByHype(float _Hype)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Hype == _Hype)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByLaunch_date(float _Launch_date)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Launch_date == _Launch_date)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByRetire_date(float _Retire_date)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Retire_date == _Retire_date)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 public List<DAO.Cocina_receta> fillByUser_created(long _User_created)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.User_created == _User_created)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}

			 /// <summary>
			 /// Like the other fillBy scans, this reads datos directly rather than listaDatos, so
			 /// it never triggers a cache rebuild.
			 /// </summary>
			 public List<DAO.Cocina_receta> fillBySpecial_image_id(long _Special_image_id)
			{
			    List<DAO.Cocina_receta> ret = new List<DAO.Cocina_receta> ();
				foreach (var pair in datos)
						{
							if(pair.Value.Special_image_id == _Special_image_id)
							{
							ret.Add(pair.Value);
							}
						}
				return ret;
			}
			public static bool blocked = false;
		
    }
}
