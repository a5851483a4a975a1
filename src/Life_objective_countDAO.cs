using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/// <summary>
	/// In-memory cache of objective progress rows keyed by Id. listaDatos is a lazily built view
	/// reset on every save or Delete.
	/// </summary>
	public class Life_objective_countDAO
	{
		/// <summary>Delegado para update seguro</summary>
		public delegate void UpdateFunction (Life_objective_count obj);
		/// <summary>Cache de la tabla en memoria</summary>
		public Dictionary<long, Life_objective_count> datos;
		public List<Life_objective_count> listaDatos;
		public static bool blocked = false;
		public const bool isReadOnly = false;
		/// <summary>
		/// Only grows; Ids freed by Delete are not reused by this counter.
		/// </summary>
		private long au = 1;
		public Life_objective_countDAO() { datos = new Dictionary<long, Life_objective_count>(); }
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>Carga un listado de tipo Life_objective_count en memoria</summary>
		/// <param name="tabla">Lista de tipo Life_objective_count a cargar en memoria</param>
		public void load(List<Life_objective_count> tabla) {
			if(tabla == null){ return; }
			// Each row passes through save, so ids are assigned and the counter ends past the
			// highest loaded Id.
			foreach (Life_objective_count o in tabla) { save(o); }
		}
		private void autoincrement(Life_objective_count o) {
			au = o.autoincrement(au);
		}
		/// <summary>Almacena un objeto</summary>
		/// <param name="o">Objeto a almacenar</param>
		public void save(Life_objective_count o) {
			// The key is read after autoincrement so rows with Id 0 are stored under their new Id.
			// A duplicate Id replaces the earlier object.
			autoincrement(o); datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>Elimina un objeto</summary>
		/// <param name="o">Objeto a eliminar</param>
		/// <returns>Si pudo o no eliminarlo</returns>
		public bool Delete(Life_objective_count o) {
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		/// <summary>Devuelve un objeto</summary>
		/// <param name="_pk">Primary key</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getByid(long _pk)
		{
			Life_objective_count obj;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}
		/// <summary>Devuelve un listado de tipo Life_objective_count de todos los elementos cargados en memoria</summary>
		/// <returns>Listado de objetos cargados en memoria</returns>
		public List<Life_objective_count> fill() {
			// Returns the shared cache list. Callers who modify it alter the view used by the bulk
			// methods.
			if(this.listaDatos == null){ this.listaDatos = datos.Values.ToList(); }
			return this.listaDatos;
		}
		/// <summary>Devuelve un listado de Ids de tipo Life_objective_count con los datos filtrados si es necesario</summary>
		/// <returns>Listado de id filtrados</returns>
		public List<long> GetIdsList(System.Predicate<Life_objective_count> pred) {
			List<long> retorno = new List<long>();
			this.fill();
			List<Life_objective_count> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			foreach (Life_objective_count o in resultset) {
				retorno.Add(o.Id);
			}
			return retorno;
		}
		/// <summary>
		/// A limit of 1 or more caps the count after ordering; -1 or 0 returns all matches. Shuffle
		/// takes precedence over comp.
		/// </summary>
		public List<Life_objective_count> FillData(System.Predicate<Life_objective_count> pred, System.Comparison<Life_objective_count> comp = null, int limit = -1, bool isShuffle = false) {
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			if(pred != null) {
				this.fill();
				// Find returns the first match in list order, the same row that trimming to 1
				// would keep.
				if(limit == 1 && !isShuffle && comp == null) {
					// Tiene limite y no hay que ordenar ni mezclar
					Life_objective_count o = listaDatos.Find(pred);
					if(o != null) { retorno.Add(o); }
				}
				else { retorno.AddRange(listaDatos.FindAll(pred)); }
			}
			else { retorno.AddRange(this.fill()); }
			if(isShuffle) { retorno.Shuffle(); }
			else if(comp != null) { retorno.Sort(comp); }
			// Applied last so that the limit keeps the top rows of the sorted or shuffled order.
			if(limit >= 1 && limit < retorno.Count) {
				retorno.RemoveRange(limit, retorno.Count - limit);
			}
			return retorno;
		}
		/// <summary>
		/// Edits act on the cached objects directly. Changing Id through the delegate throws once
		/// it is set, which keeps dictionary keys valid.
		/// </summary>
		public void UpdateData (UpdateFunction _updateFunc, System.Predicate<Life_objective_count> pred) {
			fill();
			List<Life_objective_count> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			if (_updateFunc!=null) {
				foreach (Life_objective_count o in resultset) {
					_updateFunc(o);
				}
			}
		}
		/// <summary>
		/// Removal goes through o.Delete against the DAOExcel.Life_objective_count table. A null
		/// pred clears every row.
		/// </summary>
		public void DeleteData (System.Predicate<Life_objective_count> pred) {
			fill();
			List<Life_objective_count> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			foreach (Life_objective_count o in resultset) {
				o.Delete();
			}
		}
		/// <summary>Devuelve el primer objeto con el Id_savegame indicado</summary>
		/// <param name="_Id_savegame">busca por su campo Id_savegame</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getById_savegame(long _Id_savegame)
		{
			// The row returned is the first in Dictionary enumeration order, not necessarily the
			// lowest Id.
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Id_savegame == _Id_savegame)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Id_objetivo indicado</summary>
		/// <param name="_Id_objetivo">busca por su campo Id_objetivo</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getById_objetivo(long _Id_objetivo)
		{
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Id_objetivo == _Id_objetivo)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Tier indicado</summary>
		/// <param name="_Tier">busca por su campo Tier</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getByTier(long _Tier)
		{
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Tier == _Tier)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Progress indicado</summary>
		/// <param name="_Progress">busca por su campo Progress</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getByProgress(float _Progress)
		{
			// Exact float equality: values that differ only by rounding will not match.
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Progress == _Progress)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Complete indicado</summary>
		/// <param name="_Complete">busca por su campo Complete</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Life_objective_count getByComplete(long _Complete)
		{
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Complete == _Complete)
				{
					return KVP.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every progress row for one save slot, scanning the whole table.
		/// </summary>
		public List<Life_objective_count> fillById_savegame(long _Id_savegame)
		{
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Id_savegame == _Id_savegame)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Life_objective_count> fillById_objetivo(long _Id_objetivo)
		{
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Id_objetivo == _Id_objetivo)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Life_objective_count> fillByTier(long _Tier)
		{
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Tier == _Tier)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Life_objective_count> fillByProgress(float _Progress)
		{
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Progress == _Progress)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Life_objective_count> fillByComplete(long _Complete)
		{
			List<Life_objective_count> retorno = new List<Life_objective_count>();
			foreach(KeyValuePair<long, Life_objective_count> KVP in datos)
			{
				if(KVP.Value.Complete == _Complete)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
	}
}
