/*
 * Keeps instrument rows in memory keyed by Id and answers lookups over them. save runs each record
 * through autoincrement, so a zero Id gets the next counter value before it becomes the key. fill
 * caches datos.Values as listaDatos, and save, Delete and clear set that cache back to null so the
 * next fill rebuilds it. GetIdsList, FillData, UpdateData and DeleteData call fill first and work
 * on that list. The getBy and fillBy methods skip the cache and scan datos, comparing one field by
 * exact equality.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace DAO
{
	public class Instrument_dataDAO
	{
		/// <summary>
		/// Each record is stored under its Id once save has run; a later record with the same Id
		/// replaces the earlier one.
		/// </summary>
		public Dictionary<long, Instrument_data> datos;

		public static bool blocked = false;

		/// <summary>
		/// A snapshot of datos.Values in dictionary order, where null means stale. fill returns
		/// this list itself, so a caller who changes it changes the cache until the next save,
		/// Delete or clear.
		/// </summary>
		public List<Instrument_data> listaDatos;

		public const bool isReadOnly = true;

		/// <summary>
		/// The next automatic Id starts at 1 and never falls, so an assigned Id is never 0. clear
		/// does not reset it, so Ids after a clear keep counting up.
		/// </summary>
		private long au = 1;


		public Instrument_dataDAO(){
			datos = new Dictionary<long, Instrument_data> ();
		}

		public void clear(){
			datos.Clear ();
			listaDatos = null;
		}

		public void load(List<Instrument_data> tabla){
			// A null table is ignored. Because each record goes through save, order matters: with
			// au at 1, a record with Id 0 gets Id 1 and is then replaced by a later record whose
			// Id is 1.
			if(tabla == null){
				return;
			}
			foreach (Instrument_data Instrument_data in tabla)
			{
				save(Instrument_data);
			}
		}

		private void autoincrement(Instrument_data o){
			au = o.autoincrement (au);
		}

		public void save(Instrument_data o){
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Instrument_data o){
			// Matches by Id only, so any object carrying the same Id removes the stored one.
			// Returns false and leaves the cache alone when the Id is absent.
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Instrument_data getByid(long _pk){
			// TryGetValue leaves value null when _pk is absent, so a missing Id returns null.
			Instrument_data value = null;
			datos.TryGetValue (_pk, out value);
			return value;
		}

		////////////////FILLS/////////////////

		public List<Instrument_data> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Instrument_data> pred){
			// This local list hides the datos field. With a null pred, the Id of every cached
			// record is returned.
			List<long> datos = new List<long> ();
			fill ();
			List<Instrument_data> DAODatos = null;
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			foreach (Instrument_data o in DAODatos) {
				datos.Add (o.Id);
			}
			return datos;
		}


		public List<Instrument_data> FillData(Predicate<Instrument_data> pred, Comparison<Instrument_data> comp = null, int limit = -1, bool isShuffle = false){
			List<Instrument_data> retorno = new List<Instrument_data> ();
			if (pred != null) {
				fill ();
				// With limit 1, no shuffle and no comparison, Find stops at the first match
				// instead of collecting them all. retorno is always a new list, so sorting it
				// never reorders the cache.
				if (limit == 1 && !isShuffle && comp == null) {
					Instrument_data resultado = listaDatos.Find(pred);
					if(resultado != null) retorno.Add (resultado);
				} else {
					retorno.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				retorno.AddRange (fill());
			}
			// Shuffling takes precedence: when isShuffle is true, comp is ignored.
			if (isShuffle) {
				retorno.Shuffle<Instrument_data> ();
			} else if (comp != null) {
				retorno.Sort (comp);
			}
			// A limit of zero or less means no limit. Example: 10 results with limit 3 call
			// RemoveRange(3, 7), keeping the first 3 after any sort or shuffle.
			if (limit > 0 && limit < retorno.Count) {
				retorno.RemoveRange (limit, retorno.Count - limit);
			}
			return retorno;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Instrument_data> pred){
			fill ();
			List<Instrument_data> DAODatos = null;
			// With a null pred, _updateFunc runs over the cached list itself. A null _updateFunc
			// changes nothing, though fill still runs.
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Instrument_data o in DAODatos) {
					_updateFunc (o);	
				}
			}
		}

		public void DeleteData(Predicate<Instrument_data> pred){
			fill ();
			List<Instrument_data> DAODatos = null;
			if (pred == null) {
				DAODatos = listaDatos;
			} else {
				DAODatos = listaDatos.FindAll (pred);
			}
			// Each record removes itself through its own Delete. This DAO's Delete only touches
			// datos and the listaDatos field, not the list this loop holds.
			foreach (Instrument_data o in DAODatos) {
				o.Delete ();
			}
		}
			

		public delegate void UpdateFunction (Instrument_data obj);

		//GETS
		public Instrument_data getByTraction(float _Traction){
			// Returns the first record in dictionary order whose Traction equals the argument
			// exactly, or null. Floats must match bit for bit, and a NaN argument never matches.
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Traction == _Traction){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPrice(float _Price){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Price == _Price){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByName(string _Name){
			// String == compares by value, ordinal and case-sensitive, so a null _Name matches a
			// record whose Name is null.
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Name == _Name){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByImage(string _Image){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Image == _Image){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByMin_level(long _Min_level){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Min_level == _Min_level){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByReq_talent(long _Req_talent){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Req_talent == _Req_talent){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_family(long _Instrument_family){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_family == _Instrument_family){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_experience(long _Instrument_experience){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_experience == _Instrument_experience){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_size(long _Instrument_size){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_size == _Instrument_size){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPrevious_instrument(long _Previous_instrument){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Previous_instrument == _Previous_instrument){
					return o.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPlatform_type(long _Platform_type){
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Platform_type == _Platform_type){
					return o.Value;
				}
			}
			return null;
		}

		//FILLS
		public List<Instrument_data> fillByTraction(float _Traction){
			List<Instrument_data> lista = new List<Instrument_data>();
			// Works like getByTraction but collects every match; when nothing matches, the result
			// is an empty list, not null.
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Traction == _Traction){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByPrice(float _Price){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Price == _Price){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByName(string _Name){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Name == _Name){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByImage(string _Image){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Image == _Image){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByMin_level(long _Min_level){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Min_level == _Min_level){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByReq_talent(long _Req_talent){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Req_talent == _Req_talent){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByInstrument_family(long _Instrument_family){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_family == _Instrument_family){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByInstrument_experience(long _Instrument_experience){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_experience == _Instrument_experience){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByInstrument_size(long _Instrument_size){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Instrument_size == _Instrument_size){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByPrevious_instrument(long _Previous_instrument){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Previous_instrument == _Previous_instrument){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

		public List<Instrument_data> fillByPlatform_type(long _Platform_type){
			List<Instrument_data> lista = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> o in datos) {
				if(o.Value.Platform_type == _Platform_type){
					lista.Add(o.Value);
				}
			}
			return lista;
		}

	}	 
}
