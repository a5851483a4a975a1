/*
 * Keeps an in-memory table of Npc_cross_actions records keyed by Id, plus a list snapshot of them
 * that is built only when needed. Records enter through load or save, where the record's own
 * autoincrement gives it an Id from the shared counter au when it has none; save then stores the
 * record under that Id and drops the snapshot. fill rebuilds listaDatos from datos on demand.
 * GetIdsList, FillData, UpdateData and DeleteData query that snapshot, while the getBy and fillBy
 * lookups scan datos directly. Every change to datos must reset listaDatos to null so the next
 * fill sees it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Npc_cross_actionsDAO
    {
        /// <summary>
        /// Primary store with one record per Id; a later save with the same Id replaces the earlier
        /// record.
        /// </summary>
        public Dictionary<long,Npc_cross_actions> datos;
        /// <summary>
        /// Cached list of datos.Values built by fill, where null means stale. clear, save and
        /// Delete set it to null, so it is rebuilt only after a change.
        /// </summary>
        public List<Npc_cross_actions> listaDatos;
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out. It never decreases, because autoincrement either uses it and steps
        /// it or raises it above a larger Id. clear does not reset it.
        /// </summary>
        private long au = 1;
        public Npc_cross_actionsDAO()
        {
            datos = new Dictionary<long, Npc_cross_actions>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Saves each record in list order, so records with Id 0 get their Ids in that order. A
        /// null list is ignored.
        /// </summary>
        public void load(List<Npc_cross_actions> tabla)
        {
            if (tabla == null)
            {
                return;
            }
            foreach (Npc_cross_actions o in tabla)
            {
                save(o);
            }
        }

        /// <summary>
        /// Example: au is 1. A record with Id 0 gets Id 1 and au becomes 2. A record with Id 5
        /// keeps its Id and raises au to 6. A later record with Id 3 keeps 3, and au stays 6.
        /// </summary>
        private void autoincrement(Npc_cross_actions o)
        {
            au = ((Npc_cross_actions)o).autoincrement(au);
        }

        public void save(Npc_cross_actions o)
        {
            // The Id must be settled before it is used as the key; otherwise every new record
            // would land under key 0.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes by Id, so a different instance with the same Id removes the stored record.
        /// Returns false when no record has that Id.
        /// </summary>
        public  bool Delete(Npc_cross_actions o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the Id is absent.
        /// </summary>
        public Npc_cross_actions getByid(long _pk){
            Npc_cross_actions tabla=null;
            datos.TryGetValue(_pk, out tabla);
            return tabla;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy. A caller that adds to, removes from or sorts
        /// it changes what later queries see until the next save, Delete or clear.
        /// </summary>
        public List<Npc_cross_actions> fill()
        {
            if (listaDatos == null)
            {
              listaDatos = datos.Values.ToList<Npc_cross_actions>();
            }
            return listaDatos;
        }

        /// <summary>
        /// With a null predicate every Id is returned, in the order of the cached list.
        /// </summary>
        public List<long> GetIdsList(Predicate<Npc_cross_actions> pred)
        {
            List<long> lista = new List<long>();
            fill();
            List<Npc_cross_actions> consulta = null;
            if (pred == null)
            {
                consulta = listaDatos;
            }
            else
            {
                consulta = listaDatos.FindAll(pred);
            }
            foreach( Npc_cross_actions o in consulta)
            {
                lista.Add(o.Id);
            }
            return lista;
        }

        /// <summary>
        /// Always returns a new list, so sorting or trimming it leaves the cache untouched. A null
        /// predicate takes all records.
        /// </summary>
        public List<Npc_cross_actions> FillData(Predicate<Npc_cross_actions> pred
            , Comparison<Npc_cross_actions> comp = null
            , int limit = -1
            , bool isShuffle = false
            )
        {
            List<Npc_cross_actions> lista = new List<Npc_cross_actions>();

            if (pred != null)
            {
                fill();
                // With a limit of one and no ordering, the first match in cache order is enough,
                // so Find stops scanning there.
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Npc_cross_actions o = listaDatos.Find(pred);
                    if (o != null)
                        lista.Add(o);
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                lista.AddRange(fill());
            }

            // Shuffle takes precedence: when isShuffle is true, comp is ignored.
            if (isShuffle)
            {
                lista.Shuffle<Npc_cross_actions>();
            }
            else if (comp != null)
            {
                lista.Sort(comp);
            }

            // Only a positive limit smaller than the count trims the list; 0 or the default -1
            // keeps everything. Example: 10 matches with limit 3 remove 7 items starting at index
            // 3.
            if (limit > 0 && limit < lista.Count)
                lista.RemoveRange(limit, lista.Count - limit);


            return lista;
        }


        public delegate void UpdateFunction(Npc_cross_actions obj);


        /// <summary>
        /// Runs the callback in place on matching records, which are the same instances held in
        /// datos, and saves nothing. A null callback does nothing beyond building the cache.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc
            , Predicate<Npc_cross_actions> pred)
        {
            fill();
            List<Npc_cross_actions> consulta = null;
            if (pred == null)
            {
                consulta = listaDatos;
            }
            else
            {
                consulta = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach( Npc_cross_actions obj in consulta)
                {
                    _updateFunc(obj);
                }
            }
        }

        /// <summary>
        /// consulta keeps its own reference to the list being walked, so the loop still runs over
        /// that list even if a deletion resets listaDatos.
        /// </summary>
        public void DeleteData(Predicate<Npc_cross_actions> pred)
        {
            fill();
            List<Npc_cross_actions> consulta = null;
            if (pred == null)
            {
                consulta = listaDatos;
            }
            else
            {
                consulta = listaDatos.FindAll(pred);
            }
            foreach( Npc_cross_actions obj in consulta)
            {
                obj.Delete();
            }
        }

        /// <summary>
        /// Returns the first match in dictionary enumeration order, or null. The getBy lookups
        /// below work the same way and scan datos without touching the cache.
        /// </summary>
        public Npc_cross_actions getByAction(long _Action)
        {
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Action == _Action)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_cross_actions getByRelation(long _Relation)
        {
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Relation == _Relation)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_cross_actions getByVia(long _Via)
        {
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Via == _Via)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_cross_actions getByAvailable(long _Available)
        {
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Available == _Available)
                {
                    return pair.Value;
                }
            }
            return null; 
        }

        /// <summary>
        /// Collects every match into a new list, which is empty when nothing matches. The fillBy
        /// lookups below follow the same pattern for their own field.
        /// </summary>
        public List<Npc_cross_actions> fillByAction(long _Action)
        {
            List<Npc_cross_actions> lista = new List<Npc_cross_actions>();
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Action == _Action)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_cross_actions> fillByRelation(long _Relation)
        {
            List<Npc_cross_actions> lista = new List<Npc_cross_actions>();
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Relation == _Relation)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_cross_actions> fillByVia(long _Via)
        {
            List<Npc_cross_actions> lista = new List<Npc_cross_actions>();
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Via == _Via)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_cross_actions> fillByAvailable(long _Available)
        {
            List<Npc_cross_actions> lista = new List<Npc_cross_actions>();
            foreach( KeyValuePair<long,Npc_cross_actions> pair in datos)
            {
                if (pair.Value.Available == _Available)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public static bool blocked = false;
    }
}
