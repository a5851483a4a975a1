/*
 * Keeps Savegame objects in memory keyed by Id, with a list snapshot of the values that is built
 * only when needed and that predicate queries read. Writes go through save and Delete. Both change
 * the dictionary and drop the snapshot, so the next fill rebuilds it. Before storing, save lets
 * each object settle its Id against a shared counter. Queries either scan the snapshot with a
 * predicate (FillData, GetIdsList, UpdateData, DeleteData) or walk the dictionary comparing one
 * field. The getBy methods return the first match or null, and the fillBy methods return every
 * match.
 */
using System.Collections.Generic; using System; using System.Linq;
namespace DAO
{
	public class SavegameDAO
	{
		public delegate void UpdateFunction(Savegame obj);
		public static bool blocked = false;

		/// <summary>
		/// Primary store keyed by Id with one entry per Id, so saving a second object with the same
		/// Id replaces the first.
		/// </summary>
		public Dictionary<long , Savegame > datos;
		/// <summary>
		/// Cached copy of datos.Values that is null whenever it may be stale. Every method here
		/// that changes datos sets it to null, and fill rebuilds it on demand.
		/// </summary>
		public List<Savegame> listaDatos;
		public const bool isReadOnly = false;

		/// <summary>
		/// Id counter passed to each saved object's autoincrement. It starts at 1 and is replaced
		/// by whatever that call returns.
		/// </summary>
		private long au = 1;
		public SavegameDAO(){ 
			datos = new Dictionary<long , Savegame >(); 
		}	

		/// <summary>
		/// The counter au is left untouched, so objects saved after a clear keep drawing from the
		/// old counter rather than restarting at 1.
		/// </summary>
		public void clear(){ datos.Clear(); listaDatos=null;  }
	
		/** carga una lista de datos en los diccionarios */
		public void load(List<Savegame> tabla)
		{
			// A null table is a no-op. Otherwise each row goes through save, so it gets the same
			// Id handling and cache reset as a single save.
			if(tabla == null)
				return;
			foreach(Savegame o in tabla){
				save(o);
			}
		}

		private void autoincrement(Savegame o){
			// The object works out the next counter from its own Id and the current counter, and
			// the result is kept for the next save.
			au = o.autoincrement(au);
		}

		public void save(Savegame o)
		{
			// Must run before the dictionary write, because the key is read from o.Id afterwards.
			autoincrement (o);
			// Indexer assignment adds or overwrites, so a duplicate Id silently replaces the
			// stored object.
			datos[o.Id] = o;
			listaDatos=null;
		}

		public bool Delete(Savegame o)
		{
			// Matches by Id only, so any object with the same Id removes the stored one. When
			// nothing is removed, the cache is left alone and false is returned.
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}

		/** busca un objeto por su PK */
		public Savegame getByid(long _pk){
			Savegame o = null;
			// TryGetValue leaves o at null when the key is missing, so an unknown key returns null
			// instead of throwing.
			datos.TryGetValue(_pk, out o); 
			return o;
		}

		public List<Savegame> fill(){
			// Returns the cached list itself, not a copy. Callers that add to it or remove from it
			// change what later queries see, until the next save or Delete resets the cache.
			if(listaDatos==null) listaDatos = datos.Values.ToList();
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Savegame> pred)
		{
			List<long> IDs = new List<long>();
			// Called only to make sure listaDatos is built; the result is read through the field.
			fill ();
			List<Savegame> lista = null;
			if (pred == null) {
				lista = listaDatos;
			} else {
				// FindAll yields a new filtered list, while with no predicate the cached list is
				// walked directly. An empty store gives an empty list.
				lista = listaDatos.FindAll (pred);
			}
			foreach (Savegame o in lista)
				IDs.Add (o.Id);
			return IDs;
		}

		/// <summary>
		/// Filters, then shuffles or sorts, then truncates. Shuffle wins over comp when both are
		/// given. A limit below 1 never truncates, so limit 0 returns everything.
		/// </summary>
		public List<Savegame> FillData(Predicate<Savegame> pred, Comparison<Savegame> comp = null, int limit = -1, bool isShuffle = false){
			List<Savegame> lData = new List<Savegame> ();
			if (pred!= null) {
				fill ();
				// Example: with limit 1, no shuffle and no comp, Find stops at the first match.
				// With comp set, all matches are gathered so that the first after sorting is kept,
				// not merely the first found.
				if (limit==1 && !isShuffle && comp==null) { //si solo queremos un elemento, hacemos un find que es mucho más rapido
					Savegame o = listaDatos.Find (pred);
					if (o != null)
						lData.Add (o);
				} else {
					lData.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				// lData is a fresh list in both branches, so the shuffle or sort below never
				// reorders the cached snapshot.
				lData.AddRange (fill ());
			}
			if (isShuffle) {
				lData.Shuffle (); 
			} else if (comp != null) {
				lData.Sort (comp);
			}
			// Example: with 10 results and limit 3, seven items are removed from index 3, keeping
			// the first three after ordering. With limit 12, nothing is removed.
			if (limit >= 1 && limit < lData.Count) {
				lData.RemoveRange (limit, lData.Count - limit);
			}
			return lData; 
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Savegame> pred){
			fill ();
			List<Savegame> lista = null;
			if (pred == null) {
				// Without a predicate the callback gets every cached object. These are the same
				// references held in datos, so changes the callback makes show up in later lookups
				// too.
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			// A null callback makes the call a no-op apart from building the cache.
			if (_updateFunc != null) {
				foreach (Savegame o in lista) {
					_updateFunc (o);
				}
			}
		}

		public void DeleteData(Predicate<Savegame> pred){
			fill ();
			List<Savegame> lista = null;
			if (pred == null) {
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			// Removal is left to each object's own Delete. The loop walks the list captured above,
			// and Delete in this class only nulls the cache field without changing that list.
			foreach (Savegame o in lista) {
				o.Delete ();
			}
		}public Savegame getByCurrent_date(float _Current_date){
			// Linear scan returning the first match in dictionary enumeration order, or null when
			// none matches. Float fields are compared with exact ==, so a value that differs only
			// by rounding is not found. The getBy methods below follow the same pattern for their
			// own field.
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Current_date == _Current_date)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getBySave_date(string _Save_date){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				// String fields compare by value with ==, and a null argument matches only entries
				// whose field is null.
				if(entry.Value.Save_date == _Save_date)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByName(string _Name){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Name == _Name)
					return entry.Value;
			}
			return null; 
		}

		/// <summary>
		/// These scans read datos directly rather than the cached snapshot, so they see saves made
		/// since the last fill.
		/// </summary>
		public Savegame getByMoney(float _Money){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Money == _Money)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByHouse(long _House){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.House == _House)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByWork_hours(float _Work_hours){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Work_hours == _Work_hours)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByStudy_hours(float _Study_hours){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Study_hours == _Study_hours)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByStudy_times(long _Study_times){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Study_times == _Study_times)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByLast_week(long _Last_week){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Last_week == _Last_week)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByLast_month(long _Last_month){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Last_month == _Last_month)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByTutorial(string _Tutorial){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Tutorial == _Tutorial)
					return entry.Value;
			}
			return null; 
		}

		/// <summary>
		/// Searches a field, not the key. For the primary key use getByid, which is a direct
		/// dictionary lookup instead of a scan.
		/// </summary>
		public Savegame getById_archienemigo(long _Id_archienemigo){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Id_archienemigo == _Id_archienemigo)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByArrow_times(long _Arrow_times){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Arrow_times == _Arrow_times)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByUnpayed(long _Unpayed){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Unpayed == _Unpayed)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByDb_version(long _Db_version){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Db_version == _Db_version)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByRandom_hash(string _Random_hash){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Random_hash == _Random_hash)
					return entry.Value;
			}
			return null; 
		}

		public Savegame getByCards_awarded(long _Cards_awarded){
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Cards_awarded == _Cards_awarded)
					return entry.Value;
			}
			return null; 
		}

		public List<Savegame> fillByCurrent_date(float _Current_date){
			// Unlike getBy, this collects every match and returns an empty list, never null, when
			// nothing matches. The same holds for each fillBy method below.
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Current_date == _Current_date)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillBySave_date(string _Save_date){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Save_date == _Save_date)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByName(string _Name){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Name == _Name)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByMoney(float _Money){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Money == _Money)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByHouse(long _House){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.House == _House)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByWork_hours(float _Work_hours){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Work_hours == _Work_hours)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByStudy_hours(float _Study_hours){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Study_hours == _Study_hours)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByStudy_times(long _Study_times){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Study_times == _Study_times)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByLast_week(long _Last_week){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Last_week == _Last_week)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByLast_month(long _Last_month){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Last_month == _Last_month)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByTutorial(string _Tutorial){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Tutorial == _Tutorial)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillById_archienemigo(long _Id_archienemigo){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Id_archienemigo == _Id_archienemigo)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByArrow_times(long _Arrow_times){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Arrow_times == _Arrow_times)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByUnpayed(long _Unpayed){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Unpayed == _Unpayed)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByDb_version(long _Db_version){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Db_version == _Db_version)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		public List<Savegame> fillByRandom_hash(string _Random_hash){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Random_hash == _Random_hash)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}

		/// <summary>
		/// Cost grows with the number of stored entries, since every entry is compared on each
		/// call.
		/// </summary>
		public List<Savegame> fillByCards_awarded(long _Cards_awarded){
			List<Savegame> lSavegame = new List<Savegame> ();
			foreach(KeyValuePair<long,Savegame> entry in datos)
			{
				if(entry.Value.Cards_awarded == _Cards_awarded)
					lSavegame.Add(entry.Value);
			}
			return lSavegame; 
		}
	}
}
