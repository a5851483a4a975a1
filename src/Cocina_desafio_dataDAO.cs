/*
 * Keeps Cocina_desafio_data rows in memory, keyed by Id, and answers lookups over them. save runs
 * each row through the row's autoincrement with a shared counter before storing it, so rows
 * without an Id are numbered as they arrive; load feeds a whole list through save. A cached list
 * of the values is built lazily by fill and dropped by save, Delete and clear; the predicate-based
 * queries work from that list, while the getBy and fillBy helpers scan the dictionary directly.
 * Cocina_desafio_datas is a list that refills itself from DAOExcel.Cocina_desafio_data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
  public class Cocina_desafio_dataDAO{
    public delegate void UpdateFunction(Cocina_desafio_data obj);

    /// <summary>
    /// Primary storage keyed by Id; saving an object whose Id is already present replaces the
    /// stored one.
    /// </summary>
    public Dictionary<long, Cocina_desafio_data> datos;
    /// <summary>
    /// Snapshot of datos.Values, or null when it must be rebuilt; fill returns this same instance,
    /// so a caller that modifies it changes the cache until the next invalidation.
    /// </summary>
    public List<Cocina_desafio_data> listaDatos;

        public const bool isReadOnly = false;
        public static bool blocked = false;
        /// <summary>
        /// Next Id to hand out; starts at 1 and is not reset by clear, so Ids keep rising across
        /// reloads of the same instance.
        /// </summary>
        private long au = 1;
        public Cocina_desafio_dataDAO(){datos = new Dictionary<long, Cocina_desafio_data>();}
   

    public void clear(){datos.Clear(); listaDatos=null;}
    /// <summary>
    /// A null list is ignored. Example: rows with Ids 0, 7 and 0 are stored as 1, 7 and 8, leaving
    /// the counter at 9.
    /// </summary>
    public void load(List<Cocina_desafio_data> tabla){ if(tabla == null)return;foreach(Cocina_desafio_data o in tabla){save(o);}}
    private void autoincrement(Cocina_desafio_data o){au = o.autoincrement(au);}
    public void save(Cocina_desafio_data o)
    {
      // Numbering must come before the dictionary write, because the key is read from o.Id.
      autoincrement(o);
      datos[o.Id]=o;
      // Drops the cached list so the next fill sees the new or replaced row.
      listaDatos=null;
    }

    /// <summary>
    /// Removes by Id alone, so it also removes a different object stored under the same Id; returns
    /// false when no entry has that Id.
    /// </summary>
    public bool Delete(Cocina_desafio_data o){
      if(datos.ContainsKey(o.Id)){datos.Remove(o.Id); listaDatos=null; return true;}
      return false;
    }

/// <summary>
/// Returns null when the Id is absent, since TryGetValue leaves temp at its default.
/// </summary>
public Cocina_desafio_data getByid(long _pk){
  Cocina_desafio_data temp=null;
   datos.TryGetValue(_pk, out temp); 
  return temp;
}

/// <summary>
/// Rebuilds the list only after an invalidation; its order is whatever datos enumerates at that
/// moment.
/// </summary>
public List<Cocina_desafio_data> fill(){
  if(listaDatos == null)
   listaDatos = datos.Values.ToList(); 
  return listaDatos;
}
/// <summary>
/// A null predicate returns every Id, otherwise only the matching ones, in cache order.
/// </summary>
public List<long> GetIdsList(System.Predicate<Cocina_desafio_data> pred){
  List<long> lista = new List<long>();
  fill();
  List<Cocina_desafio_data> busqueda = null;
  if(pred == null)busqueda = listaDatos;
  else busqueda = listaDatos.FindAll(pred);
  foreach(Cocina_desafio_data temp in busqueda){
    lista.Add(temp.Id);
  }
  return lista;
}

    /// <summary>
    /// Returns a new list, so sorting or trimming never reorders the cache. With no predicate every
    /// row is taken. When limit is 1 with no shuffle and no comparison, Find stops at the first
    /// match instead of collecting all. Example: 10 matches sorted with limit 3 keep the first
    /// three after sorting.
    /// </summary>
    public List<Cocina_desafio_data> FillData(System.Predicate<Cocina_desafio_data> pred, System.Comparison<Cocina_desafio_data> comp=null, int limit = -1, bool isShuffle=false)
    {
      List<Cocina_desafio_data> resultados = new List<Cocina_desafio_data>();
      if(pred!=null)
      {
        fill();
        if(limit==1 && !isShuffle && comp==null)
        {
          Cocina_desafio_data temp = listaDatos.Find(pred);
          if(temp != null)resultados.Add(temp);
        }else
        {
          resultados.AddRange(listaDatos.FindAll(pred));
        }
      }else
        resultados.AddRange(fill());

      // Shuffling takes precedence: when isShuffle is true, comp is ignored and the limit keeps a
      // random subset.
      if(isShuffle)resultados.Shuffle();
      else
        if(comp != null)resultados.Sort(comp);

      // Only limits of 1 or more trim the result. A limit of 0 or below returns every match.
      if(limit > 0 && limit < resultados.Count)
        resultados.RemoveRange(limit,resultados.Count-limit);
      return resultados;
    }



    /// <summary>
    /// Calls the update function on each matching row in place; a null predicate selects all rows
    /// and a null function does nothing. These changes do not invalidate the cache, but the cache
    /// holds the same objects, so they are visible anyway.
    /// </summary>
    public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Cocina_desafio_data> pred)
    {
      fill();
      List<Cocina_desafio_data> busqueda = null;
      if(pred == null)busqueda = listaDatos;
      else busqueda = listaDatos.FindAll(pred);
      if(_updateFunc != null)
      foreach(Cocina_desafio_data temp in busqueda){
        _updateFunc(temp);
      }
    }
    /// <summary>
    /// Removes each matching row through its own Delete, which goes to DAOExcel.Cocina_desafio_data
    /// rather than to this instance's dictionary. A null predicate selects every row.
    /// </summary>
    public void DeleteData(System.Predicate<Cocina_desafio_data> pred){
      fill();
      List<Cocina_desafio_data> busqueda = null;
      if(pred == null)busqueda = listaDatos;
      else busqueda = listaDatos.FindAll(pred);
      foreach(Cocina_desafio_data temp in busqueda){
        temp.Delete();
      }
    }
/// <summary>
/// Linear scan returning the first row whose Jugadores equals the argument by string value, or
/// null; with several matches, which one is found depends on dictionary order. The other getBy
/// methods repeat this pattern for their own field.
/// </summary>
public Cocina_desafio_data getByJugadores(string _Jugadores){
  foreach(var entry in datos) {
     if(entry.Value.Jugadores == _Jugadores) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByPlatos(string _Platos){
  foreach(var entry in datos) {
     if(entry.Value.Platos == _Platos) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByTema_del_dia(long _Tema_del_dia){
  foreach(var entry in datos) {
     if(entry.Value.Tema_del_dia == _Tema_del_dia) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByDificultad(long _Dificultad){
  foreach(var entry in datos) {
     if(entry.Value.Dificultad == _Dificultad) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByPaciencia_tipo(long _Paciencia_tipo){
  foreach(var entry in datos) {
     if(entry.Value.Paciencia_tipo == _Paciencia_tipo) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByPuntuacion(long _Puntuacion){
  foreach(var entry in datos) {
     if(entry.Value.Puntuacion == _Puntuacion) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByGrabar_video(long _Grabar_video){
  foreach(var entry in datos) {
     if(entry.Value.Grabar_video == _Grabar_video) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getById_organizador(long _Id_organizador){
  foreach(var entry in datos) {
     if(entry.Value.Id_organizador == _Id_organizador) return entry.Value; 
  }  return null;
}

/// <summary>
/// Compares with ==, so only an exactly equal float matches.
/// </summary>
public Cocina_desafio_data getByFecha_creacion(float _Fecha_creacion){
  foreach(var entry in datos) {
     if(entry.Value.Fecha_creacion == _Fecha_creacion) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByCombo(long _Combo){
  foreach(var entry in datos) {
     if(entry.Value.Combo == _Combo) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByRefresco(long _Refresco){
  foreach(var entry in datos) {
     if(entry.Value.Refresco == _Refresco) return entry.Value; 
  }  return null;
}

public Cocina_desafio_data getByPuntuacion_a_superar(long _Puntuacion_a_superar){
  foreach(var entry in datos) {
     if(entry.Value.Puntuacion_a_superar == _Puntuacion_a_superar) return entry.Value; 
  }  return null;
}
/// <summary>
/// Collects every row whose Jugadores equals the argument and returns an empty list, not null, when
/// none match. The other fillBy methods repeat this for their own field.
/// </summary>
public List<Cocina_desafio_data> fillByJugadores(string _Jugadores){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Jugadores == _Jugadores) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByPlatos(string _Platos){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Platos == _Platos) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByTema_del_dia(long _Tema_del_dia){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Tema_del_dia == _Tema_del_dia) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByDificultad(long _Dificultad){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Dificultad == _Dificultad) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByPaciencia_tipo(long _Paciencia_tipo){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Paciencia_tipo == _Paciencia_tipo) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByPuntuacion(long _Puntuacion){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Puntuacion == _Puntuacion) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByGrabar_video(long _Grabar_video){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Grabar_video == _Grabar_video) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillById_organizador(long _Id_organizador){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Id_organizador == _Id_organizador) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByFecha_creacion(float _Fecha_creacion){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Fecha_creacion == _Fecha_creacion) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByCombo(long _Combo){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Combo == _Combo) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByRefresco(long _Refresco){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Refresco == _Refresco) temporal.Add(entry.Value); 
  }    return temporal;
}

public List<Cocina_desafio_data> fillByPuntuacion_a_superar(long _Puntuacion_a_superar){
  List<Cocina_desafio_data> temporal = new List<Cocina_desafio_data>();
  foreach(var entry in datos) {
     if(entry.Value.Puntuacion_a_superar == _Puntuacion_a_superar) temporal.Add(entry.Value); 
  }    return temporal;
}
    }
  /// <summary>
  /// A list of rows filled from DAOExcel.Cocina_desafio_data rather than from a DAO instance passed
  /// in.
  /// </summary>
  public class Cocina_desafio_datas:List<Cocina_desafio_data> {
    public Cocina_desafio_datas():base(){}
    public Cocina_desafio_datas(int initsize):base(initsize){}
    /// <summary>
    /// Replaces the contents with a copy of that store's cached list, so later changes to this list
    /// leave the cache untouched.
    /// </summary>
    public void GetAll(){this.Clear();this.AddRange(DAOExcel.Cocina_desafio_data.fill());}
    /// <summary>
    /// Clears first, then takes FillData's result for the same arguments.
    /// </summary>
    public void FillData(System.Predicate<Cocina_desafio_data> pred, System.Comparison<Cocina_desafio_data> comp=null, int limit = -1, bool isShuffle=false){
      this.Clear(); this.AddRange(DAOExcel.Cocina_desafio_data.FillData(pred, comp, limit, isShuffle));
    }

  }
}
