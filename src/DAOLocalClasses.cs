/*
 * Keeps Life_objective records in memory keyed by Id and answers lookups and filtered queries over
 * them. Life_objectiveDAO holds the records in datos and a lazily built list snapshot in
 * listaDatos. save, Delete and clear drop that snapshot, so the next fill rebuilds it from datos.
 * save also runs each record through autoincrement, so records get their Id settled against the
 * counter au before being stored. Life_objectives is a List subclass that replaces its own
 * contents with results pulled from DAOExcel.Life_objective.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO{
    public class Life_objectiveDAO
    {
        /// <summary>
        /// Callback that UpdateData runs once per matched record; it receives the stored object
        /// itself, so changes it makes land in the stored records.
        /// </summary>
        public delegate void UpdateFunction(Life_objective obj);
        /// <summary>
        /// Primary store keyed by each record's Id; saving a record whose Id is already present
        /// overwrites the earlier entry.
        /// </summary>
        public Dictionary<long, Life_objective> datos;
        /// <summary>
        /// Cached list of datos.Values; null means stale, and fill rebuilds it on demand.
        /// </summary>
        public List<Life_objective> listaDatos;
        public const bool isReadOnly = true;
        public static bool blocked = false;
        /// <summary>
        /// Counter passed to each record's autoincrement; starts at 1 and is replaced by whatever
        /// that call returns.
        /// </summary>
        long au = 1;//the first pk

        public Life_objectiveDAO() {
            datos = new Dictionary<long, Life_objective>();
        }
        public void clear()
        {
            datos.Clear();
            // The cache is cleared too, so fill cannot return records that were removed here.
            listaDatos = null;
        }
        public void load (List<Life_objective> tabla){
            // A null table is ignored; otherwise every row goes through save, so Ids are settled
            // and a later row with a repeated Id replaces the earlier one.
            if (tabla == null) { return;}
            foreach (Life_objective o in tabla) {
                save (o);
            }
        }
        void autoincrement(Life_objective o)
        {
            // The record decides its Id and the next counter value, so au has to be threaded
            // through every save in order.
            au = o.autoincrement(au);
        }
        public void save (Life_objective o) {
            // The Id must be settled before it is used as the dictionary key below.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        public bool Delete(Life_objective o)
        {
            // Lookup is by Id only, so any object carrying a stored Id removes that entry; returns
            // false when no entry has the Id.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Life_objective getByid (long _pk) // get by primary key
        {
            Life_objective o = null;
            // TryGetValue leaves o null when the key is absent, so a missing Id yields null.
            datos.TryGetValue(_pk, out o);
            return o;
        }
        
        
        public List<Life_objective> fill()
        {
            // Rebuilt only after a change; callers share the returned list, so altering it alters
            // the cache until the next save, Delete or clear.
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }
        public List<long> GetIdsList(Predicate<Life_objective> pred)
        {
            List<long> ids = new List<long>();
            fill();
            List<Life_objective> lista = null;
            // With no predicate every cached record's Id is returned, in the cache's order.
            if (pred == null) { lista = listaDatos; }
            else
            {
                lista = listaDatos.FindAll(pred);
            }
            foreach (Life_objective o in lista)
            {
                ids.Add(o.Id);
            }
            return ids;
        }

        public List<Life_objective> FillData(Predicate<Life_objective> pred,
                                    Comparison<Life_objective> comp = null,
                                    int limit = -1, bool isShuffle = false)
        {

            List<Life_objective> result = new List<Life_objective>();
            if (pred != null){
                fill();
                // When only one record is wanted with no ordering or shuffling, Find stops at the
                // first match instead of collecting all of them.
                if (limit == 1 && isShuffle == false && comp == null){
                    Life_objective element = listaDatos.Find(pred);
                    if (element != null){
                        result.Add(element);
                    }
                } else{
                    result.AddRange(listaDatos.FindAll(pred));
                }
            } else{
                // Copied into result, so the shuffle, sort and trimming below never touch the
                // cached list.
                result.AddRange(fill());
            }

            // Shuffling takes precedence: comp is ignored when isShuffle is true.
            if (isShuffle){
                result.Shuffle();    
            }
            else if (comp != null)
            {
                result.Sort(comp);
            }
            // A limit of zero or below means no limit; e.g. 10 results with limit 3 remove 7
            // entries starting at index 3, keeping the first 3.
            if (limit > 0 && limit < result.Count)
            {
                result.RemoveRange(limit, result.Count - limit);
            }
            return result;
        }

        public void UpdateData(UpdateFunction _updateFunc, Predicate<Life_objective> pred )
        {
            fill();
            List<Life_objective> lista = null;
            // With a null predicate the update runs over the whole cache; a null _updateFunc makes
            // the call do nothing beyond building the cache.
            if (pred == null) { lista = listaDatos; }
            else
            {
                lista = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach (Life_objective d in lista)
                {
                    _updateFunc(d);
                }
            }
        }

        public void DeleteData (Predicate<Life_objective> pred)
        {
            fill();
            List<Life_objective> lista = null;
            if (pred == null) { lista = listaDatos; }
            else
            {
                lista = listaDatos.FindAll(pred);
            }
            // The loop walks a list taken before any deletion; save, Delete and clear in this
            // class only null listaDatos rather than change the list, so they do not disturb the
            // walk.
            foreach (Life_objective d in lista)
            {
                d.Delete();
            }
        }

        public Life_objective getByRasgo(long _Rasgo)
        {
            // Linear scan that returns the first match in dictionary enumeration order, or null
            // when no record has this Rasgo.
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Rasgo == _Rasgo)
                {
                    return pair.Value;
                }
            }
            return null;
        }
        public Life_objective getByObjetivo(string _Objetivo)
        {
            // Strings are compared with ==, an exact ordinal match; a null argument matches
            // records whose Objetivo is null.
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Objetivo == _Objetivo)
                {
                    return pair.Value;
                }
            }
            return null;
        }
        public Life_objective getByIncremental(long _Incremental)
        {
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Incremental == _Incremental)
                {
                    return pair.Value;
                }
            }
            return null;
        }
        public Life_objective getByMilestone(string _Milestone)
        {
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Milestone == _Milestone)
                {
                    return pair.Value;
                }
            }
            return null;
        }
        public Life_objective getByRewardxp_perc(long _Rewardxp_perc)
        {
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Rewardxp_perc == _Rewardxp_perc)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public List<Life_objective> fillByRasgo(long _Rasgo)
        {
            // Collects every match rather than the first; returns an empty list, not null, when
            // nothing matches.
            var List = new List<Life_objective>();
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Rasgo == _Rasgo)
                {
                    List.Add(pair.Value);
                }
            }
            return List;
        }

        public List<Life_objective> fillByObjetivo(string _Objetivo)
        {
            var List = new List<Life_objective>();
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Objetivo == _Objetivo)
                {
                    List.Add(pair.Value);
                }
            }
            return List;
        }

        public List<Life_objective> fillByIncremental(long _Incremental)
        {
            var List = new List<Life_objective>();
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Incremental == _Incremental)
                {
                    List.Add(pair.Value);
                }
            }
            return List;
        }

        public List<Life_objective> fillByMilestone(string _Milestone)
        {
            var List = new List<Life_objective>();
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Milestone == _Milestone)
                {
                    List.Add(pair.Value);
                }
            }
            return List;
        }

        public List<Life_objective> fillByRewardxp_perc(long _Rewardxp_perc)
        {
            var List = new List<Life_objective>();
            foreach (KeyValuePair<long, Life_objective> pair in datos)
            {
                if(pair.Value.Rewardxp_perc == _Rewardxp_perc)
                {
                    List.Add(pair.Value);
                }
            }
            return List;
        }

        
        
    } //dao class

    [Serializable]
    public class Life_objectives : List<Life_objective>
    {
        public Life_objectives () { }
        public Life_objectives (int initsize) : base (initsize) { }

        public void GetAll(){
            // Clear runs first, so a call that finds nothing leaves this list empty rather than
            // holding old entries.
            Clear();
            // The references are copied into this list, so later saves or deletes in the DAO do
            // not change this list's membership.
            AddRange (DAOExcel.Life_objective.fill());
        }

        public void FillData(Predicate<Life_objective> pred,
                                    Comparison<Life_objective> comp = null,
                                    int limit = -1,
                                    bool isShuffle = false){
             Clear();
             AddRange(DAOExcel.Life_objective.FillData (pred, comp, limit, isShuffle));
        }
    } // List class
} // namespace
