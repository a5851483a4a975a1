/*
 * Defines a save-game ownership record with six long fields that reads and writes itself as
 * tab-separated rows, plus an in-memory store for those records. Reading works header first:
 * fillTraductor maps each field to its column index, then parseData reads every row through that
 * map. The store's save gives each record a unique Id through the counter au before keying it.
 * formatData and getColumnNames write values and names in one fixed order so output rows line up
 * with their header.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace DAO
{
	public class Gaming_platforms_owned: DAOData {
		private long _Id;
		private long _Id_savegame;
		private long _Id_platform;
		private long _Id_group;
		private long _Purchasestate;
		private long _Active;


		public Gaming_platforms_owned(){

		}
		public Gaming_platforms_owned(Gaming_platforms_owned o){
			this._Id= o.Id;
			this._Id_savegame= o.Id_savegame;
			this._Id_platform= o.Id_platform;
			this._Id_group= o.Id_group;
			this._Purchasestate= o.Purchasestate;
			this._Active= o.Active;

		}



		/// <summary>
		/// Id can be set once: while it is 0 any value is accepted, after that every set throws
		/// ArgumentException. The copy constructor, parseData and autoincrement write _Id directly,
		/// so this check does not limit them.
		/// </summary>
		public long Id{
			get{ return _Id;}
			set { if (_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException ("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Id_savegame{
			get{ return _Id_savegame;}
			set { _Id_savegame = value; }
		}
		public long Id_platform{
			get{ return _Id_platform;}
			set { _Id_platform = value; }
		}
		public long Id_group{
			get{ return _Id_group;}
			set { _Id_group = value; }
		}
		public long Purchasestate{
			get{ return _Purchasestate;}
			set { _Purchasestate = value; }
		}
		public long Active{
			get{ return _Active;}
			set { _Active = value; }
		}

		/// <summary>
		/// Save and Delete do no work themselves; they pass this record to the store exposed as
		/// DAOExcel.Gaming_platforms_owned.
		/// </summary>
		public void Save(){
			DAOExcel.Gaming_platforms_owned.save (this);
		}		
		public void Delete(){
			DAOExcel.Gaming_platforms_owned.Delete(this);
		}
		//Funciones para cargar los datos del fichero...
		public override void  parseData(string tsv, int[] traductor){
			string[] fields = tsv.Split ('\t');
			// traductor must have at least six entries, one per field, or indexing it throws.
			int i = 0;
			// traductor[i] is the column for field i, in the order Id, Id_savegame, Id_platform,
			// Id_group, Purchasestate, Active. A -1 entry or a short row leaves the field
			// unchanged. Example: header "Active\tId" gives [1,-1,-1,-1,-1,0], and row "1\t42"
			// sets _Id to 42 and _Active to 1.
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Id = parselong (fields [traductor [i]]);
			} i++;
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Id_savegame = parselong (fields [traductor [i]]);
			} i++;
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Id_platform = parselong (fields [traductor [i]]);
			} i++;
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Id_group = parselong (fields [traductor [i]]);
			} i++;
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Purchasestate = parselong (fields [traductor [i]]);
			} i++;
			if (traductor [i] >= 0 && fields.Length > traductor [i]) {
				_Active = parselong (fields [traductor [i]]);
			} i++;
		}
		public long autoincrement(long au){
			//Si el id es 0, es que es nuevo y lo cargamos al máximo posible.
			if (_Id == 0) {
				// The post-increment assigns the current counter value and then advances it, so
				// the next new record gets the following number.
				_Id = au++;
			}
			//Si es mayor que él actual, lo situamos de referencia como máximo
			else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}
		public override void fillTraductor(string campos, int[] traductor){
			string[] cols = campos.Split('\t');
			List<string> columnas = new List<string> (cols);
			//Inicializamos..
			for (int i = 0; i < traductor.Length; i++) {
				// Every slot starts at -1, so a header that lacks a name, or slots beyond the
				// sixth, leave those fields unread by parseData.
				traductor [i] = -1;
			}
			int j = 0;
			// IndexOf matches names exactly and case-sensitively; if a name appears twice, the
			// first column wins.
			traductor [j] = columnas.IndexOf ("Id");
			j++;
			traductor [j] = columnas.IndexOf ("Id_savegame");
			j++;
			traductor [j] = columnas.IndexOf ("Id_platform");
			j++;
			traductor [j] = columnas.IndexOf ("Id_group");
			j++;
			traductor [j] = columnas.IndexOf ("Purchasestate");
			j++;
			traductor [j] = columnas.IndexOf ("Active");
			j++;

		}
		//Funciones para formatear los datos....
		public override string formatData(){
			// Each value, including the last, is followed by a tab, so a row ends in a tab; the
			// resulting empty trailing field is ignored because no header name maps to it.
			StringBuilder sb = new StringBuilder ();
			sb.Append (_Id);
			sb.Append ('\t');
			sb.Append (_Id_savegame);
			sb.Append ('\t');
			sb.Append (_Id_platform);
			sb.Append ('\t');
			sb.Append (_Id_group);
			sb.Append ('\t');
			sb.Append (_Purchasestate);
			sb.Append ('\t');
			sb.Append (_Active);
			sb.Append ('\t');
			return sb.ToString ();
		}

		/// <summary>
		/// Names follow the order that formatData writes values, so a header built here lines up
		/// with its rows; fillTraductor and parseData must also agree on field order.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Id_savegame");
			sb.Append ('\t');
			sb.Append ("Id_platform");
			sb.Append ('\t');
			sb.Append ("Id_group");
			sb.Append ('\t');
			sb.Append ("Purchasestate");
			sb.Append ('\t');
			sb.Append ("Active");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
	public class Gaming_platforms_ownedDAO{
		/// <summary>
		/// Keyed by the Id that save settles through autoincrement.
		/// </summary>
		public Dictionary<long, Gaming_platforms_owned> datos;
		/// <summary>
		/// Lazy copy of datos.Values; null marks it stale, and fill rebuilds it.
		/// </summary>
		public List<Gaming_platforms_owned> listaDatos;
		public const bool isReadOnly = false;
		private long au = 1;
		public static bool blocked = false;
		public Gaming_platforms_ownedDAO(){
			datos = new Dictionary<long, Gaming_platforms_owned>();
		}
		/// <summary>
		/// Keeps au, so Ids assigned after a clear continue from the old counter.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		//Carga la base de datos con los datos indicados, si algun dato ya existe, actualiza su valor.
		public void load(List<Gaming_platforms_owned> tabla){
			if (tabla == null) {
				return;
			}
			foreach (Gaming_platforms_owned obj in tabla) {
				save (obj);
			}
		}
		//Actualiza el autoincrement en función de la entidad
		void autoincrement(Gaming_platforms_owned o){
			au = o.autoincrement (au);
		}
		//Almacena la entidad en la base de datos.
		//Si el Id de la entidad es 0, se registra como autoincrement.
		public void save (Gaming_platforms_owned o){
			// Must precede the dictionary write, or every new record would be stored under key 0
			// and overwrite the previous one.
			autoincrement (o);
			datos[o.Id] = o;
			listaDatos = null;
		}
		public bool Delete(Gaming_platforms_owned o){
			// An unknown Id returns false and leaves the store unchanged.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		//Devuelve una entidad por su id.
		public Gaming_platforms_owned getByid(long _pk){
			Gaming_platforms_owned d = null;
			datos.TryGetValue (_pk, out d);
			return d;
		}
		//Devuelve una lista de las entidades en la base de datos.
		public List<Gaming_platforms_owned> fill(){
			// The cache itself is returned, so caller edits persist until the next save, Delete or
			// clear.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList<Gaming_platforms_owned> ();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Gaming_platforms_owned> pred){
			List<long> listaIds = new List<long> ();
			fill ();
			List<Gaming_platforms_owned> listaFiltrada=null;
			if (pred == null) {
				listaFiltrada=listaDatos;
			} else {
				listaFiltrada = listaDatos.FindAll (pred);
			}
			foreach (Gaming_platforms_owned o in listaFiltrada) {
				listaIds.Add (o.Id);
			}
			return listaIds;

		}
		//Carga una lista de Gaming_platforms_owned filtrada por el predicado...
		//El predicado se especifica con la siguiente sintaxis:
		//p=>p.idPersona==5 -> Devuelve los Gaming_platforms_owned con idPersona igual a 5.
		//p=>p.idPersona==5 && p.nombre.contains("mar") -> Devuelve los Gaming_platforms_owned con idPersona igual a 5 y cuyo campo nombre contenga mar.
		public List<Gaming_platforms_owned> FillData(Predicate<Gaming_platforms_owned> pred, Comparison<Gaming_platforms_owned> comp = null, int limit = -1, bool isShuffle = false){
			List<Gaming_platforms_owned> resultados = new List<Gaming_platforms_owned> ();
			if (pred != null) {
				fill ();
				// Find stops at the first match, giving the same row that filtering everything and
				// trimming to one would give.
				if (limit == 1 && comp == null && !isShuffle) {
					Gaming_platforms_owned find = listaDatos.Find (pred);
					if (find != null)
						resultados.Add (find);
				} else {
					resultados.AddRange (listaDatos.FindAll (pred)); 
				}
			} else {
				resultados.AddRange(fill());
			}
			// When shuffling, comp is ignored.
			if (isShuffle) { //barajar
				resultados.Shuffle<Gaming_platforms_owned> ();
			} else {
				if (comp != null) { //Ordenar
					resultados.Sort (comp);
				}
			}
			// Trims after ordering, so for example limit 2 over 5 sorted rows keeps the first two.
			if (limit > 0 && limit < resultados.Count) { //Si se especifica, recortar la lista al número especificado de filas
				resultados.RemoveRange (limit, resultados.Count - limit);
			}
			return resultados;
		}
		//Delegado para definir updates.
		public delegate void UpdateFunction(Gaming_platforms_owned obj);
		//Actualiza una serie de registros que cumplan con el predicado especificado...
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_platforms_owned> pred){
			// Edits happen in place and are not saved; the cache is left valid.
			fill ();
			List<Gaming_platforms_owned> filtrados=null;
			if (pred == null) {
				filtrados=listaDatos;
			} else {
				filtrados = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Gaming_platforms_owned obj in filtrados) {
					_updateFunc (obj);
				}
			}
		}
		//Borra una serie de registros que cumplan el predicado.
		public void DeleteData(Predicate<Gaming_platforms_owned> pred){
			fill ();
			List<Gaming_platforms_owned> filtrados=null;
			if (pred == null) {
				filtrados=listaDatos;
			} else {
				filtrados = listaDatos.FindAll (pred);
			}
			foreach (Gaming_platforms_owned obj in filtrados) {
				obj.Delete ();
			}
		}
		/// <summary>
		/// Returns the first match in dictionary order, or null; fillById_savegame gives all of
		/// them.
		/// </summary>
		public Gaming_platforms_owned getById_savegame(long _Id_savegame){
			
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_savegame == _Id_savegame) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platforms_owned getById_platform(long _Id_platform){
			
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_platform == _Id_platform) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platforms_owned getById_group(long _Id_group){
			
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_group == _Id_group) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platforms_owned getByPurchasestate(long _Purchasestate){
			
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Purchasestate == _Purchasestate) {
					return pareja.Value;
				}
			}

			return null;
		}
		public Gaming_platforms_owned getByActive(long _Active){
			
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Active == _Active) {
					return pareja.Value;
				}
			}

			return null;
		}



		/// <summary>
		/// Builds a new list straight from datos and leaves the cache untouched.
		/// </summary>
		public List<Gaming_platforms_owned> fillById_savegame(long _Id_savegame){
			List<Gaming_platforms_owned> filtrados = new List<Gaming_platforms_owned>();
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_savegame == _Id_savegame) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platforms_owned> fillById_platform(long _Id_platform){
			List<Gaming_platforms_owned> filtrados = new List<Gaming_platforms_owned>();
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_platform == _Id_platform) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platforms_owned> fillById_group(long _Id_group){
			List<Gaming_platforms_owned> filtrados = new List<Gaming_platforms_owned>();
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Id_group == _Id_group) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		public List<Gaming_platforms_owned> fillByPurchasestate(long _Purchasestate){
			List<Gaming_platforms_owned> filtrados = new List<Gaming_platforms_owned>();
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Purchasestate == _Purchasestate) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
		/// <summary>
		/// Returns an empty list, not null, when nothing matches.
		/// </summary>
		public List<Gaming_platforms_owned> fillByActive(long _Active){
			List<Gaming_platforms_owned> filtrados = new List<Gaming_platforms_owned>();
			foreach (KeyValuePair<long, Gaming_platforms_owned> pareja in datos) {
				if (pareja.Value.Active == _Active) {
					filtrados.Add (pareja.Value);
				}
			}
			return filtrados;
		}
	}
}
