/*
 * Stores Video_instrument_tactic records in a dictionary keyed by Id and serves them through a
 * cached list, which fill rebuilds whenever save, Delete or clear has set it to null. save runs
 * the record's autoincrement against the counter au before using the Id as the key. FillData,
 * GetIdsList, UpdateData and DeleteData all start from the cached list and filter it with a
 * predicate. The getBy and fillBy methods scan the dictionary directly for a single field value.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
  public class Video_instrument_tacticDAO  {
        public Dictionary<long,Video_instrument_tactic> datos;
        public List<Video_instrument_tactic> listaDatos;
        public const bool isReadOnly=false;
        public static bool blocked=false;
        /// <summary>
        /// Counter shared by every save; it stays above the largest Id seen, and clear leaves it
        /// unchanged.
        /// </summary>
        private long au=1;
        public delegate void UpdateFunction(Video_instrument_tactic obj);
        public Video_instrument_tacticDAO()
        {
            datos = new Dictionary<long,Video_instrument_tactic>(); 
        }
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// Rows are saved in list order, so a later row whose Id is already present replaces the
        /// earlier one.
        /// </summary>
        public void load(List<Video_instrument_tactic> tabla)
        {
            if( tabla==null){return;}
            foreach (var item in tabla)
            {
                this.save(item);
            }
        }
      private void autoincrement(Video_instrument_tactic o)
      {
          au = o.autoincrement(au);
      }
      /// <summary>
      /// After autoincrement the Id is nonzero, so the Id setter refuses any later change through
      /// it, and the record stays under the key it is filed with here.
      /// </summary>
      public void save(Video_instrument_tactic o)
      {
        autoincrement(o);
        datos[o.Id] = o;
        listaDatos = null;
      }
      /// <summary>
      /// Looks up by Id only, so a different object carrying the same Id removes the stored one.
      /// </summary>
      public bool Delete(Video_instrument_tactic o)
      {
        if (datos.ContainsKey(o.Id))
        {
          datos.Remove(o.Id);
          listaDatos = null;
          return true;
        }
        return false;
      }
      public Video_instrument_tactic getByid(long _pk)
      {
  	  Video_instrument_tactic result = null;
  	  datos.TryGetValue(_pk,out result);
        return result;
      }
      /// <summary>
      /// Returns the cached list itself, which stays the same object until a save, Delete or clear
      /// drops it.
      /// </summary>
      public List<Video_instrument_tactic> fill()
      {
       if (listaDatos == null)
             {
                listaDatos = datos.Values.ToList();
            }
          return listaDatos;
      }
	  public List<long> GetIdsList(Predicate<Video_instrument_tactic> pred)
            {
     		List<long> ids = new List<long>();
     		fill();
     		List<Video_instrument_tactic> dat = null;
           if (pred == null)
            {
                dat = listaDatos;    
            }else
            {
                dat=listaDatos.FindAll(pred);
            }
     
     		foreach(var it in dat)
     		{
     			ids.Add(it.Id);
     		}
     		return ids;
            }
      public List <Video_instrument_tactic> FillData(Predicate<Video_instrument_tactic> pred, Comparison<Video_instrument_tactic> comp=null, int limit=-1, bool isShuffle=false)
      {
           List <Video_instrument_tactic> r = new List<Video_instrument_tactic>();
           if (pred != null)
            {
                fill();
                // Shortcut for a single unordered result: Find returns the first match, the same
                // record that FindAll plus a limit of 1 would keep.
                if(limit==1 && isShuffle==false && comp==null){
                    var g = listaDatos.Find(pred);
                    if(g!=null){
                        r.Add(g);
                    }
                }else{
                    r.AddRange(listaDatos.FindAll(pred));
                }
            }else
            {
                r.AddRange(fill());
            }
            // When isShuffle is set, comp is not used at all.
            if (isShuffle)
            {
                r.Shuffle();
            }else if (comp != null)
            {
                r.Sort(comp);
            }
            // A limit of -1 (the default) or 0 keeps everything. Otherwise the list is cut to its
            // first limit items after any shuffling or sorting.
            if (limit > 0 && limit < r.Count)
            {
                r.RemoveRange(limit, r.Count-limit);
            }
          return r;
      }

	  /// <summary>
	  /// With a null pred every cached record is passed to _updateFunc, which changes the stored
	  /// objects themselves. Assigning Id inside the function throws for any saved record, because
	  /// its Id is already nonzero.
	  /// </summary>
	  public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_instrument_tactic> pred){
	    fill();
     	List<Video_instrument_tactic> dat = null;
             if (pred == null)
            {
                dat = listaDatos;    
            }else
            {
                dat=listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach(var it in dat)
                {
                    _updateFunc(it);
                }
            }            
      	}
      	
	  /// <summary>
	  /// Picks the records first and then calls each record's Delete, which goes through
	  /// DAOExcel.Video_instrument_tactic rather than through this instance's datos.
	  /// </summary>
	  public void DeleteData(Predicate<Video_instrument_tactic> pred){
	    fill();
     	List<Video_instrument_tactic> dat = null;
            if (pred == null)
            {
                dat = listaDatos;    
            }else
            {
                dat=listaDatos.FindAll(pred);
            }
            foreach(var it in dat)
            {
                it.Delete();
            }
      	}

      //getter x key
      public Video_instrument_tactic getById_instrument_family(long _Id_instrument_family)
      {
       
        // Returns the first record, in dictionary enumeration order, whose Id_instrument_family
        // equals the value, or null if none does; the other getBy methods do the same for their
        // own field.
        foreach (var item in datos)
        {
          if (item.Value.Id_instrument_family == _Id_instrument_family)
          {
            return item.Value;
          }
        }
        return null;
      }

      public Video_instrument_tactic getByTecnica_num(long _Tecnica_num)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Tecnica_num == _Tecnica_num)
          {
            return item.Value;
          }
        }
        return null;
      }

      public Video_instrument_tactic getByRecording_order(long _Recording_order)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Recording_order == _Recording_order)
          {
            return item.Value;
          }
        }
        return null;
      }
      //fill lists
      public List<Video_instrument_tactic> fillById_instrument_family(long _Id_instrument_family)
      {
        // Returns a new list of every record with this Id_instrument_family, empty if there is
        // none; the fillBy methods after it differ only in the field compared.
        List <Video_instrument_tactic> r = new List<Video_instrument_tactic>();
        foreach (var item in datos)
        {
          if (item.Value.Id_instrument_family == _Id_instrument_family)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_instrument_tactic> fillByTecnica_num(long _Tecnica_num)
      {
        List <Video_instrument_tactic> r = new List<Video_instrument_tactic>();
        foreach (var item in datos)
        {
          if (item.Value.Tecnica_num == _Tecnica_num)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_instrument_tactic> fillByRecording_order(long _Recording_order)
      {
        List <Video_instrument_tactic> r = new List<Video_instrument_tactic>();
        foreach (var item in datos)
        {
          if (item.Value.Recording_order == _Recording_order)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
    }
}
