/*
 * Keeps Gaming_platform entities in memory in a dictionary keyed by Id, plus a lazily built list
 * of the values that the predicate-based queries and bulk operations read. Writes go through save,
 * which first lets the entity settle its Id against the running counter au and then stores it.
 * Every change to the dictionary drops the cached list, so the next fill rebuilds it. The getBy
 * and fillBy families skip the cache and scan the dictionary directly for a single field value.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace DAO
{
	public class Gaming_platformDAO{
		/// <summary>
		/// Primary store, keyed by the Id each entity has after save has run autoincrement on it.
		/// </summary>
		public Dictionary<long, Gaming_platform> datos;
		/// <summary>
		/// Cached snapshot of datos.Values, where null means stale; clear, save and Delete set it
		/// to null and fill rebuilds it on demand.
		/// </summary>
		public List<Gaming_platform> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Counter passed to each entity's autoincrement on save and replaced by its return value,
		/// so it carries over from one save to the next. clear does not reset it.
		/// </summary>
		private long au = 1;
		public static bool blocked = false;
		public Gaming_platformDAO(){
			datos = new Dictionary<long, Gaming_platform>();
		}
		/// <summary>
		/// Empties the store and drops the cache but keeps au, so counting continues from the
		/// previous value after a clear.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		//Carga la base de datos con los datos indicados, si algun dato ya existe, actualiza su valor.
		public void load(List<Gaming_platform> tabla){
			// A null table is a no-op; entries are saved in list order, so of two entries with the
			// same Id the later one is kept.
			if (tabla == null) {
				return;
			}
			foreach (Gaming_platform obj in tabla) {
				save (obj);
			}
		}
		//Actualiza el autoincrement en función de la entidad
		void autoincrement(Gaming_platform o){
			au = o.autoincrement (au);
		}
		//Almacena la entidad en la base de datos.
		//Si el Id de la entidad es 0, se registra como autoincrement.
		public void save (Gaming_platform o){
			// Must run before the dictionary write: it lets the entity take or report its Id and
			// advances au, so the key read on the next line is the settled one.
			autoincrement (o);
			datos[o.Id] = o;
			// Invalidate the cached list so fill picks up the new or replaced entry.
			listaDatos = null;
		}
		public bool Delete(Gaming_platform o){
			// Matches by Id only, so any object carrying a stored Id removes the stored entry; an
			// Id that is not stored returns false and changes nothing.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		//Devuelve una entidad por su id.
		public Gaming_platform getByid(long _pk){
			Gaming_platform d = null;
			// TryGetValue leaves d null on a miss, so an unknown id returns null rather than
			// throwing.
			datos.TryGetValue (_pk, out d);
			return d;
		}
		//Devuelve una lista de las entidades en la base de datos.
		public List<Gaming_platform> fill(){
			// Rebuilt only when invalidated. The returned list is the cache itself, not a copy, so
			// a caller that edits it changes what later fill calls return until the next save,
			// Delete or clear.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList<Gaming_platform> ();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Gaming_platform> pred){
			List<long> listaIds = new List<long> ();
			// Called only to make sure listaDatos is populated before it is read below.
			fill ();
			List<Gaming_platform> listaFiltrada=null;
			// A null predicate selects every entity; otherwise FindAll returns a new list in cache
			// order.
			if (pred == null) {
				listaFiltrada=listaDatos;
			} else {
				listaFiltrada = listaDatos.FindAll (pred);
			}
			foreach (Gaming_platform o in listaFiltrada) {
				listaIds.Add (o.Id);
			}
			return listaIds;

		}
		//Carga una lista de Gaming_platform filtrada por el predicado...
		//El predicado se especifica con la siguiente sintaxis:
		//p=>p.idPersona==5 -> Devuelve los Gaming_platform con idPersona igual a 5.
		//p=>p.idPersona==5 && p.nombre.contains("mar") -> Devuelve los Gaming_platform con idPersona igual a 5 y cuyo campo nombre contenga mar.
		public List<Gaming_platform> FillData(Predicate<Gaming_platform> pred, Comparison<Gaming_platform> comp = null, int limit = -1, bool isShuffle = false){
			List<Gaming_platform> resultados = new List<Gaming_platform> ();
			if (pred != null) {
				fill ();
				// Single-row fast path: with limit 1 and no sort or shuffle, Find stops at the
				// first match in cache order, which gives the same row as filtering everything and
				// trimming to one.
				if (limit == 1 && comp == null && !isShuffle) {
					Gaming_platform find = listaDatos.Find (pred);
					if (find != null)
						resultados.Add (find);
				} else {
					resultados.AddRange (listaDatos.FindAll (pred)); 
				}
			} else {
				// With no predicate the cache is copied into resultados, so the sorting and
				// trimming below never alter listaDatos.
				resultados.AddRange(fill());
			}
			// Shuffle takes precedence, so comp is ignored when isShuffle is true.
			if (isShuffle) { //barajar
				resultados.Shuffle<Gaming_platform> ();
			} else {
				if (comp != null) { //Ordenar
					resultados.Sort (comp);
				}
			}
			// Trimming runs after ordering, so limit keeps the first rows of the final order.
			// Example: with 10 matches and limit 3, RemoveRange(3, 7) leaves 3 rows; a limit of 0,
			// -1 or 10 or more leaves all 10.
			if (limit > 0 && limit < resultados.Count) { //Si se especifica, recortar la lista al número especificado de filas
				resultados.RemoveRange (limit, resultados.Count - limit);
			}
			return resultados;
		}
		//Delegado para definir updates.
		public delegate void UpdateFunction(Gaming_platform obj);
		//Actualiza una serie de registros que cumplan con el predicado especificado...
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_platform> pred){
			// The callback edits the entities in place. Nothing is saved and the cache is not
			// invalidated, so the changes land on the same objects datos holds. A null callback
			// only builds the cache.
			fill ();
			List<Gaming_platform> filtrados=null;
			if (pred == null) {
				filtrados=listaDatos;
			} else {
				filtrados = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Gaming_platform obj in filtrados) {
					_updateFunc (obj);
				}
			}
		}
		//Borra una serie de registros que cumplan el predicado.
		public void DeleteData(Predicate<Gaming_platform> pred){
			// Each match is removed through its own Delete method. With a predicate, FindAll
			// supplies a separate list, so the removals do not change the list being walked.
			fill ();
			List<Gaming_platform> filtrados=null;
			if (pred == null) {
				filtrados=listaDatos;
			} else {
				filtrados = listaDatos.FindAll (pred);
			}
			foreach (Gaming_platform obj in filtrados) {
				obj.Delete ();
			}
		}
		/// <summary>
		/// Linear scan that returns the first entity whose Anounce_date equals the argument, or
		/// null if none does. The float comparison is exact, so a value that differs only by
		/// rounding does not match. With several matches, the dictionary's enumeration order
		/// decides which one is returned.
		/// </summary>
		public Gaming_platform getByAnounce_date(float _Anounce_date){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Anounce_date == _Anounce_date) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByLaunch_date(float _Launch_date){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Launch_date == _Launch_date) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByAnounce_retire_date(float _Anounce_retire_date){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Anounce_retire_date == _Anounce_retire_date) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByRetire_date(float _Retire_date){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Retire_date == _Retire_date) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByTraction(float _Traction){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Traction == _Traction) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByPrice(float _Price){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Price == _Price) {
					return pareja.Value;
				}
			}

			return null;
		}
		/// <summary>
		/// Name is compared with string ==, which is ordinal and case-sensitive; a null argument
		/// matches an entity whose Name is null.
		/// </summary>
		public Gaming_platform getByName(string _Name){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Name == _Name) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByImage(string _Image){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Image == _Image) {
					return pareja.Value;
				}
			}

			return null;
		}
		/// <summary>
		/// Long-valued lookups such as this one return only the first of possibly many matches; use
		/// the matching fillBy method when several rows can share the value.
		/// </summary>
		public Gaming_platform getByIs_mobile(long _Is_mobile){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Is_mobile == _Is_mobile) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByDigital_games(long _Digital_games){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Digital_games == _Digital_games) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByPhysical_games(long _Physical_games){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Physical_games == _Physical_games) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platform getByPlatform_type(long _Platform_type){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Platform_type == _Platform_type) {
					return pareja.Value;
				}
			}

			return null;
		}
		/// <summary>
		/// Each call scans every entry, because datos is indexed by Id and by no other field.
		/// </summary>
		public Gaming_platform getById_company(long _Id_company){
			
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Id_company == _Id_company) {
					return pareja.Value;
				}
			}

			return null;
		}



		/// <summary>
		/// Collects every match into a new list, which is empty when nothing matches. Reads datos
		/// directly, so it neither builds nor depends on listaDatos.
		/// </summary>
		public List<Gaming_platform> fillByAnounce_date(float _Anounce_date){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Anounce_date == _Anounce_date) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByLaunch_date(float _Launch_date){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Launch_date == _Launch_date) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByAnounce_retire_date(float _Anounce_retire_date){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Anounce_retire_date == _Anounce_retire_date) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByRetire_date(float _Retire_date){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Retire_date == _Retire_date) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByTraction(float _Traction){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Traction == _Traction) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByPrice(float _Price){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Price == _Price) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		/// <summary>
		/// Uses the same string equality as getByName, so matching is exact and case-sensitive.
		/// </summary>
		public List<Gaming_platform> fillByName(string _Name){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Name == _Name) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByImage(string _Image){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Image == _Image) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByIs_mobile(long _Is_mobile){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Is_mobile == _Is_mobile) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByDigital_games(long _Digital_games){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Digital_games == _Digital_games) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByPhysical_games(long _Physical_games){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Physical_games == _Physical_games) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platform> fillByPlatform_type(long _Platform_type){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Platform_type == _Platform_type) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		/// <summary>
		/// Each fillBy call allocates a fresh list, so the caller may modify the result without
		/// affecting datos or the cache.
		/// </summary>
		public List<Gaming_platform> fillById_company(long _Id_company){
			List<Gaming_platform> filtrados = new List<Gaming_platform>();
			foreach (KeyValuePair<long, Gaming_platform> pareja in datos) {
				if (pareja.Value.Id_company == _Id_company) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
	}
}
