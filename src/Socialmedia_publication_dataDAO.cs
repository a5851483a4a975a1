/*
 * In-memory table of Socialmedia_publication_data keyed by Id, with a list cache that save, Delete
 * and clear reset and fill rebuilds on demand. Each saved record runs its autoincrement against
 * the counter au, which gives an Id of 0 the next counter value or moves the counter past an
 * explicit Id. Predicate queries (GetIdsList, FillData, UpdateData, DeleteData) go through the
 * cache, while the getBy and fillBy methods scan the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
namespace DAO {
	public class Socialmedia_publication_dataDAO {
		/// <summary>
		/// Keyed by Id; a save with an Id already present overwrites that entry.
		/// </summary>
		public Dictionary<long, Socialmedia_publication_data> datos;
		public List<Socialmedia_publication_data> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Starts at 1, so the first record saved with Id 0 and no explicit Id before it receives
		/// Id 1.
		/// </summary>
		private long au = 1;
		public Socialmedia_publication_dataDAO() {
			datos = new Dictionary<long, Socialmedia_publication_data>();
		}
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// Rows go through save in list order, so a row with Id 0 receives an Id above every
		/// explicit Id that came before it.
		/// </summary>
		public void load(List<Socialmedia_publication_data> tabla) {
			if (tabla == null) return;
			foreach (Socialmedia_publication_data obj in tabla) {
				save(obj);
			}
		}
		private void autoincrement(Socialmedia_publication_data o) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// The Id must be settled before it is used as the key; clearing the cache makes the next
		/// fill include this record.
		/// </summary>
		public void save(Socialmedia_publication_data o) {
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Matching is by Id, so any object carrying a stored Id removes that entry.
		/// </summary>
		public bool Delete(Socialmedia_publication_data o) {
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Socialmedia_publication_data getByid(long _pk) {
			Socialmedia_publication_data ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// The returned list is the cache itself; it stays current until the next save, Delete or
		/// clear.
		/// </summary>
		public List<Socialmedia_publication_data> fill() {
			if (listaDatos == null) {
				listaDatos =  datos.Values.ToList();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(System.Predicate<Socialmedia_publication_data> pred){
			List<long> listaIds = new List<long>();
			fill();
			List<Socialmedia_publication_data> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Socialmedia_publication_data obj in lista){
				listaIds.Add(obj.Id);
			}
			return listaIds;
		}
		/// <summary>
		/// Results are copied into a fresh list before sorting, shuffling or trimming. Example:
		/// limit 1 with no comp or shuffle uses Find; limit 5 with comp sorts all matches, then
		/// keeps the first five.
		/// </summary>
		public List<Socialmedia_publication_data> FillData(System.Predicate<Socialmedia_publication_data> pred, System.Comparison<Socialmedia_publication_data> comp = null, int limit = -1, bool isShuffle = false){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data>();
			if (pred != null) {
				fill();
				if(limit == 1 &&  !isShuffle && comp == null){
					Socialmedia_publication_data obj = listaDatos.Find(pred);
					if(obj != null){
						selection.Add(obj);
					}
				}else{
					selection.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				selection.AddRange (fill ());
			}
			if (isShuffle) {
				selection.Shuffle ();
			} else if (comp != null) {
				selection.Sort (comp);
			}

			if (limit > 0 && limit < selection.Count) {
				selection.RemoveRange(limit, selection.Count - limit);
			}
			return selection;
		}
		public delegate void UpdateFunction(Socialmedia_publication_data obj);
		public static bool blocked = false;
		/// <summary>
		/// With a null predicate the callback runs over the cached list directly; with a predicate,
		/// over a filtered copy.
		/// </summary>
		public void UpdateData (UpdateFunction  _updateFunc, System.Predicate<Socialmedia_publication_data> pred){
			fill();
			List<Socialmedia_publication_data> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			if(_updateFunc != null){
				foreach(Socialmedia_publication_data obj in lista){
					_updateFunc(obj);
				}
			}
		}
		/// <summary>
		/// Records delete themselves one by one through Delete; the loop keeps its own list
		/// reference, so a cache reset during deletion does not change the records visited.
		/// </summary>
		public void DeleteData (System.Predicate<Socialmedia_publication_data> pred){
			fill();
			List<Socialmedia_publication_data> lista = null;
			if (pred ==  null){
				lista = listaDatos;
			}else{
				lista = listaDatos.FindAll(pred);
			}
			foreach(Socialmedia_publication_data obj in lista){
				obj.Delete();
			}
		}
		/// <summary>
		/// String == compares by value; returns the first match in dictionary order, or null.
		/// </summary>
		public Socialmedia_publication_data getByType(string _Type){
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
			   if (kvp.Value.Type == _Type){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Socialmedia_publication_data getByKeys(string _Keys){
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
			   if (kvp.Value.Keys == _Keys){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Socialmedia_publication_data getByMax_tweet(long _Max_tweet){
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
			   if (kvp.Value.Max_tweet == _Max_tweet){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Socialmedia_publication_data getByWeight_outstanding(long _Weight_outstanding){
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
			   if (kvp.Value.Weight_outstanding == _Weight_outstanding){
				   return kvp.Value;
			   }
			}
			return null;
		}
		public Socialmedia_publication_data getByNum_keys(long _Num_keys){
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
			   if (kvp.Value.Num_keys == _Num_keys){
				   return kvp.Value;
			   }
			}
			return null;
		}
		/// <summary>
		/// Returns a new list of all matches, empty when there are none; the other fillBy methods
		/// behave the same on their own field.
		/// </summary>
		public List<Socialmedia_publication_data> fillByType(string _Type){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data> ();
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
				if (kvp.Value.Type == _Type){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Socialmedia_publication_data> fillByKeys(string _Keys){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data> ();
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
				if (kvp.Value.Keys == _Keys){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Socialmedia_publication_data> fillByMax_tweet(long _Max_tweet){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data> ();
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
				if (kvp.Value.Max_tweet == _Max_tweet){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Socialmedia_publication_data> fillByWeight_outstanding(long _Weight_outstanding){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data> ();
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
				if (kvp.Value.Weight_outstanding == _Weight_outstanding){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
		public List<Socialmedia_publication_data> fillByNum_keys(long _Num_keys){
			List<Socialmedia_publication_data> selection = new List<Socialmedia_publication_data> ();
			foreach(KeyValuePair<long, Socialmedia_publication_data> kvp in datos)
			{
				if (kvp.Value.Num_keys == _Num_keys){
					selection.Add(kvp.Value);
				}
			}
			return selection;
		}
	}
}
