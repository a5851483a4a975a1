/*
 * Keeps Radio_station_subscribed records in memory under their Id and gives missing ids from the
 * counter au on save or load. listaDatos caches datos' values for the predicate queries. Every
 * save, Delete and clear sets it to null so fill rebuilds it. Apart from the generic queries, only
 * Id_radio has its own lookup.
 */
using UnityEngine;
using System;
namespace DAO{
using System.Collections.Generic;
	using System.Linq;

	public class Radio_station_subscribedDAO{
		public Dictionary<long, Radio_station_subscribed> datos;
		public List<Radio_station_subscribed> listaDatos;
		public const bool isReadOnly = false;

		private long au = 1;
		public Radio_station_subscribedDAO(){
			datos = new Dictionary<long, Radio_station_subscribed> ();
		}
		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}
		/// <summary>
		/// Saving in list order means a large explicit Id pushes au past it. For example, Ids 0,
		/// 10, 0 end as 1, 10, 11.
		/// </summary>
		public void load(List<Radio_station_subscribed> tabla)
		{
			if(tabla == null) return;
			foreach (Radio_station_subscribed d in tabla) {
				save (d);
			}
		}
		private void autoincrement(Radio_station_subscribed o){
			au = o.autoincrement (au);
		}
		public void save(Radio_station_subscribed o){
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}


		/** delete the item and returns true if it was in the dictionary **/
		public bool Delete(Radio_station_subscribed o)
		{
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}



		public Radio_station_subscribed getByid(long _pk)
		{
			Radio_station_subscribed resultado = null;
			datos.TryGetValue (_pk, out resultado);
			return resultado;
		}

		/// <summary>
		/// Only references are copied, so listaDatos and datos hold the same objects.
		/// </summary>
		public List<Radio_station_subscribed> fill(){
			if (listaDatos == null) {
				listaDatos = new List<Radio_station_subscribed> (datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Radio_station_subscribed> pred)
		{
			List<long> result = new List<long> ();
			fill ();

			List<Radio_station_subscribed> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach(Radio_station_subscribed o in l){
				result.Add (o.Id);
			}

			return result;
		}

		/// <summary>
		/// Sorting and shuffling act on the new result list, never on listaDatos, so the cached
		/// order stays as fill built it.
		/// </summary>
		public List<Radio_station_subscribed> FillData(Predicate<Radio_station_subscribed> pred, Comparison<Radio_station_subscribed> comp = null, int limit = -1, bool isShuffle = false){
			List<Radio_station_subscribed> result = new List<Radio_station_subscribed>();
			if (pred != null) {
				fill ();
				if (limit == 1 && isShuffle == false && comp == null) {//se busca solo 1, busqueda optimizada
					Radio_station_subscribed resultado = listaDatos.Find (pred);

					if (resultado != null) {
						result.Add (resultado);
					}
				} else {
					result.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				result.AddRange (fill ());
			}

			if (isShuffle) {
				Extensions.Shuffle (result);
			} else if(comp != null){
				result.Sort (comp);
			}

			if (limit > 0 && limit < result.Count) {
				result.RemoveRange (limit, result.Count - limit);
			}
			return result;
		}


		public delegate void UpdateFunction(Radio_station_subscribed obj);

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Radio_station_subscribed> pred){
			fill ();

			List<Radio_station_subscribed> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Radio_station_subscribed e in l) {
					_updateFunc (e);
				}
			}
		}

		/// <summary>
		/// A null predicate removes every record, each through its own Delete.
		/// </summary>
		public void DeleteData(Predicate<Radio_station_subscribed> pred){
			fill ();

			List<Radio_station_subscribed> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach (Radio_station_subscribed d in l) {
				d.Delete ();
			}
		}
		/// <summary>
		/// Returns the first match in dictionary order, or null.
		/// </summary>
		public Radio_station_subscribed getById_radio(long _Id_radio){
			foreach (KeyValuePair<long, Radio_station_subscribed> pa in datos) {
				if (pa.Value.Id_radio == _Id_radio) {
					return pa.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns all subscriptions for one station id, or an empty list when there are none.
		/// </summary>
		public List<Radio_station_subscribed> fillById_radio(long _Id_radio)
		{
			List<Radio_station_subscribed> result = new List<Radio_station_subscribed>();
			foreach (KeyValuePair<long, Radio_station_subscribed> pa in datos) {
				if (pa.Value.Id_radio == _Id_radio) {
					result.Add(pa.Value);
				}
			}
			return result;
		}

		public static bool blocked = false;

	}



}
