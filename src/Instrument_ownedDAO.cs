/*
 * Keeps Instrument_owned records in memory keyed by Id. save gives a zero Id the next counter
 * value through autoincrement before keying the record. fill caches datos.Values as listaDatos
 * until save, Delete or clear sets it back to null. GetIdsList, FillData, UpdateData and
 * DeleteData work on that cache, while the getBy and fillBy methods scan datos and compare one
 * field exactly. Records are stored by reference, so edits made through their setters show up
 * without another save.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace DAO
{
	public class Instrument_ownedDAO
	{
		public Dictionary<long, Instrument_owned> datos;

		public static bool blocked = false;

		public List<Instrument_owned> listaDatos;

		public const bool isReadOnly = false;

		/// <summary>
		/// clear leaves this counter as it is, so Ids assigned after a clear keep counting up.
		/// </summary>
		private long au = 1;


		public Instrument_ownedDAO(){
			datos = new Dictionary<long, Instrument_owned> ();
		}

		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}

		public void load(List<Instrument_owned> tabla){
			if(tabla == null){
				return;
			}
			foreach (Instrument_owned Instrument_owned in tabla)
			{
				save(Instrument_owned);
			}
		}

		private void autoincrement(Instrument_owned o){
			au = o.autoincrement (au);
		}

		public void save(Instrument_owned o){
			autoincrement(o);
			// The Id must be final before it becomes the key. save leaves it non-zero, after which
			// the Id setter throws, so a stored record cannot be rekeyed by assignment.
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Instrument_owned o){
			// Matches by Id alone. Returns false and keeps the cache when the Id is absent.
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Instrument_owned getByid(long _pk){
			Instrument_owned value = null;
			datos.TryGetValue (_pk, out value);
			return value;
		}

		////////////////FILLS/////////////////

		public List<Instrument_owned> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Instrument_owned> pred){
			List<long> datos = new List<long> ();
			fill ();
			List<Instrument_owned> DAODatos = null;
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			foreach (Instrument_owned o in DAODatos) {
				datos.Add (o.Id);
			}
			return datos;
		}


		public List<Instrument_owned> FillData(Predicate<Instrument_owned> pred, Comparison<Instrument_owned> comp = null, int limit = -1, bool isShuffle = false){
			List<Instrument_owned> retorno = new List<Instrument_owned> ();
			if (pred != null) {
				fill ();
				// With limit 1, no shuffle and no comparison, Find stops at the first match.
				// Otherwise every match is copied into the new list, so sorting never reorders the
				// cache.
				if (limit == 1 && !isShuffle && comp == null) {
					Instrument_owned resultado = listaDatos.Find(pred);
					if(resultado != null) retorno.Add (resultado);
				} else {
					retorno.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				retorno.AddRange (fill());
			}
			if (isShuffle) {
				retorno.Shuffle<Instrument_owned> ();
			} else if (comp != null) {
				retorno.Sort (comp);
			}
			// A limit of 0 or less keeps everything; limit 2 on 5 results removes the last 3.
			if (limit > 0 && limit < retorno.Count) {
				retorno.RemoveRange (limit, retorno.Count - limit);
			}
			return retorno;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Instrument_owned> pred){
			fill ();
			List<Instrument_owned> DAODatos = null;
			// With a null pred, the function runs on the cached list itself. It can change any
			// field except Id, whose setter throws on a saved record.
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Instrument_owned o in DAODatos) {
					_updateFunc (o);	
				}
			}
		}

		public void DeleteData(Predicate<Instrument_owned> pred){
			fill ();
			List<Instrument_owned> DAODatos = null;
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			// Each record deletes itself through its own Delete. This DAO's Delete does not modify
			// the local list, so the loop is unaffected.
			foreach (Instrument_owned o in DAODatos) {
				o.Delete ();
			}
		}
			

		public delegate void UpdateFunction (Instrument_owned obj);

		//GETS
		public Instrument_owned getById_instrument(long _Id_instrument){
			// Returns the first match in dictionary order, or null. When several records share an
			// Id_instrument, which one comes back depends on the dictionary's enumeration.
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_instrument == _Id_instrument){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_owned getByPurchase_state(long _Purchase_state){
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Purchase_state == _Purchase_state){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_owned getById_group(long _Id_group){
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_group == _Id_group){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_owned getById_savegame(long _Id_savegame){
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_savegame == _Id_savegame){
					return o.Value;
				}
			}
			return null;
		}

		//FILLS
		public List<Instrument_owned> fillById_instrument(long _Id_instrument){
			// Collects every match into a new list, which is empty when none match.
			List<Instrument_owned> lista = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_instrument == _Id_instrument){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_owned> fillByPurchase_state(long _Purchase_state){
			List<Instrument_owned> lista = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Purchase_state == _Purchase_state){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_owned> fillById_group(long _Id_group){
			List<Instrument_owned> lista = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_group == _Id_group){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_owned> fillById_savegame(long _Id_savegame){
			List<Instrument_owned> lista = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> o in datos) {
				if(o.Value.Id_savegame == _Id_savegame){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

	}	 
}
