/*
 * Stores Avatar_piece records in a dictionary keyed by Id, with a lazily built list snapshot for
 * predicate queries. save runs each record's autoincrement against the counter au and then keys
 * the record by the resulting Id. Records arriving with Id 0 get numbered, and explicit Ids push
 * the counter past them. save, Delete and clear null the snapshot, and fill rebuilds it from
 * datos.Values. getBy helpers return the first record whose field equals the argument and fillBy
 * helpers return all such records, both by scanning the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{
    public class Avatar_pieceDAO{
        public delegate void UpdateFunction(Avatar_piece obj);
        /// <summary>
        /// A second save under an existing Id overwrites the stored record without error.
        /// </summary>
        public Dictionary<long, Avatar_piece> datos;
        /// <summary>
        /// Shared with callers of fill and with GetIdsList's unfiltered path; it stays in use until
        /// the next save, Delete or clear sets it back to null.
        /// </summary>
        public List<Avatar_piece> listaDatos;
        public static bool blocked = false;
        public const bool isReadOnly = false;
        /// <summary>
        /// Starts at 1, so the first record saved with Id 0 becomes Id 1; clear does not reset it.
        /// </summary>
        long au=1;
	public Avatar_pieceDAO(){
	    datos = new Dictionary<long, Avatar_piece>();
	}
	public void clear(){
	    datos.Clear();
	    listaDatos = null;
	}
	public void load(List<Avatar_piece> tabla){
	    // A null table is ignored; otherwise records are saved in list order, which decides the
	    // Ids that unnumbered ones receive. For example, Ids 0, 0, 7 on a fresh store become 1, 2,
	    // 7, and au ends at 8.
	    if(tabla==null)
		return;
	    foreach(Avatar_piece o in tabla)
		save(o);
	}
	void autoincrement(Avatar_piece o){
	    au = o.autoincrement(au);
	}
	public void save(Avatar_piece o){
	    autoincrement(o);
	    // Keyed after autoincrement, so a record that arrived with Id 0 is stored under its new Id
	    // rather than under 0.
	    datos[o.Id] = o;
	    listaDatos=null;
	}
	public bool Delete(Avatar_piece o){
	    // Matches by Id only; false means nothing was stored under that Id, and the cache is left
	    // intact.
	    if(datos.ContainsKey(o.Id)){
		datos.Remove(o.Id);
		listaDatos = null;
		return true;
	    }
	    return false;
	}
	public Avatar_piece getByid(long _pk){
	    Avatar_piece o = null;
	    datos.TryGetValue(_pk, out o);
	    return o;
	}
	public List<Avatar_piece> fill(){
	    if(listaDatos==null)
		listaDatos = datos.Values.ToList();
	    return listaDatos;
	}
	public List<long> GetIdsList(Predicate<Avatar_piece> pred)
	{
	    // Ids come out in the cached list's order, and a null predicate returns every Id.
	    List<long> lista = new List<long> ();
	    List<Avatar_piece> lista_data;
	    fill ();

	    if (pred == null)
		lista_data = listaDatos;
	    else
		lista_data = listaDatos.FindAll (pred);

	    foreach (Avatar_piece o in lista_data)
		lista.Add (o.Id);

	    return lista;
	}
	public List<Avatar_piece> FillData(Predicate<Avatar_piece> pred, Comparison<Avatar_piece> comp=null, int limit = -1, bool isShuffle = false){
	    // A fresh list is built, so sorting, shuffling or truncating it never reorders the cached
	    // snapshot.
	    List<Avatar_piece> result = new List<Avatar_piece>();
	    if(pred != null){
		fill ();
		// Example: predicate p with limit 1 and no comp or shuffle returns just the first match
		// from Find. The same call with a comp collects all matches, sorts them and keeps only the
		// first.
		if (limit == 1 && !isShuffle && comp == null) {
		    Avatar_piece uno = listaDatos.Find (pred);
		    if (uno != null)
			result.Add (uno);
		} else
		    result.AddRange (listaDatos.FindAll (pred));
	    }else result.AddRange (fill());

	    if (isShuffle) {
		result.Shuffle ();
	    } else if (comp != null)
		result.Sort (comp);
	    
	    // With a null predicate, limit 1 skips the Find shortcut, so everything is copied before
	    // being cut to one.
	    if (limit > 0 && limit < result.Count)
		result.RemoveRange (limit, result.Count - limit);
	    
	    return result;
	}
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Avatar_piece> pred)
	{
	    List<Avatar_piece> lista_Avatar_piece;
	    fill ();
	    if (pred == null)
		lista_Avatar_piece = listaDatos;
	    else
		lista_Avatar_piece = listaDatos.FindAll (pred);
	    
	    // Records are passed by reference and changed in place; nothing is re-saved, so the
	    // dictionary keys stay as they were.
	    if (_updateFunc != null)
	    {
		foreach (Avatar_piece o in lista_Avatar_piece)
		    _updateFunc.Invoke (o);
	    }
	}
	public void DeleteData(Predicate<Avatar_piece> pred)
	{
	    List<Avatar_piece> lista_Avatar_piece;
	    fill ();
	    if (pred == null)
		lista_Avatar_piece = listaDatos;
	    else
		lista_Avatar_piece = listaDatos.FindAll (pred);
	    
		// Each record's own Delete routes through DAOExcel.Avatar_piece. The loop list is a
		// separate copy of the values, so entries leaving the dictionary do not break the
		// enumeration.
		foreach (Avatar_piece o in lista_Avatar_piece)
		    o.Delete ();
	}
	public Avatar_piece getByEnum_type(long _Enum_type){
	    // Scans in dictionary enumeration order and stops at the first match, returning null if
	    // none; every getBy method below works the same way.
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Enum_type == _Enum_type)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByType(long _Type){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Type == _Type)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByVariation(long _Variation){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Variation == _Variation)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByColor(long _Color){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Color == _Color)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByDefault_type(long _Default_type){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_type == _Default_type)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByDefault_variation(long _Default_variation){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_variation == _Default_variation)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getByDefault_color(long _Default_color){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_color == _Default_color)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getById_savegame(long _Id_savegame){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Id_savegame == _Id_savegame)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getById_youtuber(long _Id_youtuber){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Id_youtuber == _Id_youtuber)
		    return el.Value;
	    }
	    return null;
	}
	public Avatar_piece getById_cloth(long _Id_cloth){
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Id_cloth == _Id_cloth)
		    return el.Value;
	    }
	    return null;
	}
	public List<Avatar_piece> fillByEnum_type(long _Enum_type){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    // Returns a new list each call, empty when nothing matches; like every fillBy method, it
	    // ignores the cached snapshot and scans datos directly.
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Enum_type == _Enum_type)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByType(long _Type){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Type == _Type)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByVariation(long _Variation){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Variation == _Variation)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByColor(long _Color){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Color == _Color)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByDefault_type(long _Default_type){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_type == _Default_type)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByDefault_variation(long _Default_variation){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_variation == _Default_variation)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillByDefault_color(long _Default_color){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Default_color == _Default_color)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillById_savegame(long _Id_savegame){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Id_savegame == _Id_savegame)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillById_youtuber(long _Id_youtuber){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		if(el.Value.Id_youtuber == _Id_youtuber)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Avatar_piece> fillById_cloth(long _Id_cloth){
	    List<Avatar_piece> lista = new List<Avatar_piece>();
	    foreach(KeyValuePair<long,Avatar_piece> el in datos){
		// Last of the per-field scans; each costs one pass over all stored records, whichever
		// field is compared.
		if(el.Value.Id_cloth == _Id_cloth)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
    }
}
