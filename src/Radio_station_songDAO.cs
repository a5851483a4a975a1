/*
 * Keeps Radio_station_song records in memory under their Id. au is the next id to give, and
 * listaDatos is a value list that fill rebuilds after any change to datos. Records come in through
 * load or save and leave through Delete, DeleteData or clear. They are read by predicate queries
 * over the cached list or by field scans over datos.
 */
using UnityEngine;
using System;
namespace DAO{
using System.Collections.Generic;
	using System.Linq;

	public class Radio_station_songDAO{
		public Dictionary<long, Radio_station_song> datos;
		public List<Radio_station_song> listaDatos;
		public const bool isReadOnly = false;

		/// <summary>
		/// Starts at 1 so that 0 can mean an unassigned Id.
		/// </summary>
		private long au = 1;
		public Radio_station_songDAO(){
			datos = new Dictionary<long, Radio_station_song> ();
		}
		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}
		public void load(List<Radio_station_song> tabla)
		{
			if(tabla == null) return;
			foreach (Radio_station_song d in tabla) {
				save (d);
			}
		}
		private void autoincrement(Radio_station_song o){
			au = o.autoincrement (au);
		}
		/// <summary>
		/// A record whose Id is 0 gets an id here. After that, setting its Id through the property
		/// throws.
		/// </summary>
		public void save(Radio_station_song o){
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}


		/** delete the item and returns true if it was in the dictionary **/
		public bool Delete(Radio_station_song o)
		{
			// Matching is by Id, so a copy made with the copy constructor deletes the stored
			// original.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}



		public Radio_station_song getByid(long _pk)
		{
			Radio_station_song resultado = null;
			datos.TryGetValue (_pk, out resultado);
			return resultado;
		}

		public List<Radio_station_song> fill(){
			if (listaDatos == null) {
				listaDatos = new List<Radio_station_song> (datos.Values);
			}
			return listaDatos;
		}

		/// <summary>
		/// Ids come out in the cached list's order. A null predicate returns every id.
		/// </summary>
		public List<long> GetIdsList(Predicate<Radio_station_song> pred)
		{
			List<long> result = new List<long> ();
			fill ();

			List<Radio_station_song> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach(Radio_station_song o in l){
				result.Add (o.Id);
			}

			return result;
		}

		/// <summary>
		/// With limit 1, no comp and no shuffle, only the first match is taken. Otherwise all
		/// matches are gathered, then shuffled or sorted, then cut to limit when 0 &lt; limit &lt;
		/// count.
		/// </summary>
		public List<Radio_station_song> FillData(Predicate<Radio_station_song> pred, Comparison<Radio_station_song> comp = null, int limit = -1, bool isShuffle = false){
			List<Radio_station_song> result = new List<Radio_station_song>();
			if (pred != null) {
				fill ();
				if (limit == 1 && isShuffle == false && comp == null) {//se busca solo 1, busqueda optimizada
					Radio_station_song resultado = listaDatos.Find (pred);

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


		public delegate void UpdateFunction(Radio_station_song obj);

		/// <summary>
		/// The function receives the stored objects themselves, so setting Id_radio, Id_song or
		/// Date_added changes records in place without going through save.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Radio_station_song> pred){
			fill ();

			List<Radio_station_song> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Radio_station_song e in l) {
					_updateFunc (e);
				}
			}
		}

		public void DeleteData(Predicate<Radio_station_song> pred){
			fill ();

			List<Radio_station_song> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach (Radio_station_song d in l) {
				d.Delete ();
			}
		}
		/// <summary>
		/// Returns the first record with that station id, in dictionary order, or null.
		/// fillById_radio returns all of them.
		/// </summary>
		public Radio_station_song getById_radio(long _Id_radio){
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Id_radio == _Id_radio) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_song getById_song(long _Id_song){
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Id_song == _Id_song) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_song getByDate_added(float _Date_added){
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Date_added == _Date_added) {
					return pa.Value;
				}
			}
			return null;
		}

		public List<Radio_station_song> fillById_radio(long _Id_radio)
		{
			List<Radio_station_song> result = new List<Radio_station_song>();
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Id_radio == _Id_radio) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		/// <summary>
		/// Gathers every link to the given song id. An empty list means no record has it.
		/// </summary>
		public List<Radio_station_song> fillById_song(long _Id_song)
		{
			List<Radio_station_song> result = new List<Radio_station_song>();
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Id_song == _Id_song) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_song> fillByDate_added(float _Date_added)
		{
			List<Radio_station_song> result = new List<Radio_station_song>();
			foreach (KeyValuePair<long, Radio_station_song> pa in datos) {
				if (pa.Value.Date_added == _Date_added) {
					result.Add(pa.Value);
				}
			}
			return result;
		}

		public static bool blocked = false;

	}



}
