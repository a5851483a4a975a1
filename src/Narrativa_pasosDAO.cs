using System;
using System.Collections.Generic;
using System.Linq;

using DAO;


namespace DAO{
	/// <summary>
	/// Narrativa_pasos DAO.
	/// </summary>
	public class Narrativa_pasosDAO
	{
		/// <summary>
		/// Datos
		/// </summary>
		public Dictionary<long,Narrativa_pasos> datos;
		/// <summary>
		/// Cached snapshot of datos.Values, rebuilt lazily by fill(); every change to datos sets it
		/// to null so the next read sees current contents.
		/// </summary>
		public List<Narrativa_pasos> listaDatos;

		// pone a true si se ha decidido que los datos sean de sólo lectura en el cliente.
		public const bool isReadOnly = false;

		//OJO!! las opciones readonly/cascade no se gestionan. Por tanto no existen.
		public static bool blocked=false;//blocked es blocked, no se gestiona ni es opcional.

		/// <summary>
		/// autoincrement
		/// </summary>
		private long au = 1;

		public delegate void UpdateFunction(Narrativa_pasos obj);

		//sólo instancias, no singleton, puede haber varias copias independientes en memoria desde multiples DAOs
		// o crear un DAO temporalmente para gestionar datos temporales mientras se procesan.
		public Narrativa_pasosDAO()
		{
			// Each instance owns its own dictionary, so separate DAOs never share rows or the
			// autoincrement counter.
			datos = new Dictionary<long, Narrativa_pasos>();
		}

		public void clear(){
			datos.Clear ();
			// Dropping the cached list forces fill() to rebuild it; callers holding an earlier
			// list keep the stale copy.
			listaDatos = null;
		}

		public void load(List<Narrativa_pasos> tabla)
		{
		// A null table is ignored and leaves the current rows untouched.
		if (tabla == null) {
			return;
		}
		foreach (Narrativa_pasos o in tabla){
			// Rows go through save(), so ids of 0 get the next autoincrement value and duplicate
			// ids overwrite earlier rows.
			save(o);
			}
		}

		/// <summary>
		/// autoincrement.
		/// </summary>
		/// <param name="o">O.</param>
		private void autoincrement(Narrativa_pasos o){
			// The row returns the next free id: an id of 0 takes au and advances it, and an
			// explicit id of au or more pushes au past it. Loading ids 5 then 0 gives the second
			// row id 6.
			au = o.autoincrement(au);
		}

		/// <summary>
		/// Guarda la instancia o
		/// </summary>
		/// <param name="o">O.</param>
		public void save(Narrativa_pasos o)
		{
				// The id must be assigned before it is used as the key, or every new row would
				// land on key 0.
				autoincrement(o);
				// Indexer assignment replaces any row already stored under this id instead of
				// throwing.
				datos[o.Id] = o;
				listaDatos = null;
		}

		/// <summary>
		/// Borra la instancia o
		/// </summary>
		/// <param name="o">O.</param>
		public bool Delete(Narrativa_pasos o)
		{
				// Removal is by id only, so a different object with the same id also deletes the
				// stored row.
				if (datos.ContainsKey (o.Id)) {
					datos.Remove (o.Id);
					listaDatos = null;
					return true;
				}
				return false;
		}

		/// <summary>
		/// Gets the by d.
		/// </summary>
		/// <returns>The by d.</returns>
		/// <param name="_pk">Pk.</param>
		public Narrativa_pasos getByid(long _pk){
			Narrativa_pasos o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}
				
		/// <summary>
		/// Vuelca los datos en una lista
		/// </summary>
		public List<Narrativa_pasos> fill()
		{
				// Reused until the next save, Delete or clear; callers get the same list instance,
				// so mutating it changes later results.
				if (listaDatos == null) {
					listaDatos = datos.Values.ToList ();
				}
			return listaDatos;
		}

		/// <summary>
		/// Gets the list ids.
		/// </summary>
		/// <returns>The list ids.</returns>
		/// <param name="pred">Predicado.</param>
		public List<long> GetIdsList(System.Predicate<Narrativa_pasos> pred){
			List<long> ids = new List<long> ();
			fill ();
			List<Narrativa_pasos> lista = null;
			// A null predicate returns the ids of every row.
			if (pred == null) {
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			foreach (Narrativa_pasos dato in lista) {
				ids.Add(dato.Id);
			}
			return ids;
		}

		/// <summary>
		/// Esta función recibe una regla pred,orden comp, genera una lista de datos limit y si se quiere mezclados aleatoriamente antes de limitar. Después actualiza los datos en bulk para que se apliquen esas reglas de orden y limit correctamente.
		/// </summary>
		/// <returns>The data.</returns>
		/// <param name="pred">Predicado.</param>
		/// <param name="comp">comparador.</param>
		/// <param name="limit">Limit.</param>
		/// <param name="isShuffle">If set to <c>true</c> is shuffle.</param>
		public List<Narrativa_pasos> FillData(System.Predicate<Narrativa_pasos> pred, System.Comparison<Narrativa_pasos> comp = null, int limit = -1, bool isShuffle = false){
			List<Narrativa_pasos> lista = new List<Narrativa_pasos> ();
			if (pred != null) {
				fill ();
				// With one result, no order and no shuffle, Find stops at the first match instead
				// of scanning the whole table; dictionary order decides which row that is.
				if (limit == 1 && isShuffle == false && comp == null) {
					//bûsqueda primero
					Narrativa_pasos dato = listaDatos.Find (pred);
					if (dato != null) {
						lista.Add (dato);
					}
				} else {
					lista.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				// A new list is filled, so sorting or trimming below never touches the cached
				// listaDatos.
				lista.AddRange (fill ());
			}
			// Shuffle takes priority: when isShuffle is true the comparison is ignored.
			if (isShuffle == true) {
				lista.Shuffle ();
			} else if (comp != null) {
				lista.Sort (comp);
			}
			// Zero or negative limits mean no limit; 10 rows with limit 3 keep the first 3 after
			// shuffle or sort.
			if (limit > 0 && limit < lista.Count) {
				lista.RemoveRange (limit, lista.Count - limit);
			}
			return lista;
		}

		/// <summary>
		/// Actualiza datos de Narrativa_pasos.
		/// </summary>
		/// <param name="pred">Predicado.</param>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Narrativa_pasos> pred){
				fill ();
				List<Narrativa_pasos> lista = null;
				if (pred == null) {
					lista = listaDatos;
				} else {
					lista = listaDatos.FindAll (pred);
				}
				// A null update function does nothing, even after the filter has run.
				if (_updateFunc != null) {
				foreach (Narrativa_pasos o in lista) {
						_updateFunc (o);
					}
				}
		}

		/// <summary>
		/// Delete the data.
		/// </summary>
		/// <param name="pred">Predicado.</param>
		public void DeleteData(System.Predicate<Narrativa_pasos> pred){
				fill ();
				List<Narrativa_pasos> lista = null;
				if (pred == null) {
					lista = listaDatos;
				} else {
					lista = listaDatos.FindAll (pred);
				}
				// Each row is removed from this instance's own table.
				foreach (Narrativa_pasos o in lista) {
					Delete (o);
				}
		}
				/// <summary>
		/// Gets the datos con un valor específico de _Id_savegame
		/// Devuelve el primero que encuentra.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		public Narrativa_pasos getById_savegame(long _Id_savegame){
		// Linear scan; with several matches the one returned depends on dictionary order.
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame) {return o.Value;}
		}
			return null;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Paso
		/// Devuelve el primero que encuentra.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		public Narrativa_pasos getByPaso(long _Paso){
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Paso == _Paso) {return o.Value;}
		}
			return null;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Time
		/// Devuelve el primero que encuentra.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		public Narrativa_pasos getByTime(float _Time){
		// Exact float equality, so a computed time may miss a stored one that differs by rounding.
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Time == _Time) {return o.Value;}
		}
			return null;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Completado
		/// Devuelve el primero que encuentra.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		public Narrativa_pasos getByCompletado(long _Completado){
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Completado == _Completado) {return o.Value;}
		}
			return null;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Id_savegame.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		/// <param name="_Id_savegame">_Id_savegame para fill by.</param>
		public List<Narrativa_pasos> fillById_savegame(long _Id_savegame){
			List<Narrativa_pasos> lista = new List<Narrativa_pasos>();
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame) {
					lista.Add(o.Value);
				}
		}
			return lista;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Paso.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		/// <param name="_Paso">_Paso para fill by.</param>
		public List<Narrativa_pasos> fillByPaso(long _Paso){
			List<Narrativa_pasos> lista = new List<Narrativa_pasos>();
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Paso == _Paso) {
					lista.Add(o.Value);
				}
		}
			return lista;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Time.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		/// <param name="_Time">_Time para fill by.</param>
		public List<Narrativa_pasos> fillByTime(float _Time){
			List<Narrativa_pasos> lista = new List<Narrativa_pasos>();
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				// Exact float comparison; times that differ only by rounding are not matched.
				if (o.Value.Time == _Time) {
					lista.Add(o.Value);
				}
		}
			return lista;
		}
		
		/// <summary>
		/// Gets the datos con un valor específico de _Completado.
		/// </summary>
		/// <returns>valor a buscar.</returns>
		/// <param name="_Completado">_Completado para fill by.</param>
		public List<Narrativa_pasos> fillByCompletado(long _Completado){
			List<Narrativa_pasos> lista = new List<Narrativa_pasos>();
		foreach (KeyValuePair<long, Narrativa_pasos> o in datos) {
				if (o.Value.Completado == _Completado) {
					lista.Add(o.Value);
				}
		}
			return lista;
		}
		
	}
}
