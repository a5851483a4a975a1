/*
 * Keeps Cocina_ingrediente_tienda rows in memory, keyed by Id in datos, and serves lookups,
 * filtered and ordered queries, bulk updates and bulk deletes over them. save and Delete change
 * datos and drop the cached list listaDatos. fill rebuilds that list from datos when it is next
 * needed, and every query that reads listaDatos calls fill first. The au counter passes through
 * each row's autoincrement on save, so rows added by load and rows saved later draw on the same Id
 * sequence.
 */
using System;
using System.Collections.Generic;

namespace DAO 
{
	public class Cocina_ingrediente_tiendaDAO
	{
		/// <summary>
		/// Primary store. Saving a row whose Id is already present replaces the earlier row.
		/// </summary>
		public Dictionary<long,Cocina_ingrediente_tienda> datos;
		public static bool blocked = false;
		public delegate void UpdateFunction(Cocina_ingrediente_tienda obj);
			
		/// <summary>
		/// Snapshot of datos.Values, set to null whenever it may be stale. Read it through fill
		/// rather than directly.
		/// </summary>
		public List<Cocina_ingrediente_tienda> listaDatos;
		public const bool isReadOnly=false;
		/// <summary>
		/// Counter handed to each row's autoincrement. save replaces it with whatever value that
		/// call returns.
		/// </summary>
		private long au=1;

		public Cocina_ingrediente_tiendaDAO()
		{
			datos=new Dictionary<long , Cocina_ingrediente_tienda>();
		}
		public void clear()
		{
			datos.Clear();
			// Dropping the cache makes the next fill build an empty list instead of returning old
			// rows. au is not reset, so Ids keep counting from where they were.
			listaDatos=null;
		}
		public void load(List<Cocina_ingrediente_tienda> tabla)
		{
			if (tabla== null) return;
			foreach (Cocina_ingrediente_tienda o in tabla) 
			{
				save (o);
			}
		}
		private void autoincrement(Cocina_ingrediente_tienda o)
		{
			au = o.autoincrement (au);
		}

		public void save(Cocina_ingrediente_tienda o)
		{
			// The row's autoincrement runs before indexing, so datos is keyed by the Id the row
			// ends up with.
			autoincrement (o);
				datos [o.Id] = o;

			listaDatos = null;
		}

		public bool Delete(Cocina_ingrediente_tienda o)
		{

				// Matches by Id only, so any instance carrying that Id removes the stored entry.
				// Returns false and changes nothing when the Id is absent.
				if (datos.ContainsKey (o.Id)) {
					datos.Remove (o.Id);
					listaDatos = null;
					return true;
				}
				return false;

		}

		public Cocina_ingrediente_tienda getByid(long _pk)
		{
			Cocina_ingrediente_tienda resultado=null;
			datos.TryGetValue(_pk,out resultado);
			return resultado;
		}

		public List<Cocina_ingrediente_tienda> fill()
		{
			if (listaDatos == null) {
				// Built once and shared. Every fill caller gets this same list until save, Delete
				// or clear drops it, so changing the returned list changes what later queries see.
				listaDatos = new List<Cocina_ingrediente_tienda>(datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Cocina_ingrediente_tienda> pred)
		{
			List<long> idsList = new List<long> ();

			fill ();
			List<Cocina_ingrediente_tienda> lista = null;
			if (pred != null)
				lista = listaDatos.FindAll (pred);
			else
				lista = listaDatos;

			foreach (Cocina_ingrediente_tienda obj in lista) {
				idsList.Add (obj.Id);
			}
			return idsList;
		}
			
		/// <summary>
		/// limit of 1 with no sort or shuffle takes the first match and stops early; limit of 0, -1
		/// or any value below 1 keeps all rows.
		/// </summary>
		public List<Cocina_ingrediente_tienda> FillData(Predicate<Cocina_ingrediente_tienda> pred, Comparison<Cocina_ingrediente_tienda> comp=null,int limit=-1,bool isShuffle = false)
		{
			List<Cocina_ingrediente_tienda> resultado = new List<Cocina_ingrediente_tienda> ();
			if (pred != null) {
				fill ();
				if (limit == 1 && ! isShuffle && comp == null) {
					Cocina_ingrediente_tienda obj = listaDatos.Find (pred);
					if (obj != null)
						resultado.Add (obj);
				} else {
					resultado.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				resultado.AddRange (fill ());
			}

			// Shuffle takes precedence: when isShuffle is true, comp is ignored.
			if (isShuffle) {
				resultado.Shuffle();
			} else if (comp != null) {
				resultado.Sort (comp);
			}

			// Trimming happens after ordering. With comp and limit 3 over 10 matches, all 10 are
			// sorted and the first 3 are kept. resultado is a separate list, so trimming never
			// touches listaDatos.
			if (limit > 0 && limit < resultado.Count)
				resultado.RemoveRange (limit, resultado.Count - limit);

			return resultado;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_tienda> pred)
		{
			fill ();
			List<Cocina_ingrediente_tienda> loc_lista;
			// With no predicate, the callback walks the cached list itself rather than a filtered
			// copy.
			if (pred != null)
				loc_lista = listaDatos.FindAll (pred);
			else
				loc_lista = listaDatos;

			if (_updateFunc != null) {
				foreach (Cocina_ingrediente_tienda obj in loc_lista) {
					_updateFunc (obj);
				}
			}
		}

		public void DeleteData(Predicate<Cocina_ingrediente_tienda> pred)
		{
			fill ();
			List<Cocina_ingrediente_tienda> loc_lista;
			if (pred != null)
				loc_lista = listaDatos.FindAll (pred);
			else
				loc_lista = listaDatos;
			// Each row deletes itself through its own Delete; this class does not remove entries
			// from datos directly here.
			foreach (Cocina_ingrediente_tienda obj in loc_lista) {
				obj.Delete ();
			}
		}

		public Cocina_ingrediente_tienda getById_ingrediente(long _Id_ingrediente)
		{
			// Linear scan that returns whichever match the dictionary enumeration reaches first,
			// or null when there is none.
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Id_ingrediente == _Id_ingrediente) {
					return dato.Value;
				}
			}
			return null;
		}
		public Cocina_ingrediente_tienda getByStock(long _Stock)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Stock == _Stock) {
					return dato.Value;
				}
			}
			return null;
		}
		public Cocina_ingrediente_tienda getById_savegame(long _Id_savegame)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Id_savegame == _Id_savegame) {
					return dato.Value;
				}
			}
			return null;
		}

		public List<Cocina_ingrediente_tienda> fillById_ingrediente(long _Id_ingrediente)
		{
			List<Cocina_ingrediente_tienda> resultado = new List<Cocina_ingrediente_tienda>();
			// Collects every match, giving an empty list when nothing matches. Scans datos without
			// touching the cache.
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Id_ingrediente == _Id_ingrediente) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
		public List<Cocina_ingrediente_tienda> fillByStock(long _Stock)
		{
			List<Cocina_ingrediente_tienda> resultado = new List<Cocina_ingrediente_tienda>();
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Stock == _Stock) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
		public List<Cocina_ingrediente_tienda> fillById_savegame(long _Id_savegame)
		{
			List<Cocina_ingrediente_tienda> resultado = new List<Cocina_ingrediente_tienda>();
			foreach (KeyValuePair<long, Cocina_ingrediente_tienda> dato in datos) {
				if (dato.Value.Id_savegame == _Id_savegame) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}

	}
}
