/*
 * Keeps an in-memory table of Social_network records keyed by Id, with a list view of them that is
 * built only when needed and used for predicate queries. save first lets the record settle its Id
 * against the counter au through its own autoincrement, then stores it, and load simply saves each
 * row of a table. Every change (save, Delete, clear) sets listaDatos to null, and fill rebuilds it
 * from the dictionary on next use, so query methods that call fill see current contents. The getBy
 * and fillBy methods scan the dictionary directly without using the cached list.
 */
using System.Collections.Generic;
using System.Linq;
namespace DAO {
	public class Social_networkDAO {
		/// <summary>
		/// Primary store; Id is the key, so saving a record whose Id is already present replaces
		/// the earlier one.
		/// </summary>
		public Dictionary<long, Social_network> datos;
		/// <summary>
		/// Cached snapshot of datos.Values; null means out of date, and fill rebuilds it.
		/// </summary>
		public List<Social_network> listaDatos;
		public const bool isReadOnly = false;
		/// <summary>
		/// Next Id to hand out, passed through each record's autoincrement on save; clear does not
		/// reset it.
		/// </summary>
		private long au = 1;
		public Social_networkDAO() {
			datos = new Dictionary<long, Social_network>();
		}
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored; each row goes through save, so it gets the same Id handling and
		/// cache reset as a single save.
		/// </summary>
		public void load(List<Social_network> tabla) {
			if (tabla == null) return;
			foreach (Social_network obj in tabla) {
				save(obj);
			}
		}
		private void autoincrement(Social_network o) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// The Id handling must run first because the dictionary key is read from o.Id afterwards.
		/// </summary>
		public void save(Social_network o) {
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Removes by Id only; returns false and leaves the cache untouched when no record with
		/// that Id is stored.
		/// </summary>
		public bool Delete(Social_network o) {
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Social_network getByid(long _pk) {
			Social_network ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, so callers that modify it change what later
		/// queries here see until the next change rebuilds it.
		/// </summary>
		public List<Social_network> fill() {
			if (listaDatos == null) {
				listaDatos =  datos.Values.ToList();
			}
			return listaDatos;
		}
		/// <summary>
		/// A null predicate selects every record; Ids come back in the order of the cached list.
		/// </summary>
		public List<long> GetIdsList(System.Predicate<Social_network> pred){
			List<long> listaIds = new List<long>();
			fill();
			List<Social_network> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Social_network obj in lista){
				listaIds.Add(obj.Id);
			}
			return listaIds;
		}
		/// <summary>
		/// selection is always a new list, so sorting, shuffling or trimming it never reorders the
		/// cache. With limit 1, no comparison and no shuffle, Find stops at the first match instead
		/// of collecting all of them.
		/// </summary>
		public List<Social_network> FillData(System.Predicate<Social_network> pred, System.Comparison<Social_network> comp = null, int limit = -1, bool isShuffle = false){
			List<Social_network> selection = new List<Social_network>();
			if (pred != null) {
				fill();
				if(limit == 1 &&  !isShuffle && comp == null){
					Social_network obj = listaDatos.Find(pred);
					if(obj != null){
						selection.Add(obj);
					}
				}else{
					selection.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				selection.AddRange (fill ());
			}
			// Shuffle takes precedence: when isShuffle is true, comp is ignored.
			if (isShuffle) {
				selection.Shuffle ();
			} else if (comp != null) {
				selection.Sort (comp);
			}

			// A limit of zero or less means no limit. Example: 10 matches with limit 3 gives
			// RemoveRange(3, 7), keeping the first 3.
			if (limit > 0 && limit < selection.Count) {
				selection.RemoveRange(limit, selection.Count - limit);
			}
			return selection;
		}
		public delegate void UpdateFunction(Social_network obj);
		public static bool blocked = false;
		/// <summary>
		/// A null predicate runs the callback over the cached list itself; a null callback leaves
		/// the call doing nothing beyond rebuilding the cache.
		/// </summary>
		public void UpdateData (UpdateFunction  _updateFunc, System.Predicate<Social_network> pred){
			fill();
			List<Social_network> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			if(_updateFunc != null){
				foreach(Social_network obj in lista){
					_updateFunc(obj);
				}
			}
		}
		/// <summary>
		/// Each matching record deletes itself through its own Delete; the loop holds its own
		/// reference to the list, so listaDatos being reset during deletion does not change which
		/// records are visited.
		/// </summary>
		public void DeleteData (System.Predicate<Social_network> pred){
			fill();
			List<Social_network> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Social_network obj in lista){
				obj.Delete();
			}
		}
		/// <summary>
		/// Linear scan returning the first match in dictionary enumeration order, or null; the
		/// other getBy methods follow the same pattern on their own field.
		/// </summary>
		public Social_network getById_savegame(long _Id_savegame){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Id_savegame == _Id_savegame){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByYoutuber_id(long _Youtuber_id){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Youtuber_id == _Youtuber_id){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByCompany_id(long _Company_id){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Company_id == _Company_id){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByMessage(string _Message){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Message == _Message){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByPhoto_id(string _Photo_id){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Photo_id == _Photo_id){
				   return kvp.Value;
			   }
			}
			return null;
		}
		/// <summary>
		/// Exact float equality: only a value identical to the stored one matches.
		/// </summary>
		public Social_network getByDate(float _Date){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Date == _Date){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByType(long _Type){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Type == _Type){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Social_network getByWeight(float _Weight){
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
			   if (kvp.Value.Weight == _Weight){
				   return kvp.Value;
			   }
			}
			return null;
		}
		/// <summary>
		/// Collects every match rather than the first, returning an empty list, not null, when
		/// nothing matches; the other fillBy methods work the same way.
		/// </summary>
		public List<Social_network> fillById_savegame(long _Id_savegame){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Id_savegame == _Id_savegame){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByYoutuber_id(long _Youtuber_id){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Youtuber_id == _Youtuber_id){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByCompany_id(long _Company_id){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Company_id == _Company_id){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByMessage(string _Message){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Message == _Message){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByPhoto_id(string _Photo_id){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Photo_id == _Photo_id){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByDate(float _Date){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Date == _Date){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByType(long _Type){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Type == _Type){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Social_network> fillByWeight(float _Weight){
			List<Social_network> selection = new List<Social_network> ();
			foreach(KeyValuePair<long, Social_network> kvp in datos)
			{
				if (kvp.Value.Weight == _Weight){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
	}
}
