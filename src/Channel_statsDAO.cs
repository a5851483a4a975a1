/*
 * Keeps all Channel_stats rows in memory, keyed by id, and answers lookups and filtered queries
 * over them. save gives a row an id from a running counter when it has none and stores it,
 * replacing any row with the same id. save, Delete and clear drop the cached list listaDatos,
 * which fill rebuilds from the dictionary on next use. The predicate queries work on that cached
 * list, while the getBy and fillBy lookups scan the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DAO{
public class Channel_statsDAO
{
    
    /// <summary>
    /// Callback that UpdateData runs on each selected row to change it in place.
    /// </summary>
    public delegate void UpdateFunction(Channel_stats obj);

    /// <summary>
    /// Rows keyed by their Id at the time they were saved.
    /// </summary>
    public Dictionary<long, Channel_stats> datos;
    /// <summary>
    /// Snapshot of datos.Values built by fill; null means it must be rebuilt.
    /// </summary>
    public List<Channel_stats> listaDatos;

    public const bool isReadOnly = false;
    /// <summary>
    /// Next id to hand out; autoincrement raises it past any larger id it sees, and clear does not
    /// reset it.
    /// </summary>
    private long au = 1;

    public Channel_statsDAO()
    {
        datos = new Dictionary<long, Channel_stats>();
    }

    public void clear()
    {
        datos.Clear();
        listaDatos = null;
    }
    /// <summary>
    /// A null table is ignored; each row goes through save, so rows without an id get new ones and
    /// a later row with an id already present replaces the earlier one.
    /// </summary>
    public void load(List<Channel_stats> tabla)
    {
        if (tabla == null)
        {
            return;
        }

        foreach (Channel_stats item in tabla)
        {
            save(item);
        }
    }
    private void autoincrement(Channel_stats o)
    {
        au = o.autoincrement(au);
    }
    /// <summary>
    /// The id must be settled before it is used as the key, so autoincrement runs first.
    /// </summary>
    public void save(Channel_stats o)
    {
        autoincrement(o);
        datos[o.Id] = o;
        listaDatos = null;
    }
    /// <summary>
    /// Removes by Id only; returns false when no row with that id is stored.
    /// </summary>
    public bool Delete(Channel_stats o)
    {
        if (datos.ContainsKey(o.Id))
        {
            datos.Remove(o.Id);
            listaDatos = null;
            return true;
        }

        return false;
    }
    public Channel_stats getByid(long _pk)
    {
        Channel_stats result = null;
        datos.TryGetValue(_pk, out result);
        return result;
    }
    
    
    /// <summary>
    /// Returns the cached list itself, not a copy, shared by every caller until the next save,
    /// Delete or clear replaces it.
    /// </summary>
    public List<Channel_stats> fill()
    {
      if (listaDatos == null)
      {
        listaDatos = datos.Values.ToList();
      }
      return listaDatos;
    }
    /// <summary>
    /// A null predicate selects every row.
    /// </summary>
    public List<long> GetIdsList(Predicate<Channel_stats> pred)
    {
      List<long> s = new List<long>();
      fill();
      List<Channel_stats> resultado = null;
      if (pred == null)
      {
        resultado = listaDatos;
      }
      else
      {
        resultado = listaDatos.FindAll(pred);
      }
      foreach (var item in resultado)
      {
        s.Add(item.Id);
      }
      return s;
    }

    /// <summary>
    /// Returns a new list, so sorting, shuffling or trimming it leaves the cache's order alone.
    /// With a predicate, limit 1 and no sort or shuffle, Find stops at the first match instead of
    /// collecting all. Shuffling takes precedence, so comp is ignored when isShuffle is true.
    /// </summary>
    public List<Channel_stats> FillData(Predicate<Channel_stats> pred, Comparison<Channel_stats> comp = null, int limit = -1, bool isShuffle = false)
    {
      List<Channel_stats> s = new List<Channel_stats>();
      if (pred != null)
      {
        fill();
        if (limit == 1 && isShuffle == false && comp == null)
        {
          Channel_stats obj = listaDatos.Find(pred);
          if (obj != null)
          {
            s.Add(obj);
          }          
        }
        else
        {
          s.AddRange(listaDatos.FindAll(pred));
        }
      }
      else
      {
        s.AddRange(fill());  
      }

      if (isShuffle == true)
      {
        s.Shuffle();
      }
      else if (comp != null)
      {
        s.Sort(comp);
      }
      
      // A limit below 1, or not below the count, keeps every row; with 10 rows and limit 3,
      // RemoveRange(3, 7) leaves the first three.
      if (limit >= 1 && limit < s.Count)
      {
        s.RemoveRange(limit, s.Count - limit);
      }
      
      return s;
    }
    
    /// <summary>
    /// Rows are changed in place through their references; nothing happens when _updateFunc is
    /// null, and a null predicate selects every row.
    /// </summary>
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Channel_stats> pred)
    {
      fill();
      List<Channel_stats> reslutado = null;
      if (pred == null)
      {
        reslutado = listaDatos;
      }
      else
      {
        reslutado = listaDatos.FindAll(pred);
      }
      if (_updateFunc != null)
      {
        foreach (var item in reslutado)
        {
          _updateFunc(item);
        }
      }      
    }
    /// <summary>
    /// Each selected row deletes itself through its own Delete, which goes to the shared store
    /// reached via DAOExcel.Channel_stats rather than to datos directly; a null predicate selects
    /// every row.
    /// </summary>
    public void DeleteData(Predicate<Channel_stats> pred)
    {
      fill();
      List<Channel_stats> reslutado = null;
      if (pred == null)
      {
        reslutado = listaDatos;
      }
      else
      {
        reslutado = listaDatos.FindAll(pred);
      }
      foreach (var item in reslutado)
      {
 
        item.Delete();       
      } 
    }
    /// <summary>
    /// Returns the first match in dictionary enumeration order, or null; the getBy methods below
    /// work the same way, with exact float equality for Status and Money.
    /// </summary>
    public Channel_stats getById_channel(long _Id_channel)
    {
        foreach (var item in datos)
        {
            if (item.Value.Id_channel == _Id_channel)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByDay(long _Day)
    {
        foreach (var item in datos)
        {
            if (item.Value.Day == _Day)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByViews(long _Views)
    {
        foreach (var item in datos)
        {
            if (item.Value.Views == _Views)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getBySubs(long _Subs)
    {
        foreach (var item in datos)
        {
            if (item.Value.Subs == _Subs)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByLikes(long _Likes)
    {
        foreach (var item in datos)
        {
            if (item.Value.Likes == _Likes)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByDislikes(long _Dislikes)
    {
        foreach (var item in datos)
        {
            if (item.Value.Dislikes == _Dislikes)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByStatus(float _Status)
    {
        foreach (var item in datos)
        {
            if (item.Value.Status == _Status)
                return item.Value;
        }
        
        return null;
    }
    public Channel_stats getByMoney(float _Money)
    {
        foreach (var item in datos)
        {
            if (item.Value.Money == _Money)
                return item.Value;
        }
        
        return null;
    }

    
    /// <summary>
    /// Collects every match, returning an empty list when none is found; the fillBy methods below
    /// follow the same pattern.
    /// </summary>
    public List<Channel_stats> fillById_channel(long _Id_channel)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Id_channel == _Id_channel)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByDay(long _Day)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Day == _Day)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByViews(long _Views)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Views == _Views)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillBySubs(long _Subs)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Subs == _Subs)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByLikes(long _Likes)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Likes == _Likes)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByDislikes(long _Dislikes)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Dislikes == _Dislikes)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByStatus(float _Status)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Status == _Status)
                lista.Add(item.Value);
        }
        return lista;
    }
    public List<Channel_stats> fillByMoney(float _Money)
    {
        List<Channel_stats> lista = new List<Channel_stats>();
        foreach (var item in datos)
        {
            if (item.Value.Money == _Money)
                lista.Add(item.Value);
        }
        return lista;
    }

    public static bool blocked = false;
}
}
