using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

//Acceso a la base de datos
using DAO;

//Contiene todo el acceso a la base de datos
namespace DAO{
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////
//DAO
//objeto en memoria que contiene una tabla

public class Talent_treeDAO{
	/// <summary>
	/// Same in-memory table pattern as the owned-talent table, keyed by Id. Talent_tree rows are
	/// handled only through the members used below.
	/// </summary>
	public delegate void UpdateFunction(Talent_tree obj);
	public static bool blocked = false;
	public Dictionary<long, Talent_tree> datos;
	public List<Talent_tree> listaDatos;

	/// <summary>
	/// A read-only flag is declared, but save, Delete, UpdateData and DeleteData in this class
	/// never check it.
	/// </summary>
	public const bool isReadOnly = true;
	/// <summary>
	/// Next Id to hand out. Rows loaded with their own Ids push it past the largest one, and
	/// clear() does not reset it.
	/// </summary>
	long au = 1;

	//Constructor. Incializa los datos
	public Talent_treeDAO(){
		datos = new Dictionary<long, Talent_tree>();
	}

	//Limpia la cache
	public void clear(){
		datos.Clear ();
		this.listaDatos = null;
	}

	//Carga una tabla entera
	public void load(List<Talent_tree> tabla){
		//Llamada estática a la funcion save
		if (tabla == null) return;
		// Each row goes through save, so a duplicate Id in the input keeps the last row with that
		// Id.
		foreach(Talent_tree o in tabla){
			this.save (o);
		}
	}

	//Función de autoincremento
	private void autoincrement(Talent_tree o){
		//Llamada a la función de autoincremento
		au = o.autoincrement(au);
	}

	//actualiza un registro de la tabla talent_tree
	public void save(Talent_tree o){
		//autoincrement
		autoincrement (o);
		//ponemos el objeto en la lista/diccionario
		this.datos[o.Id] = o;
		// The cached list is dropped so that the next fill() reflects this insert.
		this.listaDatos = null;
	}

	//borramos un registro de la tabla talent_tree
	public bool Delete(Talent_tree o){
		//Eliminamos el objeto
		if (this.datos.ContainsKey (o.Id)) {
			// Removal matches by Id, not by object instance.
			this.datos.Remove (o.Id);
			//reset de la lista
			this.listaDatos = null;
			return true;
		}
		return false;
	}

	//Obtenemos el objeto con id == _pk de la lista
	public Talent_tree getByid(long _pk){
		Talent_tree obj = null;
		// A missing Id yields null.
		this.datos.TryGetValue (_pk, out obj);
		return obj;
	}

	//Obtenemos la tabla entera
	public List<Talent_tree> fill(){
		//comprobamos si existe la lista
		if (this.listaDatos == null) {
			//no existe, la creamos
			
			//Enlazamos la lista con los valores del diccionario
			this.listaDatos = datos.Values.ToList<Talent_tree>();
		}
		// The list is shared and cached; modifying it changes what every caller of fill() sees
		// until the next save or delete.
		return this.listaDatos;
	}
	
	//Obtenemos la lista con los id del diccionario
	public List<long> GetIdsList(Predicate<Talent_tree> pred){
		List<long> listaId = new List<long>();
		fill();
		
		List<Talent_tree> lis = null;
		
		// A null predicate selects every row.
		if (pred == null) {
			lis = this.listaDatos;
		}else{
			lis = this.listaDatos.FindAll (pred);
		}
		
		foreach (Talent_tree o in lis) {
			listaId.Add (o.Id);
		}
		
		return listaId;
	}
	
	//Obtenemos la lista filtrada de datos.
	public List<Talent_tree> FillData(Predicate<Talent_tree> pred, Comparison<Talent_tree> comp = null, int limit = -1, bool isShuffle = false){
		//Creamos la lista de salida
		List<Talent_tree> lista = new List<Talent_tree>();
		//Hay filtro
		if (pred != null){
			//llenamos los datos
			this.fill();
			//Hay filtro, rendimiento optimo si no hay mezclado, ni orden y limit es 1.
			//En este caso colocamos el primer elemento que encuentre y terminamos para ganar velocidad
			if (limit == 1 && isShuffle == false && comp == null) {
				// Fast path: with limit 1 and no sort or shuffle, only the first match in
				// dictionary order is returned.
				Talent_tree o = this.listaDatos.Find (pred);
				if (o != null) {
					lista.Add (o);
				}
			} else {
				lista.AddRange (this.listaDatos.FindAll (pred));
			}
			
		} else {
			//No hay filtro, llenamos los datos y lo agregamos
			lista.AddRange (this.fill ());
		}
		
		//Comprobamos si hay que mezclar el array
		if (isShuffle) {
			// When shuffling, any comparison passed in is ignored.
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
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Talent_tree> pred){
		//Llenamos los datos
		fill ();
		// Without a predicate the callback runs over the cached list itself, so it must not add or
		// remove rows of this table while the loop is running.
		List<Talent_tree> lista = null;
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
			foreach (Talent_tree obj in lista) {
				//Llamamos a la actualización pasando el dato como parámetro
				_updateFunc.Invoke (obj);
			}
		}
	}
	//Función para eliminar datos
	public void DeleteData(Predicate<Talent_tree> pred){
		//Llenamos los datos
		fill ();
		// Deleting resets listaDatos, but the loop keeps iterating the list it already holds, so
		// the enumeration stays valid.
		List<Talent_tree> lista = null;
		//Comprobamos si hay filtro
		if (pred == null) {
			//no hay filtro por tanto añadimos todos los datos a la lista
			lista = this.listaDatos;
		}else{
			//hay filtro, filtramos la lista
			lista = this.listaDatos.FindAll (pred);
		}
		
		//Eliminamos los datos
		foreach (Talent_tree obj in lista) {
			//Llamamos al eliminar
			obj.Delete();
		}
	}
	
	//Obtenemos el objeto con type == _Type
	public Talent_tree getByType(long _Type){
		// The getBy* methods are linear scans that return the first match in dictionary order, or
		// null when nothing matches.
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Type == _Type){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con literal == _Literal
	public Talent_tree getByLiteral(string _Literal){
		// Uses ordinary string equality, which is case-sensitive; a null argument matches only
		// rows whose Literal is null.
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Literal == _Literal){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con num_ranks == _Num_ranks
	public Talent_tree getByNum_ranks(long _Num_ranks){
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Num_ranks == _Num_ranks){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con req_talents == _Req_talents
	public Talent_tree getByReq_talents(string _Req_talents){
		// Compares the whole stored text exactly; it does not search within the value.
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Req_talents == _Req_talents){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con id_talenttree == _Id_talenttree
	public Talent_tree getById_talenttree(long _Id_talenttree){
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Id_talenttree == _Id_talenttree){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con req_level == _Req_level
	public Talent_tree getByReq_level(long _Req_level){
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Req_level == _Req_level){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos el objeto con rank_initial == _Rank_initial
	public Talent_tree getByRank_initial(long _Rank_initial){
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Rank_initial == _Rank_initial){
				return kvp.Value;
			}
		}
		return null;
	}
	//Obtenemos la lista de objetos con type == _Type
	public List<Talent_tree> fillByType(long _Type){
		// The fillBy* methods return a new list, which is empty rather than null when nothing
		// matches.
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Type == _Type){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con literal == _Literal
	public List<Talent_tree> fillByLiteral(string _Literal){
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Literal == _Literal){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con num_ranks == _Num_ranks
	public List<Talent_tree> fillByNum_ranks(long _Num_ranks){
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Num_ranks == _Num_ranks){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con req_talents == _Req_talents
	public List<Talent_tree> fillByReq_talents(string _Req_talents){
		// Exact whole-string match, the same as getByReq_talents.
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Req_talents == _Req_talents){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con id_talenttree == _Id_talenttree
	public List<Talent_tree> fillById_talenttree(long _Id_talenttree){
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Id_talenttree == _Id_talenttree){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con req_level == _Req_level
	public List<Talent_tree> fillByReq_level(long _Req_level){
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Req_level == _Req_level){
				list.Add(kvp.Value);
			}
		}
		return list;
	}
	//Obtenemos la lista de objetos con rank_initial == _Rank_initial
	public List<Talent_tree> fillByRank_initial(long _Rank_initial){
		var list = new List<Talent_tree>();
		foreach(KeyValuePair<long, Talent_tree> kvp in datos){
			if (kvp.Value.Rank_initial == _Rank_initial){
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
//Talent_trees
//Lista de objetos de la clase Talent_tree
public class Talent_trees : List<Talent_tree>{
	//constructor por defecto
	public Talent_trees() : base(){
		
	}

	//constructor con tamaño inicial
	public Talent_trees(int initsize) : base(initsize) {

	}
	
	/// <summary>
	/// This is a copy of the table's current rows and does not track later changes.
	/// </summary>
	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Talent_tree.fill());
	}
	
	//Función que llena la lista con los datos que pasamos en la query
	public void FillData(Predicate<Talent_tree> pred, Comparison<Talent_tree> comp = null, int limit = -1, bool isShuffle = false){
		// Previous contents are discarded before the query result is added.
		this.Clear();
		this.AddRange(DAOExcel.Talent_tree.FillData(pred, comp, limit, isShuffle));
	}
}

}

namespace DAO
{
	/// <summary>
	/// Tabla estática talent_tree: los talentos del árbol, de solo lectura.
	/// </summary>
	public class Talent_tree : DAOData
	{
		/// <summary>
		/// Read-only record: fields change only through parseData and autoincrement.
		/// </summary>
		long _Id;// PK, 
		public long Id{ get{ return _Id;}}
		long _Type;// 
		public long Type{ get{ return _Type;}}
		string _Literal;// 
		public string Literal{ get{ return _Literal;}}
		long _Num_ranks;// 
		public long Num_ranks{ get{ return _Num_ranks;}}
		string _Req_talents;// 
		public string Req_talents{ get{ return _Req_talents;}}
		long _Id_talenttree;// 
		public long Id_talenttree{ get{ return _Id_talenttree;}}
		long _Req_level;// 
		public long Req_level{ get{ return _Req_level;}}
		long _Rank_initial;// 
		public long Rank_initial{ get{ return _Rank_initial;}}
		/// <summary>
		/// Leaves Id at 0, which autoincrement treats as unassigned.
		/// </summary>
		public Talent_tree ()
		{
		}

		/// <summary>
		/// Elimina de la tabla
		/// </summary>
		public void Delete(){
				DAOExcel.Talent_tree.Delete(this);
		}
		/// <summary>
		/// Sobreescribe los datos en el objeto
		/// </summary>
		/// <param name="tsv">Tabulado de datos</param>
		public override void parseData (string tsv, int[] traductor)
		{
				string[] tabulado;
				// traductor[t] holds the column index of field t, or -1 when the header lacks it.
				tabulado = tsv.Split('\t');
				int t = 0;
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id = parselong(tabulado[traductor[t]]);}t++;//Id
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Type = parselong(tabulado[traductor[t]]);}t++;//Type
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Literal = parsestring(tabulado[traductor[t]]);}t++;//Literal
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Num_ranks = parselong(tabulado[traductor[t]]);}t++;//Num_ranks
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Req_talents = parsestring(tabulado[traductor[t]]);}t++;//Req_talents
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id_talenttree = parselong(tabulado[traductor[t]]);}t++;//Id_talenttree
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Req_level = parselong(tabulado[traductor[t]]);}t++;//Req_level
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Rank_initial = parselong(tabulado[traductor[t]]);}t++;//Rank_initial
		}

		/// <summary>
		/// Asigna el siguiente id si no tiene y devuelve el proximo id libre
		/// </summary>
		public long autoincrement(long au){
				if (_Id == 0){
					_Id = au++;
				}
				if (_Id>=au){
					au = _Id+1;
				}
				return au;
		}

		/// <summary>
		/// Sobreescribe el diccionario de traducción del tabulado
		/// </summary>
		/// <param name="campos">Nombres de columnas tabulados</param>
		public override void fillTraductor (string campos, int[] traductor)
		{
				string[] tabulado;
				tabulado = campos.Split('\t');
				List<string> columns = new List<string>(tabulado);
				for (int i=0; i<traductor.Length; i++){
						traductor[i] = -1;
				}
				int t = 0;
				traductor[t] = columns.IndexOf("Id");t++;
				traductor[t] = columns.IndexOf("Type");t++;
				traductor[t] = columns.IndexOf("Literal");t++;
				traductor[t] = columns.IndexOf("Num_ranks");t++;
				traductor[t] = columns.IndexOf("Req_talents");t++;
				traductor[t] = columns.IndexOf("Id_talenttree");t++;
				traductor[t] = columns.IndexOf("Req_level");t++;
				traductor[t] = columns.IndexOf("Rank_initial");t++;
		}

		/// <summary>
		/// Concatena la informacion en un tabulado
		/// </summary>
		/// <returns>tabulado con la informacion</returns>
		public override string formatData()
		{
				StringBuilder sb = new StringBuilder();
				sb.Append(_Id);
				sb.Append('\t');
				sb.Append(_Type);
				sb.Append('\t');
				sb.Append(_Literal);
				sb.Append('\t');
				sb.Append(_Num_ranks);
				sb.Append('\t');
				sb.Append(_Req_talents);
				sb.Append('\t');
				sb.Append(_Id_talenttree);
				sb.Append('\t');
				sb.Append(_Req_level);
				sb.Append('\t');
				sb.Append(_Rank_initial);
				sb.Append('\t');
				return sb.ToString();
		}

		/// <summary>
		/// Devuelve una cadena con los nombres de las columnas separados por tab
		/// </summary>
		/// <returns>nombres de campos</returns>
		public override string getColumnNames()
		{
				StringBuilder sb = new StringBuilder();
				sb.Append("Id");
				sb.Append('\t');
				sb.Append("Type");
				sb.Append('\t');
				sb.Append("Literal");
				sb.Append('\t');
				sb.Append("Num_ranks");
				sb.Append('\t');
				sb.Append("Req_talents");
				sb.Append('\t');
				sb.Append("Id_talenttree");
				sb.Append('\t');
				sb.Append("Req_level");
				sb.Append('\t');
				sb.Append("Rank_initial");
				sb.Append('\t');
				return sb.ToString();
		}
	}
}
