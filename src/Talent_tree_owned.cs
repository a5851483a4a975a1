using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

//Acceso a la base de datos
using DAO;

//Contiene todo el acceso a la base de datos
namespace DAO{
//Declaración de la estructura Talent_tree_owned
public class Talent_tree_owned : DAOData {
	
	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//ATRIBUTOS
	private long _Id;
	/// <summary>
	/// Column order of these four fields must match the index order used in fillTraductor and
	/// parseData: slot 0 is Id, 1 is Id_talent, 2 is Id_savegame, 3 is Rank.
	/// </summary>
	private long _Id_talent;
	private long _Id_savegame;
	private long _Rank;

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//CONSTRUCTORES

	//Constructor por defecto
	public Talent_tree_owned(){
	}

	//Constructor copia
	public Talent_tree_owned(Talent_tree_owned o){
		// Copies through the getters so the new object starts with the same Id; because _Id is set
		// directly here, the once-only rule of the Id setter is not applied.
		this._Id = o.Id;
		this._Id_talent = o.Id_talent;
		this._Id_savegame = o.Id_savegame;
		this._Rank = o.Rank;
	}

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//SAVE PROPERTYS

	//Propiedad Id
	public long Id{
		get{
			return _Id;
		}

		set{
			// Id can be set once while it is still 0; any later assignment throws, including
			// setting it again to the same value. Zero works as "not yet assigned", which is why
			// autoincrement treats 0 as a fresh row.
			if (_Id == 0)
				_Id = value;
			else
				throw new ArgumentException("no puedes cambiar el id una vez establecido","original");
		}
	}
	//Propiedad Id_talent
	public long Id_talent{
		get{
			return _Id_talent;
		}

		set{
			_Id_talent = value;
		}
	}
	//Propiedad Id_savegame
	public long Id_savegame{
		get{
			return _Id_savegame;
		}

		set{
			_Id_savegame = value;
		}
	}
	//Propiedad Rank
	public long Rank{
		get{
			return _Rank;
		}

		set{
			_Rank = value;
		}
	}

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//EVENTOS
	
	//Evento Guardar
	public void Save(){
		//Llamada estática a la función de actualización del DAO normal
		DAOExcel.Talent_tree_owned.save (this);
	}
	
	//Evento eliminar
	public void Delete(){
		//Llamada estática a la función de eliminación del DAO normal
		DAOExcel.Talent_tree_owned.Delete(this);
	}
	
	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//FUNCIONES
	
	//Funcion que actualiza los datos de la clase
	public override void parseData(string tsv, int[] traductor){
		//Separamos la linea de campos
		string[] listaCampos = tsv.Split ('\t');
		// i walks the slots of traductor in the same order fillTraductor filled them, so adding a
		// field means adding it at the same position in both methods.
		int i= 0;
		//id alamcenado en el campo del índice traductor[0], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Id = parselong(listaCampos [traductor [i]]);
		// A slot of -1 means the header had no such column, and an index past the end means the
		// row is shorter than the header; in both cases the field keeps its previous value instead
		// of being cleared.
		i++;
		//id_talent alamcenado en el campo del índice traductor[1], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Id_talent = parselong(listaCampos [traductor [i]]);
		i++;
		//id_savegame alamcenado en el campo del índice traductor[2], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Id_savegame = parselong(listaCampos [traductor [i]]);
		i++;
		//rank alamcenado en el campo del índice traductor[3], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Rank = parselong(listaCampos [traductor [i]]);
		i++;
	}
	
	//Autoincremento del Id.
	//mira en el id, si no tiene incializado el id de la clase le asigna el que indique la variable global autoincremental que es un puntero.
	//si el id es superior al que tiene la variable de autoincremento la variable de autoincremento apunta al siguiente del id
	public long autoincrement(long au){
		// Rows with Id 0 take the next counter value. For example, with au at 5 the row gets Id 5
		// and the counter becomes 6.
		if (_Id == 0){
			_Id = au++;
		}else if (_Id >= au){
			au = _Id+1;
		}
		// The caller must store the returned value, because au is a value parameter and the
		// increment is not visible outside this method.
		return au;
	}
	
	//Funcion que rellena un array que sirve para traducir los campos decargados de la base como vienen con el orden de la clase
	public override void fillTraductor(string campos, int[] traductor){
		// The header line is split on tabs in the same way as data rows, so a column's position in
		// the header is its position in every row.
		string[] listaCampos = campos.Split('\t');
		List<string> lista = new List<string>(listaCampos);
		for (int i=0; i<traductor.Length; i++){
			// Every slot is reset to -1 first, so slots for columns missing from the header are
			// skipped by parseData rather than keeping indices from an earlier header.
			traductor[i] = -1;
		}
		//esto que parece una tonteria sirve para cambiar el indice. Así no necesitaremos que el campo se llame id
		int j = 0;
		// IndexOf matches names exactly and case-sensitively and returns -1 when a name is
		// missing; if a name appears twice, its first occurrence wins.
		traductor[j] = lista.IndexOf("Id"); j++;
		traductor[j] = lista.IndexOf("Id_talent"); j++;
		traductor[j] = lista.IndexOf("Id_savegame"); j++;
		traductor[j] = lista.IndexOf("Rank"); j++;
	}

	public override string formatData(){
		var sb = new StringBuilder();
		// Every field is followed by a tab, including the last one, so a line ends in a trailing
		// tab; splitting it yields one extra empty field, which parseData ignores because no slot
		// points to it.
		sb.Append(Id); sb.Append('\t');
		sb.Append(Id_talent); sb.Append('\t');
		sb.Append(Id_savegame); sb.Append('\t');
		sb.Append(Rank); sb.Append('\t');
		
		return sb.ToString();
	}
	
	public virtual string getColumnNames(){
		var sb = new StringBuilder();
		// These names and their order must stay in step with formatData and fillTraductor, or a
		// file written here will not map back to the same fields.
		sb.Append("Id"); sb.Append('\t');
		sb.Append("Id_talent"); sb.Append('\t');
		sb.Append("Id_savegame"); sb.Append('\t');
		sb.Append("Rank"); sb.Append('\t');
		
		return sb.ToString();
	}
}

////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
//DAO
//objeto en memoria que contiene una tabla

public class Talent_tree_ownedDAO{
	/// <summary>
	/// Holds one table in memory, keyed by Id. listaDatos is a cached snapshot of the dictionary
	/// values; every change to datos sets it to null so that the next fill() rebuilds it.
	/// </summary>
	public delegate void UpdateFunction(Talent_tree_owned obj);
	public static bool blocked = false;
	public Dictionary<long, Talent_tree_owned> datos;
	public List<Talent_tree_owned> listaDatos;

	public const bool isReadOnly = false;
	/// <summary>
	/// Next Id to hand out. It only moves forward: deleting rows does not lower it, so freed Ids
	/// are not reused while this object lives. clear() does not reset it.
	/// </summary>
	long au = 1;

	//Constructor. Incializa los datos
	public Talent_tree_ownedDAO(){
		datos = new Dictionary<long, Talent_tree_owned>();
	}

	//Limpia la cache
	public void clear(){
		// Only the rows are dropped; au keeps its value, so Ids assigned after a reload continue
		// from the old counter unless the loaded rows push it higher.
		datos.Clear ();
		this.listaDatos = null;
	}

	//Carga una tabla entera
	public void load(List<Talent_tree_owned> tabla){
		//Llamada estática a la funcion save
		if (tabla == null) return;
		// Each row goes through save, so rows without an Id get one, and a later row with the same
		// Id replaces the earlier one.
		foreach(Talent_tree_owned o in tabla){
			this.save (o);
		}
	}

	//Función de autoincremento
	private void autoincrement(Talent_tree_owned o){
		//Llamada a la función de autoincremento
		au = o.autoincrement(au);
	}

	//actualiza un registro de la tabla talent_tree_owned
	public void save(Talent_tree_owned o){
		//autoincrement
		autoincrement (o);
		//ponemos el objeto en la lista/diccionario
		this.datos[o.Id] = o;
		// The cached list would still show the old set of rows, so it is dropped here and rebuilt
		// on the next read.
		this.listaDatos = null;
	}

	//borramos un registro de la tabla talent_tree_owned
	public bool Delete(Talent_tree_owned o){
		//Eliminamos el objeto
		if (this.datos.ContainsKey (o.Id)) {
			// Removal is by Id only, so any object with the same Id removes the stored entry even
			// if it is a different instance.
			this.datos.Remove (o.Id);
			//reset de la lista
			this.listaDatos = null;
			return true;
		}
		return false;
	}

	//Obtenemos el objeto con id == _pk de la lista
	public Talent_tree_owned getByid(long _pk){
		Talent_tree_owned obj = null;
		// Returns null when the Id is absent instead of throwing.
		this.datos.TryGetValue (_pk, out obj);
		return obj;
	}

	//Obtenemos la tabla entera
	public List<Talent_tree_owned> fill(){
		//comprobamos si existe la lista
		if (this.listaDatos == null) {
			//no existe, la creamos
			
			//Enlazamos la lista con los valores del diccionario
			this.listaDatos = datos.Values.ToList<Talent_tree_owned>();
		}
		// The same list instance is returned on every call until the next save or delete; callers
		// that add to it or reorder it change what other readers see, and it does not track later
		// changes to the dictionary.
		return this.listaDatos;
	}
	
	//Obtenemos la lista con los id del diccionario
	public List<long> GetIdsList(Predicate<Talent_tree_owned> pred){
		List<long> listaId = new List<long>();
		fill();
		
		List<Talent_tree_owned> lis = null;
		
		// A null predicate means "all rows".
		if (pred == null) {
			lis = this.listaDatos;
		}else{
			lis = this.listaDatos.FindAll (pred);
		}
		
		foreach (Talent_tree_owned o in lis) {
			listaId.Add (o.Id);
		}
		
		return listaId;
	}
	
	//Obtenemos la lista filtrada de datos.
	public List<Talent_tree_owned> FillData(Predicate<Talent_tree_owned> pred, Comparison<Talent_tree_owned> comp = null, int limit = -1, bool isShuffle = false){
		//Creamos la lista de salida
		List<Talent_tree_owned> lista = new List<Talent_tree_owned>();
		//Hay filtro
		if (pred != null){
			//llenamos los datos
			this.fill();
			//Hay filtro, rendimiento optimo si no hay mezclado, ni orden y limit es 1.
			//En este caso colocamos el primer elemento que encuentre y terminamos para ganar velocidad
			if (limit == 1 && isShuffle == false && comp == null) {
				// Shortcut used when only one row is wanted with no sort or shuffle: it returns
				// the first match in dictionary order and stops searching.
				Talent_tree_owned o = this.listaDatos.Find (pred);
				if (o != null) {
					lista.Add (o);
				}
			} else {
				// FillData always works on a new list, so its own sorting and trimming never
				// disturb the cached listaDatos.
				lista.AddRange (this.listaDatos.FindAll (pred));
			}
			
		} else {
			//No hay filtro, llenamos los datos y lo agregamos
			lista.AddRange (this.fill ());
		}
		
		//Comprobamos si hay que mezclar el array
		if (isShuffle) {
			// Shuffle takes precedence: when isShuffle is true, comp is ignored.
			lista.Shuffle ();
		}else if (comp != null){//Si no se mezcla pero hay parametros de comparación ordenamos por parametros
			lista.Sort (comp);
		}
		//Comprbamos si hay tamaño límite
		if (limit > 0 && limit < lista.Count) {
			//lista es mayor que limit, acotamos el rango
			lista.RemoveRange (limit, lista.Count - limit);
		}
		
		//Devolvemos la lista
		return lista;
	}
	
	//Funcion para actualizar datos
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Talent_tree_owned> pred){
		//Llenamos los datos
		fill ();
		// With no predicate this iterates the cached list itself, so the update callback must not
		// save or delete rows of this table during the loop.
		List<Talent_tree_owned> lista = null;
		//Comprobamos si hay filtro
		if (pred == null) {
			//no hay filtro por tanto añadimos todos los datos a la lista
			lista = this.listaDatos;
		}else{
			//hay filtro, filtramos la lista
			lista = this.listaDatos.FindAll (pred);
		}
		//Comprobamos que la función existe
		if (_updateFunc != null) {
			// A null callback makes this a no-op, though the cache is still built.
			foreach (Talent_tree_owned obj in lista) {
				//Llamamos a la actualización pasando el dato como parámetro
				_updateFunc.Invoke (obj);
			}
		}
	}
	//Función para eliminar datos
	public void DeleteData(Predicate<Talent_tree_owned> pred){
		//Llenamos los datos
		fill ();
		// Each Delete sets listaDatos to null but leaves the list being iterated intact, so
		// removing every row during the loop does not break the enumeration.
		List<Talent_tree_owned> lista = null;
		//Comprobamos si hay filtro
		if (pred == null) {
			//no hay filtro por tanto añadimos todos los datos a la lista
			lista = this.listaDatos;
		}else{
			//hay filtro, filtramos la lista
			lista = this.listaDatos.FindAll (pred);
		}
		
		//Eliminamos los datos
		foreach (Talent_tree_owned obj in lista) {
			//Llamamos al eliminar
			obj.Delete();
		}
	}
	
	//Obtenemos el objeto con id_talent == _Id_talent
	public Talent_tree_owned getById_talent(long _Id_talent){
		// Linear scan over every row. Id_talent is not unique here, so this returns whichever
		// match the dictionary yields first; use fillById_talent for all of them.
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Id_talent == _Id_talent){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con id_savegame == _Id_savegame
	public Talent_tree_owned getById_savegame(long _Id_savegame){
		// Returns only the first match in dictionary order; one save game usually has several
		// rows, so fillById_savegame is the way to get all of them.
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Id_savegame == _Id_savegame){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con rank == _Rank
	public Talent_tree_owned getByRank(long _Rank){
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Rank == _Rank){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos la lista de objetos con id_talent == _Id_talent
	public List<Talent_tree_owned> fillById_talent(long _Id_talent){
		// Always returns a list, which is empty when nothing matches, never null.
		var list = new List<Talent_tree_owned>();
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Id_talent == _Id_talent){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con id_savegame == _Id_savegame
	public List<Talent_tree_owned> fillById_savegame(long _Id_savegame){
		var list = new List<Talent_tree_owned>();
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Id_savegame == _Id_savegame){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con rank == _Rank
	public List<Talent_tree_owned> fillByRank(long _Rank){
		var list = new List<Talent_tree_owned>();
		foreach(KeyValuePair<long, Talent_tree_owned> kvp in datos){
			if (kvp.Value.Rank == _Rank){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
}

////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
//Talent_tree_owneds
//Lista de objetos de la clase Talent_tree_owned
public class Talent_tree_owneds : List<Talent_tree_owned>{
	//constructor por defecto
	public Talent_tree_owneds() : base(){
		
	}

	//constructor con tamaño inicial
	public Talent_tree_owneds(int initsize) : base(initsize) {

	}
	
	/// <summary>
	/// The list is replaced with the table's current rows. It is a separate copy, so later saves or
	/// deletes in the table do not show up here until this is called again.
	/// </summary>
	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Talent_tree_owned.fill());
	}
	
	//Función que llena la lista con los datos que pasamos en la query
	public void FillData(Predicate<Talent_tree_owned> pred, Comparison<Talent_tree_owned> comp = null, int limit = -1, bool isShuffle = false){
		// Whatever the list held before is discarded and replaced by the query result.
		this.Clear();
		this.AddRange(DAOExcel.Talent_tree_owned.FillData(pred, comp, limit, isShuffle));
	}
}

}
