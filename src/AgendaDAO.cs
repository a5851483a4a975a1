/*
 * Keeps Agenda records in memory, keyed by Id, and answers lookups over them. Records come in
 * through save or load. Each record gets the running counter au so it can settle its Id, and is
 * then stored under that Id. save, Delete and clear also drop the cached list, so the next fill
 * rebuilds it from the dictionary. The list-based queries (GetIdsList, FillData, UpdateData,
 * DeleteData) work on that cached list. The getBy and fillBy helpers scan the dictionary directly
 * and match one field by equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{
    public class AgendaDAO{
        public delegate void UpdateFunction(Agenda obj);
        /// <summary>
        /// Primary store; saving a record whose Id is already present replaces the earlier record.
        /// </summary>
        public Dictionary<long, Agenda> datos;
        /// <summary>
        /// Cached snapshot of datos.Values, where null means stale and fill rebuilds it on demand.
        /// Callers of fill get this shared list, so changing it changes what later queries see
        /// until the next save, Delete or clear.
        /// </summary>
        public List<Agenda> listaDatos;
        public static bool blocked = false;
        public const bool isReadOnly = false;
        /// <summary>
        /// Id counter threaded through each saved record; clear does not reset it, so Ids handed
        /// out after a clear continue from where they were.
        /// </summary>
        long au=1;
	public AgendaDAO(){
	    datos = new Dictionary<long, Agenda>();
	}
	public void clear(){
	    datos.Clear();
	    listaDatos = null;
	}
	public void load(List<Agenda> tabla){
	    if(tabla==null)
		return;
	    foreach(Agenda o in tabla)
		save(o);
	}
	void autoincrement(Agenda o){
	    au = o.autoincrement(au);
	}
	public void save(Agenda o){
	    // The record's autoincrement runs before the key is read on the next line, so any Id it
	    // sets is the one the record is stored under.
	    autoincrement(o);
	    datos[o.Id] = o;
	    listaDatos=null;
	}
	public bool Delete(Agenda o){
	    // Removal goes by Id, so it drops whatever record is stored under that Id, even a
	    // different object; returns false and keeps the cache when nothing is stored there.
	    if(datos.ContainsKey(o.Id)){
		datos.Remove(o.Id);
		listaDatos = null;
		return true;
	    }
	    return false;
	}
	public Agenda getByid(long _pk){
	    Agenda o = null;
	    datos.TryGetValue(_pk, out o);
	    return o;
	}
	public List<Agenda> fill(){
	    // Rebuilds only after a mutation has nulled the cache; the list order follows dictionary
	    // enumeration.
	    if(listaDatos==null)
		listaDatos = datos.Values.ToList();
	    return listaDatos;
	}
	public List<long> GetIdsList(Predicate<Agenda> pred)
	{
	    List<long> lista = new List<long> ();
	    List<Agenda> lista_data;
	    fill ();

	    if (pred == null)
		lista_data = listaDatos;
	    else
		lista_data = listaDatos.FindAll (pred);

	    foreach (Agenda o in lista_data)
		lista.Add (o.Id);

	    return lista;
	}
	public List<Agenda> FillData(Predicate<Agenda> pred, Comparison<Agenda> comp=null, int limit = -1, bool isShuffle = false){
	    List<Agenda> result = new List<Agenda>();
	    if(pred != null){
		fill ();
		// With one result wanted and no sorting or shuffling, Find stops at the first match
		// instead of collecting them all; this shortcut applies only when a predicate is given.
		if (limit == 1 && !isShuffle && comp == null) {
		    Agenda uno = listaDatos.Find (pred);
		    if (uno != null)
			result.Add (uno);
		} else
		    result.AddRange (listaDatos.FindAll (pred));
	    }else result.AddRange (fill());

	    // Shuffling takes precedence, so comp is ignored whenever isShuffle is true.
	    if (isShuffle) {
		result.Shuffle ();
	    } else if (comp != null)
		result.Sort (comp);
	    
	    // A zero or negative limit keeps everything. With 10 results and limit 3, RemoveRange(3,
	    // 7) leaves the first 3.
	    if (limit > 0 && limit < result.Count)
		result.RemoveRange (limit, result.Count - limit);
	    
	    return result;
	}
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Agenda> pred)
	{
	    List<Agenda> lista_Agenda;
	    fill ();
	    if (pred == null)
		lista_Agenda = listaDatos;
	    else
		lista_Agenda = listaDatos.FindAll (pred);
	    
	    // A null update function still rebuilds the cache but changes nothing.
	    if (_updateFunc != null)
	    {
		foreach (Agenda o in lista_Agenda)
		    _updateFunc.Invoke (o);
	    }
	}
	public void DeleteData(Predicate<Agenda> pred)
	{
	    List<Agenda> lista_Agenda;
	    fill ();
	    if (pred == null)
		lista_Agenda = listaDatos;
	    else
		lista_Agenda = listaDatos.FindAll (pred);
	    
		// The loop walks a list made by ToList or FindAll, separate from datos, so entries leaving
		// the dictionary during deletion do not disturb the iteration.
		foreach (Agenda o in lista_Agenda)
		    o.Delete ();
	}
	public Agenda getById_savegame(long _Id_savegame){
	    // Returns the first match in dictionary enumeration order, or null if none; the other
	    // getBy methods behave the same way.
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Id_savegame == _Id_savegame)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByDay(float _Day){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		// Exact float equality with no tolerance, so a Day must equal the argument exactly to
		// match.
		if(el.Value.Day == _Day)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByLiteral(string _Literal){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		// String == compares content, and a null argument matches records whose Literal is null.
		if(el.Value.Literal == _Literal)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByType(long _Type){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Type == _Type)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByExtra_data(string _Extra_data){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Extra_data == _Extra_data)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByAppear_day(long _Appear_day){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Appear_day == _Appear_day)
		    return el.Value;
	    }
	    return null;
	}
	public Agenda getByNotificado(long _Notificado){
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Notificado == _Notificado)
		    return el.Value;
	    }
	    return null;
	}
	public List<Agenda> fillById_savegame(long _Id_savegame){
	    List<Agenda> lista = new List<Agenda>();
	    // Collects every match and returns an empty list, not null, when nothing matches; the
	    // other fillBy methods work the same way.
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Id_savegame == _Id_savegame)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByDay(float _Day){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Day == _Day)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByLiteral(string _Literal){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Literal == _Literal)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByType(long _Type){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Type == _Type)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByExtra_data(string _Extra_data){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Extra_data == _Extra_data)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByAppear_day(long _Appear_day){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Appear_day == _Appear_day)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
	public List<Agenda> fillByNotificado(long _Notificado){
	    List<Agenda> lista = new List<Agenda>();
	    foreach(KeyValuePair<long,Agenda> el in datos){
		if(el.Value.Notificado == _Notificado)
		    lista.Add(el.Value);
	    }
	    return lista;
	}
    }
}
