/*
 * Keeps all radio-station records in memory, keyed by Id. save and load give missing ids from the
 * counter au and store each record in datos. listaDatos is a list of datos' values that is built
 * only when needed, and every change to datos sets it to null so fill rebuilds it. Queries either
 * run a predicate over that cached list or scan datos for one field value.
 */
using UnityEngine;
using System;
namespace DAO{
using System.Collections.Generic;
	using System.Linq;

	public class Radio_station_dataDAO{
		/// <summary>
		/// A record is stored under its Id, so a second record with the same Id replaces the first.
		/// </summary>
		public Dictionary<long, Radio_station_data> datos;
		/// <summary>
		/// A list of datos.Values built by fill. Null means it is out of date and must be rebuilt
		/// before use.
		/// </summary>
		public List<Radio_station_data> listaDatos;
		public const bool isReadOnly = true;

		/// <summary>
		/// Starts at 1, so an Id of 0 can mean not yet assigned.
		/// </summary>
		private long au = 1;
		public Radio_station_dataDAO(){
			datos = new Dictionary<long, Radio_station_data> ();
		}
		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored. Each record goes through save, so ids are given in list order
		/// and later duplicates overwrite earlier ones.
		/// </summary>
		public void load(List<Radio_station_data> tabla)
		{
			if(tabla == null) return;
			foreach (Radio_station_data d in tabla) {
				save (d);
			}
		}
		private void autoincrement(Radio_station_data o){
			au = o.autoincrement (au);
		}
		/// <summary>
		/// The id must be settled before the dictionary write, or every new record would land on
		/// key 0. Clearing listaDatos stops fill from returning the old contents.
		/// </summary>
		public void save(Radio_station_data o){
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}


		/** delete the item and returns true if it was in the dictionary **/
		public bool Delete(Radio_station_data o)
		{
			// Lookup is by Id only, so a stored record with the same Id is removed even if it is a
			// different object.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}



		/// <summary>
		/// An unknown key returns null, because TryGetValue leaves resultado at its default.
		/// </summary>
		public Radio_station_data getByid(long _pk)
		{
			Radio_station_data resultado = null;
			datos.TryGetValue (_pk, out resultado);
			return resultado;
		}

		/// <summary>
		/// Returns the cached list itself, so a caller that modifies it changes the cache until the
		/// next save, Delete or clear.
		/// </summary>
		public List<Radio_station_data> fill(){
			if (listaDatos == null) {
				listaDatos = new List<Radio_station_data> (datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Radio_station_data> pred)
		{
			List<long> result = new List<long> ();
			fill ();

			List<Radio_station_data> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach(Radio_station_data o in l){
				result.Add (o.Id);
			}

			return result;
		}

		/// <summary>
		/// Gathers the matches, then orders them, then trims to limit. With limit 1 and no
		/// ordering, Find takes the first match and skips the rest. isShuffle takes priority, so
		/// comp is ignored when shuffling. A limit of zero or less keeps everything; with 10
		/// matches and limit 3, RemoveRange(3, 7) leaves 3. The result is always a new list.
		/// </summary>
		public List<Radio_station_data> FillData(Predicate<Radio_station_data> pred, Comparison<Radio_station_data> comp = null, int limit = -1, bool isShuffle = false){
			List<Radio_station_data> result = new List<Radio_station_data>();
			if (pred != null) {
				fill ();
				if (limit == 1 && isShuffle == false && comp == null) {//se busca solo 1, busqueda optimizada
					Radio_station_data resultado = listaDatos.Find (pred);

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


		public delegate void UpdateFunction(Radio_station_data obj);

		/// <summary>
		/// A null predicate runs the function on every cached record. A null function does nothing
		/// beyond rebuilding the cache.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Radio_station_data> pred){
			fill ();

			List<Radio_station_data> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Radio_station_data e in l) {
					_updateFunc (e);
				}
			}
		}

		/// <summary>
		/// Each record removes itself through its own Delete, which calls
		/// DAOExcel.Radio_station_data.Delete rather than this instance's Delete.
		/// </summary>
		public void DeleteData(Predicate<Radio_station_data> pred){
			fill ();

			List<Radio_station_data> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach (Radio_station_data d in l) {
				d.Delete ();
			}
		}
		/// <summary>
		/// Returns the first record, in dictionary order rather than Id order, whose Name equals
		/// the argument by ordinal comparison, or null if none does.
		/// </summary>
		public Radio_station_data getByName(string _Name){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Name == _Name) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_data getByGenres(string _Genres){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Genres == _Genres) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_data getByUpdate_frequency(long _Update_frequency){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Update_frequency == _Update_frequency) {
					return pa.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Floats are compared with exact ==, so a value that differs in its last bit does not
		/// match.
		/// </summary>
		public Radio_station_data getByLaunch_date(float _Launch_date){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Launch_date == _Launch_date) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_data getByImage(string _Image){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Image == _Image) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_data getByValue(float _Value){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Value == _Value) {
					return pa.Value;
				}
			}
			return null;
		}
		public Radio_station_data getByLimit_songs(float _Limit_songs){
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Limit_songs == _Limit_songs) {
					return pa.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns every match, or an empty list when none match.
		/// </summary>
		public List<Radio_station_data> fillByName(string _Name)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Name == _Name) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByGenres(string _Genres)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Genres == _Genres) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByUpdate_frequency(long _Update_frequency)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Update_frequency == _Update_frequency) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByLaunch_date(float _Launch_date)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Launch_date == _Launch_date) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByImage(string _Image)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Image == _Image) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByValue(float _Value)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Value == _Value) {
					result.Add(pa.Value);
				}
			}
			return result;
		}
		public List<Radio_station_data> fillByLimit_songs(float _Limit_songs)
		{
			List<Radio_station_data> result = new List<Radio_station_data>();
			foreach (KeyValuePair<long, Radio_station_data> pa in datos) {
				if (pa.Value.Limit_songs == _Limit_songs) {
					result.Add(pa.Value);
				}
			}
			return result;
		}

		public static bool blocked = false;

	}



}
