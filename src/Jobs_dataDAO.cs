using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/// <summary>
	/// In-memory cache of the job table keyed by Id. listaDatos is a lazily built list view that
	/// must be reset to null whenever datos changes.
	/// </summary>
	public class Jobs_dataDAO
	{
		/// <summary>Delegado para update seguro</summary>
		public delegate void UpdateFunction (Jobs_data obj);
		/// <summary>Cache de la tabla en memoria</summary>
		public Dictionary<long, Jobs_data> datos;
		public List<Jobs_data> listaDatos;
		public static bool blocked = false;
		/// <summary>
		/// Compile-time flag; this class itself does not check it before save or Delete.
		/// </summary>
		public const bool isReadOnly = true;
		/// <summary>
		/// Next Id to hand out. It only ever grows, so a deleted Id is not reused by this counter.
		/// </summary>
		private long au = 1;
		public Jobs_dataDAO() { datos = new Dictionary<long, Jobs_data>(); }
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>Carga un listado de tipo Jobs_data en memoria</summary>
		/// <param name="tabla">Lista de tipo Jobs_data a cargar en memoria</param>
		public void load(List<Jobs_data> tabla) {
			if(tabla == null){ return; }
			// Rows go through save, so rows with Id 0 get Ids and the counter ends past the
			// largest loaded Id. A row whose Id was already handed out replaces the earlier entry.
			foreach (Jobs_data o in tabla) { save(o); }
		}
		private void autoincrement(Jobs_data o) {
			au = o.autoincrement(au);
		}
		/// <summary>Almacena un objeto</summary>
		/// <param name="o">Objeto a almacenar</param>
		public void save(Jobs_data o) {
			// The Id must be settled before it is used as the key. Dropping the list view forces
			// fill to rebuild it with this row.
			autoincrement(o); datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>Elimina un objeto</summary>
		/// <param name="o">Objeto a eliminar</param>
		/// <returns>Si pudo o no eliminarlo</returns>
		public bool Delete(Jobs_data o) {
			// Matches by Id only, so any object carrying the same Id removes the stored entry.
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
		public Jobs_data getByid(long _pk)
		{
			Jobs_data obj;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}
		/// <summary>Devuelve un listado de tipo Jobs_data de todos los elementos cargados en memoria</summary>
		/// <returns>Listado de objetos cargados en memoria</returns>
		public List<Jobs_data> fill() {
			// The returned list is the shared cache itself. Changing it changes what later
			// FillData, UpdateData and DeleteData calls see until the next save or Delete rebuilds
			// it.
			if(this.listaDatos == null){ this.listaDatos = datos.Values.ToList(); }
			return this.listaDatos;
		}
		/// <summary>Devuelve un listado de Ids de tipo Jobs_data con los datos filtrados si es necesario</summary>
		/// <returns>Listado de id filtrados</returns>
		public List<long> GetIdsList(System.Predicate<Jobs_data> pred) {
			List<long> retorno = new List<long>();
			this.fill();
			List<Jobs_data> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			foreach (Jobs_data o in resultset) {
				retorno.Add(o.Id);
			}
			return retorno;
		}
		/// <summary>
		/// limit below 1 means no limit. Shuffle wins over comp when both are given. The result is
		/// always a new list, though its elements are the cached objects.
		/// </summary>
		public List<Jobs_data> FillData(System.Predicate<Jobs_data> pred, System.Comparison<Jobs_data> comp = null, int limit = -1, bool isShuffle = false) {
			List<Jobs_data> retorno = new List<Jobs_data>();
			if(pred != null) {
				this.fill();
				// With a limit of 1 and no reordering, the first match in list order is the same
				// row the trim would keep, so Find avoids collecting every match.
				if(limit == 1 && !isShuffle && comp == null) {
					// Tiene limite y no hay que ordenar ni mezclar
					Jobs_data o = listaDatos.Find(pred);
					if(o != null) { retorno.Add(o); }
				}
				else { retorno.AddRange(listaDatos.FindAll(pred)); }
			}
			else { retorno.AddRange(this.fill()); }
			if(isShuffle) { retorno.Shuffle(); }
			else if(comp != null) { retorno.Sort(comp); }
			// Trimming runs after sorting or shuffling, so the limit keeps the first rows of the
			// final order.
			if(limit >= 1 && limit < retorno.Count) {
				retorno.RemoveRange(limit, retorno.Count - limit);
			}
			return retorno;
		}
		/// <summary>
		/// Objects are changed in place through the delegate; no save is needed because the cache
		/// holds these same objects. A null pred updates every row.
		/// </summary>
		public void UpdateData (UpdateFunction _updateFunc, System.Predicate<Jobs_data> pred) {
			fill();
			List<Jobs_data> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			if (_updateFunc!=null) {
				foreach (Jobs_data o in resultset) {
					_updateFunc(o);
				}
			}
		}
		/// <summary>
		/// A null pred deletes every row. Each removal goes through o.Delete, which acts on the
		/// DAOExcel.Jobs_data table. Iterating listaDatos stays valid because Delete only drops the
		/// reference to it and never edits the list.
		/// </summary>
		public void DeleteData (System.Predicate<Jobs_data> pred) {
			fill();
			List<Jobs_data> resultset = null;
			if(pred==null){ resultset = listaDatos; }
			else { resultset = listaDatos.FindAll(pred); }
			foreach (Jobs_data o in resultset) {
				o.Delete();
			}
		}
		/// <summary>Devuelve el primer objeto con el Desc indicado</summary>
		/// <param name="_Desc">busca por su campo Desc</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByDesc(string _Desc)
		{
			// "First" follows Dictionary enumeration order, which is not guaranteed to be Id
			// order.
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Desc == _Desc)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Key indicado</summary>
		/// <param name="_Key">busca por su campo Key</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByKey(string _Key)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Key == _Key)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Channel indicado</summary>
		/// <param name="_Channel">busca por su campo Channel</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByChannel(string _Channel)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Channel == _Channel)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Money indicado</summary>
		/// <param name="_Money">busca por su campo Money</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByMoney(long _Money)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Money == _Money)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Hours indicado</summary>
		/// <param name="_Hours">busca por su campo Hours</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByHours(long _Hours)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Hours == _Hours)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Hunger indicado</summary>
		/// <param name="_Hunger">busca por su campo Hunger</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getByHunger(string _Hunger)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Hunger == _Hunger)
				{
					return KVP.Value;
				}
			}
			return null;
		}
		/// <summary>Devuelve el primer objeto con el Sleep indicado</summary>
		/// <param name="_Sleep">busca por su campo Sleep</param>
		/// <returns>Objeto solicitado o null si no existe</returns>
		public Jobs_data getBySleep(long _Sleep)
		{
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Sleep == _Sleep)
				{
					return KVP.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Scans every row. Matching uses string ==, so a null argument matches rows whose field is
		/// null.
		/// </summary>
		public List<Jobs_data> fillByDesc(string _Desc)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Desc == _Desc)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillByKey(string _Key)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Key == _Key)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillByChannel(string _Channel)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Channel == _Channel)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillByMoney(long _Money)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Money == _Money)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillByHours(long _Hours)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Hours == _Hours)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillByHunger(string _Hunger)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Hunger == _Hunger)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
		public List<Jobs_data> fillBySleep(long _Sleep)
		{
			List<Jobs_data> retorno = new List<Jobs_data>();
			foreach(KeyValuePair<long, Jobs_data> KVP in datos)
			{
				if(KVP.Value.Sleep == _Sleep)
				{
					retorno.Add(KVP.Value);
				}
			}
			return retorno;
		}
	}
}
