/*
 * Keeps Cocina_minijuego_tema_alimento rows in memory, keyed by Id in datos. It answers lookups by
 * any of the four other fields, plus filtered, ordered and limited queries. save and Delete change
 * datos and set the cached list listaDatos to null, and fill rebuilds it from datos.Values when
 * next needed. The au counter runs through each row's autoincrement on save. A row from load with
 * Id 0 gets the next free Id, and a row with a larger Id pushes the counter past it.
 */
using System;
using System.Collections.Generic;

namespace DAO 
{
	public class Cocina_minijuego_tema_alimentoDAO
	{
		/// <summary>
		/// Saving a row whose Id is already present overwrites the stored row.
		/// </summary>
		public Dictionary<long,Cocina_minijuego_tema_alimento> datos;
		public static bool blocked = false;
		public delegate void UpdateFunction(Cocina_minijuego_tema_alimento obj);
			
		/// <summary>
		/// Lazy snapshot of datos.Values. null means fill must rebuild it.
		/// </summary>
		public List<Cocina_minijuego_tema_alimento> listaDatos;
		public const bool isReadOnly=true;
		/// <summary>
		/// Starts at 1, so the first Id-0 row saved gets Id 1.
		/// </summary>
		private long au=1;

		public Cocina_minijuego_tema_alimentoDAO()
		{
			datos=new Dictionary<long , Cocina_minijuego_tema_alimento>();
		}
		public void clear()
		{
			datos.Clear();
			listaDatos=null;
		}
		public void load(List<Cocina_minijuego_tema_alimento> tabla)
		{
			// A null table adds nothing. Rows go through save one at a time, so Ids are assigned
			// in list order.
			if (tabla== null) return;
			foreach (Cocina_minijuego_tema_alimento o in tabla) 
			{
				save (o);
			}
		}
		private void autoincrement(Cocina_minijuego_tema_alimento o)
		{
			au = o.autoincrement (au);
		}

		public void save(Cocina_minijuego_tema_alimento o)
		{
			// Must come before the indexing, because a row arriving with Id 0 gets its Id here.
			// With au 3, rows with Ids 0, 7 and 0 are stored as 3, 7 and 8.
			autoincrement (o);
				datos [o.Id] = o;

			listaDatos = null;
		}

		public bool Delete(Cocina_minijuego_tema_alimento o)
		{

				// Looks up by Id only. Returns false and changes nothing when no entry has that
				// Id.
				if (datos.ContainsKey (o.Id)) {
					datos.Remove (o.Id);
					listaDatos = null;
					return true;
				}
				return false;

		}

		public Cocina_minijuego_tema_alimento getByid(long _pk)
		{
			Cocina_minijuego_tema_alimento resultado=null;
			datos.TryGetValue(_pk,out resultado);
			return resultado;
		}

		public List<Cocina_minijuego_tema_alimento> fill()
		{
			// Callers share the returned instance until the next save, Delete or clear.
			if (listaDatos == null) {
				listaDatos = new List<Cocina_minijuego_tema_alimento>(datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Cocina_minijuego_tema_alimento> pred)
		{
			List<long> idsList = new List<long> ();

			fill ();
			List<Cocina_minijuego_tema_alimento> lista = null;
			// Without a predicate, the Id of every cached row is listed.
			if (pred != null)
				lista = listaDatos.FindAll (pred);
			else
				lista = listaDatos;

			foreach (Cocina_minijuego_tema_alimento obj in lista) {
				idsList.Add (obj.Id);
			}
			return idsList;
		}
			
		public List<Cocina_minijuego_tema_alimento> FillData(Predicate<Cocina_minijuego_tema_alimento> pred, Comparison<Cocina_minijuego_tema_alimento> comp=null,int limit=-1,bool isShuffle = false)
		{
			List<Cocina_minijuego_tema_alimento> resultado = new List<Cocina_minijuego_tema_alimento> ();
			if (pred != null) {
				fill ();
				// Find stops at the first match, which is enough only when nothing will reorder
				// the result.
				if (limit == 1 && ! isShuffle && comp == null) {
					Cocina_minijuego_tema_alimento obj = listaDatos.Find (pred);
					if (obj != null)
						resultado.Add (obj);
				} else {
					resultado.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				resultado.AddRange (fill ());
			}

			// When isShuffle is set, comp is ignored.
			if (isShuffle) {
				resultado.Shuffle();
			} else if (comp != null) {
				resultado.Sort (comp);
			}

			// Applied after ordering, so limit 2 with comp returns the two smallest rows by comp.
			// A limit at or above the count leaves the list whole.
			if (limit > 0 && limit < resultado.Count)
				resultado.RemoveRange (limit, resultado.Count - limit);

			return resultado;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_minijuego_tema_alimento> pred)
		{
			fill ();
			List<Cocina_minijuego_tema_alimento> loc_lista;
			if (pred != null)
				loc_lista = listaDatos.FindAll (pred);
			else
				loc_lista = listaDatos;

			// A null _updateFunc skips the loop, but the predicate has still run over every row.
			if (_updateFunc != null) {
				foreach (Cocina_minijuego_tema_alimento obj in loc_lista) {
					_updateFunc (obj);
				}
			}
		}

		public void DeleteData(Predicate<Cocina_minijuego_tema_alimento> pred)
		{
			fill ();
			List<Cocina_minijuego_tema_alimento> loc_lista;
			if (pred != null)
				loc_lista = listaDatos.FindAll (pred);
			else
				loc_lista = listaDatos;
			// Each row removes itself through its own Delete, which forwards to the DAOExcel
			// store. The loop walks loc_lista, a reference taken before any deletion.
			foreach (Cocina_minijuego_tema_alimento obj in loc_lista) {
				obj.Delete ();
			}
		}

		public Cocina_minijuego_tema_alimento getByTema(long _Tema)
		{
			// When several rows share the value, dictionary enumeration order decides which is
			// returned. Returns null when none match.
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Tema == _Tema) {
					return dato.Value;
				}
			}
			return null;
		}
		public Cocina_minijuego_tema_alimento getByAlimento(long _Alimento)
		{
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Alimento == _Alimento) {
					return dato.Value;
				}
			}
			return null;
		}
		public Cocina_minijuego_tema_alimento getByBooster(long _Booster)
		{
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Booster == _Booster) {
					return dato.Value;
				}
			}
			return null;
		}
		public Cocina_minijuego_tema_alimento getByDetractor(long _Detractor)
		{
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Detractor == _Detractor) {
					return dato.Value;
				}
			}
			return null;
		}

		public List<Cocina_minijuego_tema_alimento> fillByTema(long _Tema)
		{
			List<Cocina_minijuego_tema_alimento> resultado = new List<Cocina_minijuego_tema_alimento>();
			// Full scan of datos, independent of the cache. Returns an empty list when nothing
			// matches.
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Tema == _Tema) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
		public List<Cocina_minijuego_tema_alimento> fillByAlimento(long _Alimento)
		{
			List<Cocina_minijuego_tema_alimento> resultado = new List<Cocina_minijuego_tema_alimento>();
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Alimento == _Alimento) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
		public List<Cocina_minijuego_tema_alimento> fillByBooster(long _Booster)
		{
			List<Cocina_minijuego_tema_alimento> resultado = new List<Cocina_minijuego_tema_alimento>();
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Booster == _Booster) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
		public List<Cocina_minijuego_tema_alimento> fillByDetractor(long _Detractor)
		{
			List<Cocina_minijuego_tema_alimento> resultado = new List<Cocina_minijuego_tema_alimento>();
			foreach (KeyValuePair<long, Cocina_minijuego_tema_alimento> dato in datos) {
				if (dato.Value.Detractor == _Detractor) {
					resultado.Add(dato.Value);
				}
			}
			return resultado;
		}
	}
}
