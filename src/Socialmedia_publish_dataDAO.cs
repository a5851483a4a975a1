/*
 * Keeps an in-memory table of Socialmedia_publish_data records keyed by Id and answers lookups,
 * filtered lists, bulk updates and bulk deletes over it. Records enter through load or save, which
 * first let each record settle its Id against a running counter and then store it in the
 * dictionary. List-based reads go through fill, which lazily builds a cached list of the
 * dictionary values. Each change made through clear, save or Delete drops that cache, so the next
 * read rebuilds it. The getBy and fillBy filters scan the dictionary directly instead of the
 * cache.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using DAO;
namespace DAO{
	public class Socialmedia_publish_dataDAO{
		/// <summary>
		/// Primary store with one record per Id, so saving a second record with an existing Id
		/// replaces the first.
		/// </summary>
		public Dictionary<long,Socialmedia_publish_data> datos;
		/// <summary>
		/// Cached copy of datos.Values, or null when stale, and rebuilt by fill. Its order is the
		/// dictionary's enumeration order.
		/// </summary>
		public List<Socialmedia_publish_data> listaDatos;
		public delegate void UpdateFunction(Socialmedia_publish_data obj);
		public static bool blocked=false;
		public const bool isReadOnly = true;
		/// <summary>
		/// Next Id to hand out. It starts at 1 and changes only through the records' autoincrement.
		/// </summary>
		private long au=1;
		public Socialmedia_publish_dataDAO() {
			datos = new Dictionary<long, Socialmedia_publish_data> ();
		}
		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}
		public void load(List<Socialmedia_publish_data> tabla){
			if (tabla == null) {
				return;
			}
			foreach( Socialmedia_publish_data o in tabla){
				save (o);
			}
		}
		private void autoincrement(Socialmedia_publish_data o){
			// The record settles its own Id from au and returns the counter value to keep.
			au = o.autoincrement (au);
		}
		public void save(Socialmedia_publish_data o){
			// The Id has to be settled before indexing, because a record that arrives without one
			// is stored under whatever Id autoincrement gives it.
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}
		public bool Delete(Socialmedia_publish_data o){
			// Only the Id is compared. When that Id isn't stored, nothing is touched and the
			// result is false.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Socialmedia_publish_data getByid(long _pk){
			Socialmedia_publish_data search;
			// On a missing key TryGetValue leaves search null, so callers get null rather than an
			// exception.
			datos.TryGetValue (_pk,out search);
			return search;
		}
		public List<Socialmedia_publish_data> fill(){
			// Callers receive the cached list itself, not a copy. Changes they make to it show up
			// in later reads until clear, save or Delete forces a rebuild.
			if (listaDatos == null) {
				listaDatos  = datos.Values.ToList<Socialmedia_publish_data>();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Socialmedia_publish_data> pred){
			List<long> lids = new List<long> ();
			// Called for its side effect of making listaDatos current; the result is then read
			// from the field.
			fill ();
			List<Socialmedia_publish_data> ls=null;
			if (pred == null) {
				ls = listaDatos;
			} else {
				ls = listaDatos.FindAll (pred);
			}
			foreach (Socialmedia_publish_data add in ls) {
				lids.Add(add.Id);
			}
			return lids;
		}
		/// <summary>
		/// A null predicate copies the whole table. Shuffle takes precedence and comp is ignored
		/// when isShuffle is true. limit counts only above 0: with 0 or -1 nothing is cut.
		/// </summary>
		public List<Socialmedia_publish_data> FillData(Predicate<Socialmedia_publish_data> pred,Comparison<Socialmedia_publish_data> comp=null,int limit=-1,bool isShuffle=false){
			List<Socialmedia_publish_data> ls=new List<Socialmedia_publish_data>();
			if( pred != null) {
				fill ();
				// With limit 1, no sort and no shuffle, Find stops at the first match instead of
				// collecting all of them. For other combinations, the trim below cuts the list to
				// limit items.
				if (limit == 1 && isShuffle == false && comp == null) {
					Socialmedia_publish_data temp = listaDatos.Find (pred);
					if (temp != null) {
						ls.Add (temp);
					}
				} else {
					ls.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				// Copying into ls keeps the sort, shuffle and trim below from reordering or
				// shortening the cached list.
				ls.AddRange(fill ());
			}
			if (isShuffle == true) {
				ls.Shuffle ();
			} else if (comp != null) {
				ls.Sort (comp);
			}
			// Example: with 10 matches and limit 3, RemoveRange(3, 7) keeps the first three items
			// after any sort or shuffle.
			if (limit > 0 && limit < ls.Count) {
				ls.RemoveRange (limit, ls.Count - limit);
			}
			return ls;
		}
		//aplica una funcionsobre la lista, si lisast es null aplica sobre toda
		public void UpdateData(UpdateFunction _updateFunc,Predicate<Socialmedia_publish_data> pred){
			fill ();
			List<Socialmedia_publish_data> ls=null;
			if (pred == null) {
				ls = listaDatos;
			} else {
				ls = listaDatos.FindAll (pred);
			}
			// A null update function selects the records but changes nothing.
			if (_updateFunc != null) {
				foreach (Socialmedia_publish_data obj in ls) {
					_updateFunc (obj);
				}
			}
		}
		public void DeleteData(Predicate<Socialmedia_publish_data> pred){
			fill ();
			List<Socialmedia_publish_data> ls=null;
			if (pred == null) {
				ls = listaDatos;
			} else {
				ls = listaDatos.FindAll (pred);
			}
			// The loop walks a list built from datos, not datos itself, so entries removed from
			// the dictionary during the loop don't disturb enumeration.
			foreach (Socialmedia_publish_data obj in ls) {
				obj.Delete();
			}
		}
		//GET BY FILTERS
		public Socialmedia_publish_data getByKeys(string _Keys){
			// Each getBy method is a linear scan that returns the first match in dictionary order,
			// so which record comes back depends on that order when several share the value.
			// Strings compare by value with ==, so a null argument matches records whose field is
			// null.
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Keys == _Keys) {
					return pair.Value;
				}
			}
			return null;
		}
		public Socialmedia_publish_data getByChannelType(string _ChannelType){
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.ChannelType == _ChannelType) {
					return pair.Value;
				}
			}
			return null;
		}
		public Socialmedia_publish_data getByMotivation(long _Motivation){
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Motivation == _Motivation) {
					return pair.Value;
				}
			}
			return null;
		}
		public Socialmedia_publish_data getByLevel(long _Level){
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Level == _Level) {
					return pair.Value;
				}
			}
			return null;
		}
		public Socialmedia_publish_data getBySpecial(long _Special){
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Special == _Special) {
					return pair.Value;
				}
			}
			return null;
		}
		public Socialmedia_publish_data getByEvent(string _Event){
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Event == _Event) {
					return pair.Value;
				}
			}
			return null;
		}
		//LIST BY FILTERS
		public List<Socialmedia_publish_data> fillByKeys(string _Keys){
			// Each fillBy method scans datos rather than the cached list and returns a new list,
			// which is empty when nothing matches.
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Keys == _Keys) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
		public List<Socialmedia_publish_data> fillByChannelType(string _ChannelType){
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.ChannelType == _ChannelType) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
		public List<Socialmedia_publish_data> fillByMotivation(long _Motivation){
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Motivation == _Motivation) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
		public List<Socialmedia_publish_data> fillByLevel(long _Level){
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Level == _Level) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
		public List<Socialmedia_publish_data> fillBySpecial(long _Special){
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Special == _Special) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
		public List<Socialmedia_publish_data> fillByEvent(string _Event){
			List<Socialmedia_publish_data> search=new List<Socialmedia_publish_data>();
			foreach (KeyValuePair<long, Socialmedia_publish_data> pair in datos) {
				if (pair.Value.Event == _Event) {
					search.Add (pair.Value);
				}
			}
			return search;
		}
	}
}
