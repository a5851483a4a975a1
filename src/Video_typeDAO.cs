/*
 * Keeps every Video_type record in memory, keyed by Id, and answers lookups over it. load and save
 * pass each record through autoincrement, which gives the running counter au to the record and
 * stores what it returns, then put the record in datos. save, Delete and clear also drop
 * listaDatos, so the next fill rebuilds that list from datos. The predicate queries start from
 * fill, while the getBy and fillBy methods scan datos directly. Video_types copies the results of
 * DAOExcel.Video_type into a list of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Video_typeDAO {

		public delegate void UpdateFunction( Video_type obj);

		/// <summary>
		/// Maps each record's Id to the record; saving a second record with the same Id replaces
		/// the first.
		/// </summary>
		public Dictionary<long,Video_type> datos;
		/// <summary>
		/// Cached snapshot of datos.Values, built by fill and set back to null by every change to
		/// datos, so fill never returns it stale. fill returns this same list object, so a caller
		/// that adds or removes items changes the cache.
		/// </summary>
		public List<Video_type> listaDatos=null;
		public static bool blocked=false;
		public const bool isReadOnly=true;
		/// <summary>
		/// Running Id counter handed to each saved record; it starts at 1 and takes whatever value
		/// the record's autoincrement returns.
		/// </summary>
		private long au=1;

		public Video_typeDAO ()
		{
			datos = new Dictionary<long,Video_type>();
		}

		/// <summary>
		/// au is not reset here and keeps its value across a clear.
		/// </summary>
		public void clear() {
			datos.Clear();
			listaDatos=null;
		}
		/// <summary>
		/// A null table is ignored. Each row goes through save, so a later row with an Id already
		/// present replaces the earlier one.
		/// </summary>
		public void load(List<Video_type> tabla) {
			if (tabla==null) {
				return;
			}
			foreach ( var obj in tabla) {
				save(obj);
			}
		}
		/// <summary>
		/// The record receives the current counter and returns the value au should take next.
		/// </summary>
		private void autoincrement( Video_type o ) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// autoincrement must run before the dictionary write, because it may assign the Id used as
		/// the key.
		/// </summary>
		public void save(Video_type o){
			autoincrement(o);
			datos[o.Id]=o;
			listaDatos=null;
		}
		/// <summary>
		/// Removes by Id only, so the object passed need not be the stored instance; returns false
		/// and leaves the cache alone when no record has that Id.
		/// </summary>
		public bool Delete(Video_type o){
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Returns null when the Id is absent, since TryGetValue leaves val at its default.
		/// </summary>
		public Video_type getByid(long _pk){
			Video_type val=null;
			datos.TryGetValue(_pk, out val);
			return val;
		}
		/// <summary>
		/// Builds the snapshot only on first use after a change; later calls return the same list
		/// until save, Delete or clear reset it.
		/// </summary>
		public List<Video_type> fill() {
			if (listaDatos == null) {
				listaDatos=datos.Values.ToList();
			}
			return listaDatos;
		}
		
		/// <summary>
		/// With a null predicate every stored Id is returned; Ids come in the order of the cached
		/// list.
		/// </summary>
		public List<long> GetIdsList( Predicate<Video_type> pred) {
			List<long> list = new List<long>();
			fill();
			List<Video_type> listTemp=null;

			if (pred == null) {
				listTemp = listaDatos;
			} else {
				listTemp = listaDatos.FindAll(pred);
			}
			
			foreach (var cast in listTemp) {
				list.Add(cast.Id);
			}
			return list;
		}
		
		/// <summary>
		/// Returns a new list each time, so callers may modify it without touching the cache. A
		/// limit of zero or below means no limit, and isShuffle wins over comp, so a comparison
		/// passed with isShuffle true is not applied.
		/// </summary>
		public List<Video_type> FillData( Predicate<Video_type> pred , Comparison<Video_type> comp=null,int limit=-1,bool isShuffle=false) {
			List<Video_type> ret = new List<Video_type>();
			if (pred!=null) {
				fill();
				// Shortcut for a single unsorted result: Find stops at the first match instead of
				// collecting all of them with FindAll.
				if (limit==1 && !isShuffle && comp==null) {
					Video_type x = listaDatos.Find(pred);
					if (x!=null) {
						ret.Add(x);
					}
				} else {
					ret.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				ret.AddRange(fill());
			}
			if (isShuffle) {
				ret.Shuffle();
			} else if (comp!=null) {
				ret.Sort(comp);
			}
			// Truncation happens after ordering. Example: five matches with limit 3 gives
			// RemoveRange(3, 2), keeping the first three.
			if (limit>0 && limit<ret.Count) {
				ret.RemoveRange(limit,ret.Count-limit);
			}
			return ret;
		}
		
		/// <summary>
		/// Passes each matching record, or every record when pred is null, to the callback; a null
		/// callback does nothing beyond building the cache.
		/// </summary>
		public void UpdateData( UpdateFunction _updateFunc, Predicate<Video_type> pred ){
			fill();
			List<Video_type> listTemp=null;

			if (pred == null) {
				listTemp = listaDatos;
			} else {
				listTemp = listaDatos.FindAll(pred);
			}
			if (_updateFunc!=null) {
				foreach (var cast in listTemp) {
					_updateFunc(cast);
				}
			}
		}
		
		/// <summary>
		/// Each record deletes itself through its own Delete. listTemp keeps referring to the list
		/// it was given even if listaDatos is reset to null during the loop.
		/// </summary>
		public void DeleteData( Predicate<Video_type> pred ){
			fill();
			List<Video_type> listTemp=null;

			if (pred == null) {
				listTemp = listaDatos;
			} else {
				listTemp = listaDatos.FindAll(pred);
			}
			foreach (var cast in listTemp) {
				cast.Delete();
			}
		}
		/// <summary>
		/// Returns the first record whose Name equals the argument, in dictionary enumeration
		/// order, or null. String == compares ordinally and matches null to null. The other getBy
		/// methods work the same way on their own field.
		/// </summary>
		public Video_type getByName(string _Name){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Name==_Name) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByChannel_type(long _Channel_type){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Channel_type==_Channel_type) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByMax_videos_per_item(long _Max_videos_per_item){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Max_videos_per_item==_Max_videos_per_item) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByBest_sound_set(long _Best_sound_set){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Best_sound_set==_Best_sound_set) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByBest_background_music(long _Best_background_music){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Best_background_music==_Best_background_music) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByChroma_required(long _Chroma_required){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Chroma_required==_Chroma_required) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByRequires_channel_item(long _Requires_channel_item){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Requires_channel_item==_Requires_channel_item) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByScript(long _Script){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Script==_Script) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByActing(long _Acting){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Acting==_Acting) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByAudio(long _Audio){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Audio==_Audio) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type getByVideo(long _Video){
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Video==_Video) {
					return p.Value;
				} 
			}
			return null;
		}
		/// <summary>
		/// Collects every match instead of the first; an empty list, never null, means no match.
		/// The other fillBy methods follow the same pattern.
		/// </summary>
		public List<Video_type> fillByName(string _Name){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Name==_Name) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByChannel_type(long _Channel_type){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Channel_type==_Channel_type) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByMax_videos_per_item(long _Max_videos_per_item){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Max_videos_per_item==_Max_videos_per_item) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByBest_sound_set(long _Best_sound_set){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Best_sound_set==_Best_sound_set) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByBest_background_music(long _Best_background_music){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Best_background_music==_Best_background_music) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByChroma_required(long _Chroma_required){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Chroma_required==_Chroma_required) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByRequires_channel_item(long _Requires_channel_item){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Requires_channel_item==_Requires_channel_item) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByScript(long _Script){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Script==_Script) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByActing(long _Acting){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Acting==_Acting) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByAudio(long _Audio){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Audio==_Audio) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type> fillByVideo(long _Video){
			List<Video_type> list = new List<Video_type>();
			foreach (KeyValuePair<long,Video_type> p in datos) {
				if (p.Value.Video==_Video) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
	}
	
	
	/// <summary>
	/// List of Video_type filled from DAOExcel.Video_type; each call replaces the current contents.
	/// </summary>
	public class Video_types : List<Video_type> {
		public Video_types() : base(){
		}
		public Video_types(int initsize ) : base(initsize){
			
		}
		public void GetAll() {
			this.Clear();
			// AddRange copies the references into this list, so later additions or removals here
			// leave the DAO's cached list unchanged.
			this.AddRange(DAOExcel.Video_type.fill());
		}
		public void FillData(Predicate<Video_type> pred,Comparison<Video_type> comp=null,int limit=-1,bool isShuffle=false) {
			this.Clear();
			this.AddRange(DAOExcel.Video_type.FillData(pred,comp,limit,isShuffle));
		}
	}
}
