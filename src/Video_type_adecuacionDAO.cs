/*
 * Keeps every Video_type_adecuacion row in memory, keyed by Id, with the same load, save and query
 * flow as the Video_type store. Saving gives a row with Id 0 the next counter value before it is
 * stored. Any change to datos drops the cached listaDatos so fill rebuilds it. The predicate
 * queries start from fill, while the getBy and fillBy methods scan datos directly.
 * Video_type_adecuacions copies results from DAOExcel.Video_type_adecuacion into a list of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Video_type_adecuacionDAO {

		public delegate void UpdateFunction( Video_type_adecuacion obj);

		/// <summary>
		/// Keyed by Id; a second save with the same Id replaces the stored row.
		/// </summary>
		public Dictionary<long,Video_type_adecuacion> datos;
		/// <summary>
		/// Snapshot of datos.Values shared with every caller of fill; null means it must be
		/// rebuilt.
		/// </summary>
		public List<Video_type_adecuacion> listaDatos=null;
		public static bool blocked=false;
		public const bool isReadOnly=true;
		/// <summary>
		/// Next Id to hand out. After loading rows with Ids 1, 4 and 2 it is 5, so a new row with
		/// Id 0 gets 5.
		/// </summary>
		private long au=1;

		public Video_type_adecuacionDAO ()
		{
			datos = new Dictionary<long,Video_type_adecuacion>();
		}

		/// <summary>
		/// au keeps its value, so Ids given after clearing continue from the old counter.
		/// </summary>
		public void clear() {
			datos.Clear();
			listaDatos=null;
		}
		/// <summary>
		/// null is ignored. Rows are saved in list order, which decides the counter values given to
		/// rows with Id 0.
		/// </summary>
		public void load(List<Video_type_adecuacion> tabla) {
			if (tabla==null) {
				return;
			}
			foreach ( var obj in tabla) {
				save(obj);
			}
		}
		private void autoincrement( Video_type_adecuacion o ) {
			au = o.autoincrement(au);
		}
		/// <summary>
		/// autoincrement may assign the Id, so it has to run before the Id is used as the
		/// dictionary key.
		/// </summary>
		public void save(Video_type_adecuacion o){
			autoincrement(o);
			datos[o.Id]=o;
			listaDatos=null;
		}
		/// <summary>
		/// Matches by Id, not by reference; returns false without touching the cache when the Id is
		/// absent.
		/// </summary>
		public bool Delete(Video_type_adecuacion o){
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Returns null when no row has that Id.
		/// </summary>
		public Video_type_adecuacion getByid(long _pk){
			Video_type_adecuacion val=null;
			datos.TryGetValue(_pk, out val);
			return val;
		}
		/// <summary>
		/// Rebuilt lazily after any change; otherwise the same list object is returned.
		/// </summary>
		public List<Video_type_adecuacion> fill() {
			if (listaDatos == null) {
				listaDatos=datos.Values.ToList();
			}
			return listaDatos;
		}
		
		/// <summary>
		/// A null pred returns every Id, in the cached list's order.
		/// </summary>
		public List<long> GetIdsList( Predicate<Video_type_adecuacion> pred) {
			List<long> list = new List<long>();
			fill();
			List<Video_type_adecuacion> listTemp=null;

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
		/// Returns a new list. A limit of zero or below keeps everything, and with isShuffle true
		/// the comparison is not applied.
		/// </summary>
		public List<Video_type_adecuacion> FillData( Predicate<Video_type_adecuacion> pred , Comparison<Video_type_adecuacion> comp=null,int limit=-1,bool isShuffle=false) {
			List<Video_type_adecuacion> ret = new List<Video_type_adecuacion>();
			if (pred!=null) {
				fill();
				// For a single unsorted result, Find stops at the first match.
				if (limit==1 && !isShuffle && comp==null) {
					Video_type_adecuacion x = listaDatos.Find(pred);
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
			// Cut after ordering. Example: 4 results and limit 2 removes 2 items starting at index
			// 2.
			if (limit>0 && limit<ret.Count) {
				ret.RemoveRange(limit,ret.Count-limit);
			}
			return ret;
		}
		
		/// <summary>
		/// Runs the callback on each matching row, or on all rows when pred is null; with a null
		/// callback only the cache is built.
		/// </summary>
		public void UpdateData( UpdateFunction _updateFunc, Predicate<Video_type_adecuacion> pred ){
			fill();
			List<Video_type_adecuacion> listTemp=null;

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
		/// Each row calls its own Delete, which goes through DAOExcel.Video_type_adecuacion. The
		/// loop works on listTemp, which keeps its list even if listaDatos is reset meanwhile.
		/// </summary>
		public void DeleteData( Predicate<Video_type_adecuacion> pred ){
			fill();
			List<Video_type_adecuacion> listTemp=null;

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
		/// Returns the first match in dictionary order, or null. The other getBy methods do the
		/// same on their own field, comparing strings ordinally with ==, so null finds a row whose
		/// field is null.
		/// </summary>
		public Video_type_adecuacion getByChannel(long _Channel){
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Channel==_Channel) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type_adecuacion getByVideo_next(string _Video_next){
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Video_next==_Video_next) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type_adecuacion getByNum(long _Num){
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Num==_Num) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type_adecuacion getByVideo_new(string _Video_new){
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Video_new==_Video_new) {
					return p.Value;
				} 
			}
			return null;
		}
		public Video_type_adecuacion getByIndicator(string _Indicator){
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Indicator==_Indicator) {
					return p.Value;
				} 
			}
			return null;
		}
		/// <summary>
		/// Returns every match in dictionary order, and an empty list, never null, when nothing
		/// matches. The other fillBy methods follow this pattern.
		/// </summary>
		public List<Video_type_adecuacion> fillByChannel(long _Channel){
			List<Video_type_adecuacion> list = new List<Video_type_adecuacion>();
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Channel==_Channel) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type_adecuacion> fillByVideo_next(string _Video_next){
			List<Video_type_adecuacion> list = new List<Video_type_adecuacion>();
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Video_next==_Video_next) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type_adecuacion> fillByNum(long _Num){
			List<Video_type_adecuacion> list = new List<Video_type_adecuacion>();
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Num==_Num) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type_adecuacion> fillByVideo_new(string _Video_new){
			List<Video_type_adecuacion> list = new List<Video_type_adecuacion>();
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Video_new==_Video_new) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
		public List<Video_type_adecuacion> fillByIndicator(string _Indicator){
			List<Video_type_adecuacion> list = new List<Video_type_adecuacion>();
			foreach (KeyValuePair<long,Video_type_adecuacion> p in datos) {
				if (p.Value.Indicator==_Indicator) {
					list.Add(p.Value);
				} 
			}
			return list;
		}
	}
	
	
	/// <summary>
	/// Each call clears the list, then copies the DAO's results into it, so later changes to this
	/// list do not reach the DAO's cache.
	/// </summary>
	public class Video_type_adecuacions : List<Video_type_adecuacion> {
		public Video_type_adecuacions() : base(){
		}
		public Video_type_adecuacions(int initsize ) : base(initsize){
			
		}
		public void GetAll() {
			this.Clear();
			this.AddRange(DAOExcel.Video_type_adecuacion.fill());
		}
		public void FillData(Predicate<Video_type_adecuacion> pred,Comparison<Video_type_adecuacion> comp=null,int limit=-1,bool isShuffle=false) {
			this.Clear();
			this.AddRange(DAOExcel.Video_type_adecuacion.FillData(pred,comp,limit,isShuffle));
		}
	}
}
