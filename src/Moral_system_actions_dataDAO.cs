/*
 * Keeps Moral_system_actions_data rows in memory keyed by Id and answers queries over them. datos
 * is the store of record. listaDatos is a lazily built list of its values: fill creates it, and
 * save, Delete and clear reset it to null, so every query calls fill first to see the current
 * contents. load feeds rows through save, which assigns Ids from the au counter. The query methods
 * filter, sort, shuffle or trim copies of that list, while the getBy and fillBy helpers scan datos
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using UnityEngine;

namespace DAO
{
	public class Moral_system_actions_dataDAO
	{

		public static bool blocked = false;

		public Dictionary<long, Moral_system_actions_data> datos;
		public List<Moral_system_actions_data> listaDatos;
		/// <summary>
		/// Next Id to hand out; it starts at 1, so a saved row never keeps Id 0.
		/// </summary>
		private long au = 1;
		public const bool isReadOnly = true;

		public Moral_system_actions_dataDAO()
			: base()
		{
			datos = new Dictionary<long, Moral_system_actions_data> ();
		}

		public void clear()
		{
			datos.Clear ();
			listaDatos = null;
		}

		public void load(List<Moral_system_actions_data> tabla)
		{
			if (tabla == null) { return; }
			foreach (Moral_system_actions_data o in tabla)
			{
				save (o);
			}
		}
			
		private void autoincrement(Moral_system_actions_data o)
		{

			au = o.autoincrement (au);

		}
		/// <summary>
		/// Storing under an Id already present replaces the earlier row, and the cached list is
		/// dropped so fill rebuilds it.
		/// </summary>
		public void save(Moral_system_actions_data o)
		{
			this.autoincrement (o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Removes whatever row is stored under o's Id, and returns false when that Id is absent.
		/// </summary>
		public bool Delete(Moral_system_actions_data o)
		{
			if (datos.ContainsKey (o.Id))
			{
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Moral_system_actions_data getByid(long _pk)
		{
			Moral_system_actions_data o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}
		/// <summary>
		/// Returns the cached list itself rather than a copy, so callers that change it change what
		/// later queries see until the next save or Delete.
		/// </summary>
		public List<Moral_system_actions_data> fill()
		{
			if (listaDatos == null)
			{
				listaDatos = datos.Values.ToList<Moral_system_actions_data> ();
			}
			return listaDatos;
		}

		public delegate void UpdateFunction(Moral_system_actions_data obj);

		public List<long> GetIdsList(Predicate<Moral_system_actions_data> pred)
		{
			List<long> lret = new List<long>();
			fill ();

			List<Moral_system_actions_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);

			foreach (Moral_system_actions_data obj in listaGet)
			{
				lret.Add (obj.Id);
			}

			return lret;
		}

		/// <summary>
		/// A null pred takes every row, and limit 1 with no sort or shuffle stops at the first
		/// match. Shuffling takes precedence, so comp is ignored when isShuffle is set. A limit of
		/// 0 or below keeps everything; e.g. 10 matches with limit 3 drop the last 7.
		/// </summary>
		public List<Moral_system_actions_data> FillData(Predicate<Moral_system_actions_data> pred, Comparison<Moral_system_actions_data> comp=null, int limit = -1, bool isShuffle = false)
		{
			List<Moral_system_actions_data> listaRet = new List<Moral_system_actions_data> ();

			if (pred != null)
			{
				fill ();

				if (limit == 1 && !isShuffle && comp==null)
				{
					Moral_system_actions_data objaux = listaDatos.Find (pred);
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

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Moral_system_actions_data> pred)
		{
			fill ();

			List<Moral_system_actions_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);
			
			// Objects are passed by reference, so changes made by _updateFunc land on the stored
			// rows; a null _updateFunc does nothing.
			if (_updateFunc != null)
			{
				foreach (Moral_system_actions_data obj in listaGet)
				{
					_updateFunc (obj);
				}
			}
		}

		public void DeleteData(Predicate<Moral_system_actions_data> pred)
		{
			fill ();

			List<Moral_system_actions_data> listaGet = null;
			if (pred == null)
				listaGet = listaDatos;
			else
				listaGet = listaDatos.FindAll (pred);

			// Each row is removed through its own Delete, which goes to the DAOExcel store rather
			// than straight to this instance's datos.
			foreach (Moral_system_actions_data obj in listaGet)
			{
				obj.Delete ();
			}
		}

		// getters básicos o by atributo único

		public Moral_system_actions_data getByType(string _Type)
		{
			// Returns whichever match the dictionary enumerates first, or null when none matches.
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Type == _Type)
				{
					return kv.Value;
				}
			}
			return null;
		}

		public Moral_system_actions_data getByAction(string _Action)
		{
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Action == _Action)
				{
					return kv.Value;
				}
			}
			return null;
		}

		public Moral_system_actions_data getBySubs(long _Subs)
		{
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Subs == _Subs)
				{
					return kv.Value;
				}
			}
			return null;
		}

		public Moral_system_actions_data getByAdd(long _Add)
		{
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Add == _Add)
				{
					return kv.Value;
				}
			}
			return null;
		}

		// fillers básicos o by atributo único

		public List<Moral_system_actions_data> fillByType(string _Type)
		{
			List<Moral_system_actions_data> lista = new List<Moral_system_actions_data>();
			// Collects every row whose Type equals _Type; the result is an empty list, never null,
			// when none does.
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Type == _Type)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

		public List<Moral_system_actions_data> fillByAction(string _Action)
		{
			List<Moral_system_actions_data> lista = new List<Moral_system_actions_data>();
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Action == _Action)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

		public List<Moral_system_actions_data> fillBySubs(long _Subs)
		{
			List<Moral_system_actions_data> lista = new List<Moral_system_actions_data>();
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Subs == _Subs)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

		public List<Moral_system_actions_data> fillByAdd(long _Add)
		{
			List<Moral_system_actions_data> lista = new List<Moral_system_actions_data>();
			foreach (KeyValuePair<long, Moral_system_actions_data> kv in datos)
			{
				if (kv.Value.Add == _Add)
				{
					lista.Add(kv.Value);
				}
			}
			return lista;
		}

	}
}
