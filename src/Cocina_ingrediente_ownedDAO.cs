/*
 * Keeps Cocina_ingrediente_owned rows in memory, in a dictionary keyed by Id, with a lazily built
 * list copy for queries. Rows here have setters, and isReadOnly is false. save numbers rows whose
 * Id is 0 from a shared counter, stores them by Id and drops the cached list. fill rebuilds that
 * list on demand for the predicate-based queries. The getBy and fillBy methods scan the dictionary
 * per column.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class Cocina_ingrediente_ownedDAO { 
		public Dictionary<long, Cocina_ingrediente_owned> datos;
		/// <summary>
		/// Null whenever datos has changed since the last fill.
		/// </summary>
		public List<Cocina_ingrediente_owned> listaDatos;
		public const bool isReadOnly = false;
		/// <summary>
		/// Counter passed to each saved row's autoincrement; it ends one past the highest Id seen.
		/// </summary>
		long au = 1;
		public static bool blocked = false;

		public Cocina_ingrediente_ownedDAO() {
			datos = new Dictionary<long, Cocina_ingrediente_owned>();
		}

		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Skips a null table. Rows are saved in list order, so unnumbered rows get consecutive
		/// ids.
		/// </summary>
		public void load(List<Cocina_ingrediente_owned> tabla){
			if (tabla == null)
				return;

			foreach (var mapa in tabla) {
				save(mapa);
			}
		}

		void autoincrement(Cocina_ingrediente_owned o){
			au = o.autoincrement(au);
		}
		
		/// <summary>
		/// Numbering comes first, so the dictionary key is the final Id. A row changed after saving
		/// keeps its entry, because it is stored by reference.
		/// </summary>
		public void save(Cocina_ingrediente_owned o){
			autoincrement(o);
			datos [o.Id] = o;
			listaDatos = null;
		}

		public delegate void UpdateFunction(Cocina_ingrediente_owned obj);

		/// <summary>
		/// Removes by Id. Returns true only if that key existed.
		/// </summary>
		public bool Delete(Cocina_ingrediente_owned o){
			if (datos.ContainsKey(o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null; 
				return true;
			} else {
				return false;
			}
		}
		public Cocina_ingrediente_owned getByid(long _pk){
			Cocina_ingrediente_owned ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		
		/// <summary>
		/// Callers get the shared cache list, which stays valid until the next change to datos.
		/// </summary>
		public List<Cocina_ingrediente_owned> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Cocina_ingrediente_owned > pred) {
			var retval = new List<long>();
			this.fill();
			List<Cocina_ingrediente_owned> pat=null;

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
		/// Example: pred matching 8 rows, no comp, limit 5 returns the first five in cache order.
		/// With limit 1 and no comp or shuffle, Find returns at most the first match.
		/// </summary>
		public List<Cocina_ingrediente_owned> FillData(Predicate<Cocina_ingrediente_owned > pred, Comparison<Cocina_ingrediente_owned> comp = null, int limit = -1, bool isShuffle = false) {
			var retval = new List<Cocina_ingrediente_owned>();
			if (pred != null) {
				this.fill();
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
			if (isShuffle) {
				// When isShuffle is set, comp is ignored.
				retval.Shuffle();
			} else if (comp != null) {
				retval.Sort(comp);
			}
			if (limit > 0 && limit < retval.Count) {
				retval.RemoveRange(limit, retval.Count - limit);
			}
			return retval;
		}

		/// <summary>
		/// Changes rows in place without calling save. Fields used as keys, such as Id, are not
		/// re-indexed.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_owned > pred) {
			this.fill();
			List<Cocina_ingrediente_owned> pat=null;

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
		/// pat is gathered before removal starts, so Delete dropping the cache does not affect the
		/// loop.
		/// </summary>
		public void DeleteData(Predicate<Cocina_ingrediente_owned > pred) {
			this.fill();
			List<Cocina_ingrediente_owned> pat=null;

			if (pred == null) {
				pat = this.listaDatos;
			} else {
				pat = listaDatos.FindAll(pred);
			}
			foreach(var other in pat) {
				other.Delete();
			}
		}
		public Cocina_ingrediente_owned getById_ingrediente(long _Id_ingrediente) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_ingrediente == _Id_ingrediente) {
					return item;
				}
			}
			return null;
		}
		public Cocina_ingrediente_owned getByCantidad(long _Cantidad) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Cantidad == _Cantidad) {
					return item;
				}
			}
			return null;
		}
		public Cocina_ingrediente_owned getById_savegame(long _Id_savegame) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_savegame == _Id_savegame) {
					return item;
				}
			}
			return null;
		}
		/// <summary>
		/// Compares the float Date with exact equality, so only an identical value matches.
		/// </summary>
		public Cocina_ingrediente_owned getByDate(float _Date) {
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Date == _Date) {
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Linear scan in dictionary order. Returns an empty list if nothing matches.
		/// </summary>
		public List<Cocina_ingrediente_owned> fillById_ingrediente(long _Id_ingrediente){
			var retval = new List<Cocina_ingrediente_owned>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_ingrediente == _Id_ingrediente) {
					retval.Add(item);
				}
			}
			return retval;
		}
		public List<Cocina_ingrediente_owned> fillByCantidad(long _Cantidad){
			var retval = new List<Cocina_ingrediente_owned>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Cantidad == _Cantidad) {
					retval.Add(item);
				}
			}
			return retval;
		}
		public List<Cocina_ingrediente_owned> fillById_savegame(long _Id_savegame){
			var retval = new List<Cocina_ingrediente_owned>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Id_savegame == _Id_savegame) {
					retval.Add(item);
				}
			}
			return retval;
		}
		public List<Cocina_ingrediente_owned> fillByDate(float _Date){
			var retval = new List<Cocina_ingrediente_owned>();
			foreach(var pair in datos) {
				var item=pair.Value;
				if (item.Date == _Date) {
					retval.Add(item);
				}
			}
			return retval;
		}
		
		}
}
