/*
 * Keeps Moral_system_data rows in memory keyed by Id, with the same lookup and query operations as
 * the other table stores here. datos holds the rows. listaDatos is a cached list of them that fill
 * builds on demand and that save, Delete and clear null out, so queries call fill before reading
 * it. Ids come from the au counter as rows are saved or loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using UnityEngine;

namespace DAO
{
	public class Moral_system_dataDAO
	{

		public static bool blocked = false;

		public Dictionary<long, Moral_system_data> datos;
		public List<Moral_system_data> listaDatos;
		private long au = 1;
		public const bool isReadOnly = true;

		public Moral_system_dataDAO()
			: base()
		{
			datos = new Dictionary<long, Moral_system_data> ();
		}

		public void clear()
		{
			datos.Clear ();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored. Rows are saved in list order, so an explicit Id raises the
		/// counter only for rows loaded after it.
		/// </summary>
		public void load(List<Moral_system_data> tabla)
		{
			if (tabla == null) { return; }
			foreach (Moral_system_data o in tabla)
			{
				save (o);
			}
		}
			
		private void autoincrement(Moral_system_data o)
		{

			au = o.autoincrement (au);

		}
		/// <summary>
		/// Assigns an Id if needed, then overwrites any row with the same Id and invalidates the
		/// cached list.
		/// </summary>
		public void save(Moral_system_data o)
		{
			this.autoincrement (o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Moral_system_data o)
		{
			if (datos.ContainsKey (o.Id))
			{
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null when no row has the Id.
		/// </summary>
		public Moral_system_data getByid(long _pk)
		{
			Moral_system_data o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}
		/// <summary>
		/// Rebuilds only after a change, and hands back the cached list itself.
		/// </summary>
		public List<Moral_system_data> fill()
		{
			if (listaDatos == null)
			{
				listaDatos = datos.Values.ToList<Moral_system_data> ();
			}
			return listaDatos;
		}

		public delegate void UpdateFunction(Moral_system_data obj);

		public List<long> GetIdsList(Predicate<Moral_system_data> pred)
		{
			List<long> lret = new List<long>();
			fill ();

			List<Moral_system_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);

			foreach (Moral_system_data obj in listaGet)
			{
				lret.Add (obj.Id);
			}

			return lret;
		}

		/// <summary>
		/// Works on a fresh list, so callers may reorder or trim it freely. E.g. limit 1 with no
		/// comp or shuffle uses Find and returns at most one row, while a limit of 0 or less
		/// returns every match.
		/// </summary>
		public List<Moral_system_data> FillData(Predicate<Moral_system_data> pred, Comparison<Moral_system_data> comp=null, int limit = -1, bool isShuffle = false)
		{
			List<Moral_system_data> listaRet = new List<Moral_system_data> ();

			if (pred != null)
			{
				fill ();

				if (limit == 1 && !isShuffle && comp==null)
				{
					Moral_system_data objaux = listaDatos.Find (pred);
					if (objaux != null)
					{
						listaRet.Add (objaux);
					}
				}
				else
				{
					listaRet.AddRange (listaDatos.FindAll (pred));
				}
			}
			else
			{
				listaRet.AddRange (fill ());
			}

			// When isShuffle is true, comp is not applied.
			if (isShuffle)
			{
				listaRet.Shuffle ();
			}
			else if (comp != null)
			{
				listaRet.Sort (comp);
			}

			if ((limit > 0) && (limit < listaRet.Count))
			{
				listaRet.RemoveRange (limit, listaRet.Count - limit);
			}

			return listaRet;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Moral_system_data> pred)
		{
			fill ();

			List<Moral_system_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);
			
			if (_updateFunc != null)
			{
				foreach (Moral_system_data obj in listaGet)
				{
					_updateFunc (obj);
				}
			}
		}

		/// <summary>
		/// Removal runs through each object's Delete, which targets the DAOExcel.Moral_system_data
		/// store rather than this instance directly.
		/// </summary>
		public void DeleteData(Predicate<Moral_system_data> pred)
		{
			fill ();

			List<Moral_system_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);

			foreach (Moral_system_data obj in listaGet)
			{
				obj.Delete ();
			}
		}

		// getters básicos o by atributo único

		public Moral_system_data getByType(string _Type)
		{
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Type == _Type)
				{
					return kv.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Float fields are matched with exact ==, so a value that differs only by rounding finds
		/// nothing; the first row enumerated wins.
		/// </summary>
		public Moral_system_data getBySubs(float _Subs)
		{
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Subs == _Subs)
				{
					return kv.Value;
				}
			}
			return null;
		}

		public Moral_system_data getByDuration(float _Duration)
		{
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Duration == _Duration)
				{
					return kv.Value;
				}
			}
			return null;
		}

		// fillers básicos o by atributo único

		public List<Moral_system_data> fillByType(string _Type)
		{
			List<Moral_system_data> lista = new List<Moral_system_data>();
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Type == _Type)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

		/// <summary>
		/// Returns every row with exactly equal Subs, or an empty list.
		/// </summary>
		public List<Moral_system_data> fillBySubs(float _Subs)
		{
			List<Moral_system_data> lista = new List<Moral_system_data>();
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Subs == _Subs)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

		public List<Moral_system_data> fillByDuration(float _Duration)
		{
			List<Moral_system_data> lista = new List<Moral_system_data>();
			foreach (KeyValuePair<long, Moral_system_data> kv in datos)
			{
				if (kv.Value.Duration == _Duration)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

	}
}
