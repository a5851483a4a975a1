/*
 * Keeps an in-memory table of Cocina_ingrediente_adecuacion rows keyed by Id, answers lookups and
 * filtered, sorted or trimmed queries over it, and lets a List subclass refill itself from the
 * shared DAOExcel.Cocina_ingrediente_adecuacion member. Every write goes through save or Delete,
 * which update the datos dictionary and drop the listaDatos cache. fill rebuilds that cache on the
 * next read, so queries after a write see the new contents. Ids come from the au counter, which is
 * advanced by each row's own autoincrement as rows are saved.
 */
using DAO;
using System;
using System.Collections.Generic;
namespace DAO
{
	public class Cocina_ingrediente_adecuacionDAO
	{
		/// <summary>
		/// Primary store from Id to row; saving a row whose Id is already present replaces the
		/// stored row.
		/// </summary>
		public Dictionary<long, Cocina_ingrediente_adecuacion> datos;

		/// <summary>
		/// Cached snapshot of datos.Values, set to null whenever datos changes.
		/// </summary>
		public List<Cocina_ingrediente_adecuacion> listaDatos;

		/** no se puede modificar la tabla **/
		public const bool isReadOnly = true;

		/// <summary>
		/// Next Id to hand out, starting at 1; clear leaves it as it is, so Ids keep counting after
		/// a reload.
		/// </summary>
		private long au = 1;

		public Cocina_ingrediente_adecuacionDAO()
		{
			datos = new Dictionary<long, Cocina_ingrediente_adecuacion>();
		}

		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored; otherwise rows are saved in order, so a later row with the same
		/// Id wins.
		/// </summary>
		public void load(List<Cocina_ingrediente_adecuacion> tabla)
		{
			if (tabla == null)
			{
				return;
			}
			foreach (Cocina_ingrediente_adecuacion item in tabla)
			{
				save(item);
			}
		}

		private void autoincrement(Cocina_ingrediente_adecuacion o)
		{
			au = o.autoincrement(au);
		}

		/// <summary>
		/// autoincrement runs first because o.Id is used as the key on the next line.
		/// </summary>
		public void save(Cocina_ingrediente_adecuacion o)
		{
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Matches by Id only; returns false and changes nothing when no row has that Id.
		/// </summary>
		public bool Delete(Cocina_ingrediente_adecuacion o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Cocina_ingrediente_adecuacion getByid(long _pk)
		{
			datos.TryGetValue(_pk, out Cocina_ingrediente_adecuacion value);
			return value;
		}

		/// <summary>
		/// Returns the cache object itself, in the dictionary's enumeration order, so changes a
		/// caller makes to it last until the next write resets the cache.
		/// </summary>
		public List<Cocina_ingrediente_adecuacion> fill()
		{
			if (listaDatos == null)
			{
				listaDatos = new List<Cocina_ingrediente_adecuacion>(datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Cocina_ingrediente_adecuacion> pred)
		{
			List<long> list = new List<long>();
			fill();
			List<Cocina_ingrediente_adecuacion> list2 = null;
			if (pred == null)
			{
				list2 = listaDatos;
			}
			else
			{
				list2 = listaDatos.FindAll(pred);
			}
			foreach (Cocina_ingrediente_adecuacion item in list2)
			{
				list.Add(item.Id);
			}
			return list;
		}

		/// <summary>
		/// The result is always a new list, so sorting or shuffling never reorders the cache. With
		/// limit 1, no comparer and no shuffle, Find stops at the first match, which is the same
		/// row FindAll would put first. When isShuffle is true, comp is ignored.
		/// </summary>
		public List<Cocina_ingrediente_adecuacion> FillData(Predicate<Cocina_ingrediente_adecuacion> pred, Comparison<Cocina_ingrediente_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Cocina_ingrediente_adecuacion> list = new List<Cocina_ingrediente_adecuacion>();
			if (pred != null)
			{
				fill();
				if (limit == 1 && !isShuffle && comp == null)
				{
					Cocina_ingrediente_adecuacion item = listaDatos.Find(pred);
					if (item != null)
					{
						list.Add(item);
					}
				}
				else
				{
					list.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
			{
				list.AddRange(fill());
			}
			if (isShuffle)
			{
				list.Shuffle();
			}
			else if (comp != null)
			{
				list.Sort(comp);
			}
			// Any positive limit trims, on every path. A limit of 0 or below never trims. For
			// example, limit 3 on 10 rows removes 7, leaving 3.
			if (limit > 0 && limit < list.Count)
			{
				list.RemoveRange(limit, list.Count - limit);
			}
			return list;
		}

		/// <summary>
		/// A null predicate passes every row to the function, and a null function does nothing;
		/// rows are changed in place.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_adecuacion> pred)
		{
			fill();
			List<Cocina_ingrediente_adecuacion> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null)
			{
				foreach (Cocina_ingrediente_adecuacion item in list)
				{
					_updateFunc(item);
				}
			}
		}

		/// <summary>
		/// A null predicate deletes every row; each row's own Delete is called.
		/// </summary>
		public void DeleteData(Predicate<Cocina_ingrediente_adecuacion> pred)
		{
			fill();
			List<Cocina_ingrediente_adecuacion> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			foreach (Cocina_ingrediente_adecuacion item in list)
			{
				item.Delete();
			}
		}

		/// <summary>
		/// Linear scan returning the first match in dictionary order, or null; the getBy methods
		/// below work the same way.
		/// </summary>
		public Cocina_ingrediente_adecuacion getById_familia1(long _Id_familia1)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Id_familia1 == _Id_familia1)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_adecuacion getById_familia2(long _Id_familia2)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Id_familia2 == _Id_familia2)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_adecuacion getByAdecuacion(long _Adecuacion)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Adecuacion == _Adecuacion)
				{
					return dato.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every match into a new list, which is empty when none match.
		/// </summary>
		public List<Cocina_ingrediente_adecuacion> fillById_familia1(long _Id_familia1)
		{
			List<Cocina_ingrediente_adecuacion> list = new List<Cocina_ingrediente_adecuacion>();
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Id_familia1 == _Id_familia1)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_adecuacion> fillById_familia2(long _Id_familia2)
		{
			List<Cocina_ingrediente_adecuacion> list = new List<Cocina_ingrediente_adecuacion>();
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Id_familia2 == _Id_familia2)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_adecuacion> fillByAdecuacion(long _Adecuacion)
		{
			List<Cocina_ingrediente_adecuacion> list = new List<Cocina_ingrediente_adecuacion>();
			foreach (KeyValuePair<long, Cocina_ingrediente_adecuacion> dato in datos)
			{
				if (dato.Value.Adecuacion == _Adecuacion)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		/** permite bloquear las updates **/
		public static bool blocked = false;

		public delegate void UpdateFunction(Cocina_ingrediente_adecuacion obj);
	}
	/// <summary>
	/// List whose GetAll and FillData replace its whole contents with results from
	/// DAOExcel.Cocina_ingrediente_adecuacion.
	/// </summary>
	public class Cocina_ingrediente_adecuacions : List<Cocina_ingrediente_adecuacion>
	{
		public Cocina_ingrediente_adecuacions()
		{
		}

		/// <summary>
		/// initsize only sets the starting capacity; the list is still empty.
		/// </summary>
		public Cocina_ingrediente_adecuacions(int initsize)
			: base(initsize)
		{
		}

		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Cocina_ingrediente_adecuacion.fill());
		}

		public void FillData(Predicate<Cocina_ingrediente_adecuacion> pred, Comparison<Cocina_ingrediente_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange(DAOExcel.Cocina_ingrediente_adecuacion.FillData(pred, comp, limit, isShuffle));
		}
	}
}
