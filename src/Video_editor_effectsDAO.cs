/*
 * Keeps Video_editor_effects records in memory in a dictionary keyed by Id, with a lazily built
 * list of the same records for queries. save assigns Ids through the record's autoincrement and
 * the shared counter au. Every change to the dictionary drops the cached list, so the next fill
 * rebuilds it from the dictionary's values. The query methods filter that list with a predicate
 * and can shuffle, sort and cap the result. The getBy and fillBy methods scan the dictionary for
 * the first record, or all records, with a matching field.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
  public class Video_editor_effectsDAO  {
        /// <summary>
        /// Primary store with one record per Id; saving a second record with the same Id replaces
        /// the first.
        /// </summary>
        public Dictionary<long,Video_editor_effects> datos;
        /// <summary>
        /// Cached snapshot of the dictionary's values; null means it is stale and fill must rebuild
        /// it.
        /// </summary>
        public List<Video_editor_effects> listaDatos;
        public const bool isReadOnly=true;
        public static bool blocked=false;
        /// <summary>
        /// Next Id to hand out. It only grows and clear does not reset it, so Ids assigned after a
        /// clear continue from the earlier count.
        /// </summary>
        private long au=1;
        public delegate void UpdateFunction(Video_editor_effects obj);
        public Video_editor_effectsDAO()
        {
            datos = new Dictionary<long,Video_editor_effects>(); 
        }
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// A null table is ignored. Each item goes through save, so records with Id 0 get fresh Ids
        /// and a record with a repeated Id overwrites the earlier one.
        /// </summary>
        public void load(List<Video_editor_effects> tabla)
        {
            if( tabla==null){return;}
            foreach (var item in tabla)
            {
                this.save(item);
            }
        }
      private void autoincrement(Video_editor_effects o)
      {
          au = o.autoincrement(au);
      }
      /// <summary>
      /// autoincrement must run before the dictionary write, because a record with Id 0 only gets
      /// its real key in that call.
      /// </summary>
      public void save(Video_editor_effects o)
      {
        autoincrement(o);
        datos[o.Id] = o;
        listaDatos = null;
      }
      /// <summary>
      /// Removes by the record's Id, not by reference, so a different object carrying the same Id
      /// also removes the stored one. Returns false and keeps the cache when the Id is absent.
      /// </summary>
      public bool Delete(Video_editor_effects o)
      {
        if (datos.ContainsKey(o.Id))
        {
          datos.Remove(o.Id);
          listaDatos = null;
          return true;
        }
        return false;
      }
      public Video_editor_effects getByid(long _pk)
      {
  	  Video_editor_effects result = null;
  	  datos.TryGetValue(_pk,out result);
        return result;
      }
      /// <summary>
      /// Returns the cached list itself, not a copy, so a caller that adds to it or sorts it
      /// changes what later queries see until the next save, Delete or clear.
      /// </summary>
      public List<Video_editor_effects> fill()
      {
       if (listaDatos == null)
             {
                listaDatos = datos.Values.ToList();
            }
          return listaDatos;
      }
	  /// <summary>
	  /// A null predicate returns every cached record's Id; otherwise only the Ids of records the
	  /// predicate accepts. The result is always a new list.
	  /// </summary>
	  public List<long> GetIdsList(Predicate<Video_editor_effects> pred)
            {
     		List<long> ids = new List<long>();
     		fill();
     		List<Video_editor_effects> dat = null;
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
      /// <summary>
      /// With a predicate the filtered records are copied into r, and without one the whole cache
      /// is copied, so shuffling or sorting r never reorders the cache.
      /// </summary>
      public List <Video_editor_effects> FillData(Predicate<Video_editor_effects> pred, Comparison<Video_editor_effects> comp=null, int limit=-1, bool isShuffle=false)
      {
           List <Video_editor_effects> r = new List<Video_editor_effects>();
           if (pred != null)
            {
                fill();
                // With limit 1 and no ordering, Find stops at the first match, which is the same
                // record that FindAll followed by trimming to one would keep.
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
            // Shuffling takes precedence: when isShuffle is true, comp is ignored.
            if (isShuffle)
            {
                r.Shuffle();
            }else if (comp != null)
            {
                r.Sort(comp);
            }
            // The cap is applied after ordering, and a limit of zero or less means no cap. With 10
            // matches and limit 3, RemoveRange(3, 7) keeps the first three.
            if (limit > 0 && limit < r.Count)
            {
                r.RemoveRange(limit, r.Count-limit);
            }
          return r;
      }

	  /// <summary>
	  /// Calls _updateFunc on each matching record in place. These are the same objects held in
	  /// datos, so any change shows through every lookup. A null function does nothing.
	  /// </summary>
	  public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_editor_effects> pred){
	    fill();
     	List<Video_editor_effects> dat = null;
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
	  /// Selects the matching records, or all of them when pred is null, and then calls each
	  /// record's own Delete instead of removing it from datos here.
	  /// </summary>
	  public void DeleteData(Predicate<Video_editor_effects> pred){
	    fill();
     	List<Video_editor_effects> dat = null;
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
      public Video_editor_effects getByName(string _Name)
      {
       
        // Linear scan that returns the first record whose Name equals the argument by ordinal
        // string comparison, or null if none does. When several records match, which one is
        // returned depends on dictionary enumeration order.
        foreach (var item in datos)
        {
          if (item.Value.Name == _Name)
          {
            return item.Value;
          }
        }
        return null;
      }

      /// <summary>
      /// Same scan as getByName, applied to Software_version; the getBy methods below follow this
      /// pattern for their own field.
      /// </summary>
      public Video_editor_effects getBySoftware_version(long _Software_version)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Software_version == _Software_version)
          {
            return item.Value;
          }
        }
        return null;
      }

      public Video_editor_effects getByRender_points(long _Render_points)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Render_points == _Render_points)
          {
            return item.Value;
          }
        }
        return null;
      }

      public Video_editor_effects getBySkill(long _Skill)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Skill == _Skill)
          {
            return item.Value;
          }
        }
        return null;
      }

      public Video_editor_effects getByImprovement(long _Improvement)
      {
       
        foreach (var item in datos)
        {
          if (item.Value.Improvement == _Improvement)
          {
            return item.Value;
          }
        }
        return null;
      }
      //fill lists
      public List<Video_editor_effects> fillByName(string _Name)
      {
        // Collects every record with this Name into a new list, which is empty when nothing
        // matches; the fillBy methods after it differ only in the field compared.
        List <Video_editor_effects> r = new List<Video_editor_effects>();
        foreach (var item in datos)
        {
          if (item.Value.Name == _Name)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_editor_effects> fillBySoftware_version(long _Software_version)
      {
        List <Video_editor_effects> r = new List<Video_editor_effects>();
        foreach (var item in datos)
        {
          if (item.Value.Software_version == _Software_version)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_editor_effects> fillByRender_points(long _Render_points)
      {
        List <Video_editor_effects> r = new List<Video_editor_effects>();
        foreach (var item in datos)
        {
          if (item.Value.Render_points == _Render_points)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_editor_effects> fillBySkill(long _Skill)
      {
        List <Video_editor_effects> r = new List<Video_editor_effects>();
        foreach (var item in datos)
        {
          if (item.Value.Skill == _Skill)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
      public List<Video_editor_effects> fillByImprovement(long _Improvement)
      {
        List <Video_editor_effects> r = new List<Video_editor_effects>();
        foreach (var item in datos)
        {
          if (item.Value.Improvement == _Improvement)
          {
            r.Add(item.Value);
          }
        }
        return r;
      }
    }
}
