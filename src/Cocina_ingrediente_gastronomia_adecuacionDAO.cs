/*
 * Keeps Cocina_ingrediente_gastronomia_adecuacion rows in memory, in a dictionary keyed by Id. A
 * list copy of the values is built lazily for queries. load and save assign ids through the row's
 * autoincrement with a shared counter. Every change to the dictionary drops the cached list, so
 * the next fill rebuilds it. Queries filter, sort, shuffle or cap that list. The getBy and fillBy
 * methods scan the dictionary directly.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class Cocina_ingrediente_gastronomia_adecuacionDAO { 
		/// <summary>
		/// Main store. Each row sits under its current Id, so saving a second row with the same Id
		/// replaces the first.
		/// </summary>
		public Dictionary<long, Cocina_ingrediente_gastronomia_adecuacion> datos;
		/// <summary>
		/// Cache of datos.Values. Null means it must be rebuilt by fill.
		/// </summary>
		public List<Cocina_ingrediente_gastronomia_adecuacion> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Next id to hand out. It only grows, and never drops below one more than the largest Id
		/// saved so far.
		/// </summary>
		long au = 1;
		public static bool blocked = false;

		public Cocina_ingrediente_gastronomia_adecuacionDAO() {
			datos = new Dictionary<long, Cocina_ingrediente_gastronomia_adecuacion>();
		}

		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table does nothing. Rows are saved one at a time, so ids of 0 are numbered in
		/// list order.
		/// </summary>
		public void load(List<Cocina_ingrediente_gastronomia_adecuacion> tabla){
			if (tabla == null)
				return;

			foreach (var mapa in tabla) {
				save(mapa);
			}
		}

		void autoincrement(Cocina_ingrediente_gastronomia_adecuacion o){
			au = o.autoincrement(au);
		}
		
		/// <summary>
		/// autoincrement must run before o.Id is used as the key; otherwise rows without an id
		/// would all land under key 0.
		/// </summary>
		public void save(Cocina_ingrediente_gastronomia_adecuacion o){
			autoincrement(o);
			datos [o.Id] = o;
			listaDatos = null;
		}

		public delegate void UpdateFunction(Cocina_ingrediente_gastronomia_adecuacion obj);

		/// <summary>
		/// Looks the row up by its Id only. It returns false when that Id is absent, and leaves the
		/// cache alone in that case.
		/// </summary>
		public bool Delete(Cocina_ingrediente_gastronomia_adecuacion o){
			if (datos.ContainsKey(o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null; 
				return true;
			} else {
				return false;
			}
		}
		public Cocina_ingrediente_gastronomia_adecuacion getByid(long _pk){
			Cocina_ingrediente_gastronomia_adecuacion ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		
		/// <summary>
		/// Returns the cached list itself, not a copy, until the next save, Delete or clear sets it
		/// back to null.
		/// </summary>
		public List<Cocina_ingrediente_gastronomia_adecuacion> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Cocina_ingrediente_gastronomia_adecuacion > pred) {
			var retval = new List<long>();
			this.fill();
			List<Cocina_ingrediente_gastronomia_adecuacion> pat=null;

			if (pred == null) {
				pat = this.listaDatos;
			} else {
				pat = listaDatos.FindAll(pred);
			}
			foreach(var other in pat) {
				retval.Add(other.Id);
			}
			return retval;
		}

		/// <summary>
		/// A null pred takes every row. limit of zero or below means no cap.
		/// </summary>
		public List<Cocina_ingrediente_gastronomia_adecuacion> FillData(Predicate<Cocina_ingrediente_gastronomia_adecuacion > pred, Comparison<Cocina_ingrediente_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false) {
			var retval = new List<Cocina_ingrediente_gastronomia_adecuacion>();
			if (pred != null) {
				this.fill();
				// A single match with no ordering needs only the first hit, so Find stops early
				// instead of scanning everything.
				if (limit == 1 && !isShuffle && comp == null) {
					var itemAdd = listaDatos.Find(pred);
					if (itemAdd != null) {
						retval.Add(itemAdd);
					}
				} else {
					retval.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				retval.AddRange(fill());
			}
			// Shuffling takes precedence: when isShuffle is true, comp is not applied.
			if (isShuffle) {
				retval.Shuffle();
			} else if (comp != null) {
				retval.Sort(comp);
			}
			// Example: with 10 results and limit 3, RemoveRange(3, 7) keeps the first three.
			if (limit > 0 && limit < retval.Count) {
				retval.RemoveRange(limit, retval.Count - limit);
			}
			return retval;
		}

		/// <summary>
		/// Applies _updateFunc to each matching row in place. With a null pred it applies to every
		/// row. A null _updateFunc does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_gastronomia_adecuacion > pred) {
			this.fill();
			List<Cocina_ingrediente_gastronomia_adecuacion> pat=null;

			if (pred == null) {
				pat = this.listaDatos;
			} else {
				pat = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach(var other in pat) {
					_updateFunc(other);
				}
			}
		}

		/// <summary>
		/// Each matching row removes itself through its own Delete. pat keeps the list gathered
		/// before any removal.
		/// </summary>
		public void DeleteData(Predicate<Cocina_ingrediente_gastronomia_adecuacion > pred) {
			this.fill();
			List<Cocina_ingrediente_gastronomia_adecuacion> pat=null;

			if (pred == null) {
				pat = this.listaDatos;
			} else {
				pat = listaDatos.FindAll(pred);
			}
			foreach(var other in pat) {
				other.Delete();
			}
		}
		/// <summary>
		/// Returns the first match in dictionary enumeration order, or null if there is none.
		/// </summary>
		public Cocina_ingrediente_gastronomia_adecuacion getById_familia(long _Id_familia) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_familia == _Id_familia) {
					return item;
				}
			}
			return null;
		}
		public Cocina_ingrediente_gastronomia_adecuacion getById_gastronomia(long _Id_gastronomia) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_gastronomia == _Id_gastronomia) {
					return item;
				}
			}
			return null;
		}
		public Cocina_ingrediente_gastronomia_adecuacion getByAdecuacion(long _Adecuacion) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Adecuacion == _Adecuacion) {
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Full scan; returns an empty list when nothing matches.
		/// </summary>
		public List<Cocina_ingrediente_gastronomia_adecuacion> fillById_familia(long _Id_familia){
			var retval = new List<Cocina_ingrediente_gastronomia_adecuacion>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_familia == _Id_familia) {
					retval.Add(item);
				}
			}
			return retval;
		}
		public List<Cocina_ingrediente_gastronomia_adecuacion> fillById_gastronomia(long _Id_gastronomia){
			var retval = new List<Cocina_ingrediente_gastronomia_adecuacion>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_gastronomia == _Id_gastronomia) {
					retval.Add(item);
				}
			}
			return retval;
		}
		public List<Cocina_ingrediente_gastronomia_adecuacion> fillByAdecuacion(long _Adecuacion){
			var retval = new List<Cocina_ingrediente_gastronomia_adecuacion>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Adecuacion == _Adecuacion) {
					retval.Add(item);
				}
			}
			return retval;
		}

		}
}
