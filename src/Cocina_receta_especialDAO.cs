/*
 * Keeps Cocina_receta_especial rows in memory, keyed by Id, and answers lookups, filtered
 * listings, bulk updates and bulk deletes over them. Writes go through save or Delete, which
 * update the Id dictionary and drop the cached value list. fill rebuilds that list on its next
 * call, so reads after a write see current rows. Cocina_receta_especials is a list wrapper that
 * refills itself from the shared DAOExcel.Cocina_receta_especial instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO{
	public class Cocina_receta_especialDAO
	{
		/// <summary>
		/// Primary store holding one row per Id; saving a row with an Id already present replaces
		/// the earlier row.
		/// </summary>
		public Dictionary<long,Cocina_receta_especial> datos ;
		/// <summary>
		/// Cached snapshot of datos.Values, null whenever it may be stale. Any method that changes
		/// datos must reset it to null, or fill will keep returning old rows.
		/// </summary>
		public List<Cocina_receta_especial> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Next Id to hand out; each save passes it to the row's autoincrement and keeps the value
		/// returned.
		/// </summary>
		private long au = 1;
		public static bool blocked = false;

		public Cocina_receta_especialDAO(){
			datos = new Dictionary<long,Cocina_receta_especial>();
		}
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored. Rows go through save one by one, so when Ids repeat the last
		/// row read is the one kept.
		/// </summary>
		public void load(List<Cocina_receta_especial> tabla){
			if(tabla == null) return;
			foreach(Cocina_receta_especial o in tabla){
				this.save (o);
			}
		}
		private void autoincrement(Cocina_receta_especial o){
			au = o.autoincrement (au);
		}
		/// <summary>
		/// The Id must be settled before it is used as the key, so autoincrement runs first.
		/// </summary>
		public void save(Cocina_receta_especial o){
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Removes by Id, not by reference, so any stored row with the same Id is dropped; false
		/// means that Id was absent.
		/// </summary>
		public bool Delete(Cocina_receta_especial o){
			if (this.datos.ContainsKey (o.Id)) {
				this.datos.Remove (o.Id);
				this.listaDatos = null;
				return true;
			}
			return false;
		}
		public Cocina_receta_especial getByid(long _pk){
			Cocina_receta_especial retorno = null;
			this.datos.TryGetValue (_pk, out retorno);
			return retorno;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy. A caller that adds to it or removes from it
		/// changes what later calls see until the next write.
		/// </summary>
		public List<Cocina_receta_especial> fill(){
			if (listaDatos == null) {
				listaDatos = this.datos.Values.ToList<Cocina_receta_especial> ();
			}
			return listaDatos;
		}
		/// <summary>
		/// With no predicate every stored Id is returned, in the order of the cached list.
		/// </summary>
		public List<long> GetIdsList(Predicate<Cocina_receta_especial> pred){
				List<long> result = new List<long> ();
				fill ();
				List<Cocina_receta_especial> fillData = null;
				if (pred == null) {
					fillData = listaDatos;
				} else {
					fillData = listaDatos.FindAll (pred);
				}

				foreach (Cocina_receta_especial o in fillData) {
					result.Add (o.Id);
				}
				return result;
		}
		/// <summary>
		/// Returns a new list, so sorting, shuffling and trimming never touch the cache. Example:
		/// 10 matches with limit 3 and no shuffle keep the first 3 in comparison order; a limit of
		/// 0 or -1 keeps all.
		/// </summary>
		public List<Cocina_receta_especial> FillData (Predicate<Cocina_receta_especial> pred, Comparison<Cocina_receta_especial> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Cocina_receta_especial> result = new List<Cocina_receta_especial> ();
			if(pred != null){
				fill ();
				// A single unsorted, unshuffled result needs only the first match, so Find stops
				// early instead of scanning every row.
				if(limit == 1 && !isShuffle && comp == null){
					Cocina_receta_especial tmp = listaDatos.Find (pred);
					if(tmp != null) result.Add (tmp);
				}else{
					result.AddRange(listaDatos.FindAll (pred));
				}
			}else{
				result.AddRange(fill ());
			}
			// Shuffling takes precedence: when isShuffle is set, comp is ignored.
			if(isShuffle){
				result.Shuffle ();
			}else if(comp != null){
				result.Sort (comp);
			}
			if (limit > 0 && limit < result.Count) {
				result.RemoveRange (limit, result.Count - limit);
			}
			return result;
		}
		public delegate void UpdateFunction(Cocina_receta_especial obj);
		/// <summary>
		/// Applies the callback to each matching row in place, and with no predicate every row is
		/// passed. A null callback does nothing beyond building the cache.
		/// </summary>
		public void UpdateData(Cocina_receta_especialDAO.UpdateFunction _updateFunc, Predicate<Cocina_receta_especial> pred){
			fill ();
			List<Cocina_receta_especial> fillData = null;
			if (pred == null) {
				fillData = listaDatos;
			} else {
				fillData = listaDatos.FindAll (pred);
			}
			if(_updateFunc != null){
				foreach (Cocina_receta_especial o in fillData) {
					_updateFunc (o);
				}
			}
		}
		/// <summary>
		/// With no predicate every row is deleted. Each row's own Delete is called. If that reaches
		/// this class's Delete, it only nulls the field pointing to the cached list, so the list
		/// being walked is not changed mid-loop.
		/// </summary>
		public void DeleteData(Predicate<Cocina_receta_especial> pred){
			fill ();
			List<Cocina_receta_especial> fillData = null;
			if (pred == null) {
				fillData = listaDatos;
			} else {
				fillData = listaDatos.FindAll (pred);
			}
			foreach (Cocina_receta_especial o in fillData) {
				o.Delete ();
			}
		}
		/// <summary>
		/// Scans linearly and returns the first row whose Nombre equals the argument by string
		/// value, in dictionary enumeration order, or null when none matches. The other getBy
		/// methods follow the same pattern for their fields.
		/// </summary>
		public Cocina_receta_especial getByNombre(string _Nombre){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Nombre == _Nombre){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByGastronomia(long _Gastronomia){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Gastronomia == _Gastronomia){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente1(long _Ingrediente1){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente1 == _Ingrediente1){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente2(long _Ingrediente2){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente2 == _Ingrediente2){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente3(long _Ingrediente3){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente3 == _Ingrediente3){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente4(long _Ingrediente4){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente4 == _Ingrediente4){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_especial getByValoracion(long _Valoracion){
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Valoracion == _Valoracion){
					return kvp.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Collects every matching row rather than the first, and returns an empty list, never
		/// null, when nothing matches. The fillBy methods below work the same way.
		/// </summary>
		public List<Cocina_receta_especial> fillByNombre(string _Nombre){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Nombre == _Nombre){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByGastronomia(long _Gastronomia){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Gastronomia == _Gastronomia){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByIngrediente1(long _Ingrediente1){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente1 == _Ingrediente1){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByIngrediente2(long _Ingrediente2){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente2 == _Ingrediente2){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByIngrediente3(long _Ingrediente3){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente3 == _Ingrediente3){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByIngrediente4(long _Ingrediente4){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Ingrediente4 == _Ingrediente4){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_especial> fillByValoracion(long _Valoracion){
			List<Cocina_receta_especial> retorno = new List<Cocina_receta_especial>();
			foreach(KeyValuePair<long,Cocina_receta_especial> kvp in this.datos){
				if(kvp.Value.Valoracion == _Valoracion){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
	}
	/// <summary>
	/// List wrapper whose methods discard its current contents and copy rows from the shared
	/// DAOExcel.Cocina_receta_especial instance.
	/// </summary>
	public class Cocina_receta_especials: List<Cocina_receta_especial>{
		public Cocina_receta_especials():base(){}
		public Cocina_receta_especials(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear ();
			// AddRange copies the references out of the cache, so later edits to this list leave
			// the DAO's cached list as it was.
			this.AddRange (DAOExcel.Cocina_receta_especial.fill ());
		}

		public void FillData (Predicate<Cocina_receta_especial> pred, Comparison<Cocina_receta_especial> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Cocina_receta_especial.FillData (pred, comp, limit, isShuffle));
		}
	}

}
