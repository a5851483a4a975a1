/*
 * Maintains the in-memory table of Npc_proactive_actions rows. datos maps Id to row and is the
 * source the other members read. listaDatos is a list snapshot of its values that fill builds on
 * demand. save asks each row for its Id through the row's autoincrement, which advances the
 * counter au, then stores the row and invalidates the snapshot; Delete and clear invalidate it as
 * well. Predicate queries run on the snapshot and return new lists, except fill, which returns the
 * snapshot itself. The getBy and fillBy families scan datos for an exact field match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Npc_proactive_actionsDAO
    {
        /// <summary>
        /// Keyed by Id; storing a row whose Id is already present replaces the old row without
        /// notice.
        /// </summary>
        public Dictionary<long,Npc_proactive_actions> datos;
        /// <summary>
        /// Null whenever datos has changed since the last fill. It is never updated in place, only
        /// rebuilt as a whole.
        /// </summary>
        public List<Npc_proactive_actions> listaDatos;
        public const bool isReadOnly = true;
        /// <summary>
        /// Starts at 1, so the first row without an Id receives 1. It is never lowered, not even by
        /// clear, so Ids keep rising when this instance is reloaded.
        /// </summary>
        private long au = 1;
        public Npc_proactive_actionsDAO()
        {
            datos = new Dictionary<long, Npc_proactive_actions>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Ids already set on rows are kept, and rows with Id 0 are numbered from au as they are
        /// met. Example: rows with Ids 0, 7 and 0 in a fresh instance get 1, 7 and 8.
        /// </summary>
        public void load(List<Npc_proactive_actions> tabla)
        {
            if (tabla == null)
            {
                return;
            }
            foreach (Npc_proactive_actions o in tabla)
            {
                save(o);
            }
        }

        /// <summary>
        /// Writes back the counter returned by the row, which is how au learns of Ids that rows
        /// already carry.
        /// </summary>
        private void autoincrement(Npc_proactive_actions o)
        {
            au = ((Npc_proactive_actions)o).autoincrement(au);
        }

        /// <summary>
        /// Order matters here: autoincrement fixes the row's Id before it becomes the key, and the
        /// snapshot is dropped afterwards so that fill picks up the new row.
        /// </summary>
        public void save(Npc_proactive_actions o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Looks up by o.Id only, so a different instance with the same Id removes the stored row.
        /// The snapshot is dropped only when something was removed.
        /// </summary>
        public  bool Delete(Npc_proactive_actions o)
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
        /// TryGetValue leaves tabla null when the key is missing, so null is returned.
        /// </summary>
        public Npc_proactive_actions getByid(long _pk){
            Npc_proactive_actions tabla=null;
            datos.TryGetValue(_pk, out tabla);
            return tabla;
        }

        /// <summary>
        /// Snapshot order follows the dictionary's enumeration of its values. The same List
        /// instance is handed out until the next invalidation.
        /// </summary>
        public List<Npc_proactive_actions> fill()
        {
            if (listaDatos == null)
            {
              listaDatos = datos.Values.ToList<Npc_proactive_actions>();
            }
            return listaDatos;
        }

        /// <summary>
        /// Builds the snapshot first because filtering reads listaDatos directly. A null predicate
        /// lists every Id.
        /// </summary>
        public List<long> GetIdsList(Predicate<Npc_proactive_actions> pred)
        {
            List<long> lista = new List<long>();
            fill();
            List<Npc_proactive_actions> consulta = null;
            if (pred == null)
            {
                consulta = listaDatos;
            }
            else
            {
                consulta = listaDatos.FindAll(pred);
            }
            foreach( Npc_proactive_actions o in consulta)
            {
                lista.Add(o.Id);
            }
            return lista;
        }

        /// <summary>
        /// pred selects rows, comp orders them, limit caps the count, and isShuffle replaces
        /// ordering. The result is always a fresh list, even when no predicate is given.
        /// </summary>
        public List<Npc_proactive_actions> FillData(Predicate<Npc_proactive_actions> pred
            , Comparison<Npc_proactive_actions> comp = null
            , int limit = -1
            , bool isShuffle = false
            )
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();

            if (pred != null)
            {
                fill();
                // With a limit of 1 and nothing to reorder, Find returns the first matching row in
                // snapshot order and the scan ends early. An unmatched predicate gives an empty
                // list.
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Npc_proactive_actions o = listaDatos.Find(pred);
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
                // Copying into lista keeps any later sorting away from the snapshot.
                lista.AddRange(fill());
            }

            // When isShuffle is true, comp is never applied.
            if (isShuffle)
            {
                lista.Shuffle<Npc_proactive_actions>();
            }
            else if (comp != null)
            {
                lista.Sort(comp);
            }

            // Trimming runs after ordering, so the limit keeps the first rows of the sorted or
            // shuffled order. Example: with 5 rows, limit 2 removes the rows at indexes 2 to 4,
            // while a limit of 0, a negative limit or one of at least 5 keeps all 5.
            if (limit > 0 && limit < lista.Count)
                lista.RemoveRange(limit, lista.Count - limit);


            return lista;
        }


        public delegate void UpdateFunction(Npc_proactive_actions obj);


        /// <summary>
        /// The callback sees the stored rows themselves, not copies. With a null predicate it runs
        /// over the snapshot directly, and a null callback skips the loop.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc
            , Predicate<Npc_proactive_actions> pred)
        {
            fill();
            List<Npc_proactive_actions> consulta = null;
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
                foreach( Npc_proactive_actions obj in consulta)
                {
                    _updateFunc(obj);
                }
            }
        }

        /// <summary>
        /// Each row deletes itself through its own Delete. consulta is a local reference, so the
        /// loop keeps walking the list it started with even if listaDatos is reset during the loop.
        /// </summary>
        public void DeleteData(Predicate<Npc_proactive_actions> pred)
        {
            fill();
            List<Npc_proactive_actions> consulta = null;
            if (pred == null)
            {
                consulta = listaDatos;
            }
            else
            {
                consulta = listaDatos.FindAll(pred);
            }
            foreach( Npc_proactive_actions obj in consulta)
            {
                obj.Delete();
            }
        }

        /// <summary>
        /// Compares strings with ==, which is ordinal and case-sensitive, and a null argument
        /// matches rows whose Relation is null. Returns the first match in dictionary order, or
        /// null.
        /// </summary>
        public Npc_proactive_actions getByRelation(string _Relation)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Relation == _Relation)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        /// <summary>
        /// Exact numeric match. Returns null when no row has that value, and the first row found
        /// when several do.
        /// </summary>
        public Npc_proactive_actions getByAffinity_min(long _Affinity_min)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_min == _Affinity_min)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByAffinity_max(long _Affinity_max)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_max == _Affinity_max)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByOnly_not_engaged(long _Only_not_engaged)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Only_not_engaged == _Only_not_engaged)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByProbablility(long _Probablility)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Probablility == _Probablility)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        /// <summary>
        /// Uses the same string equality rules as getByRelation.
        /// </summary>
        public Npc_proactive_actions getByVia(string _Via)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Via == _Via)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByNpc_action(string _Npc_action)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Npc_action == _Npc_action)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByScene(string _Scene)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Scene == _Scene)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByAffinity_yes(long _Affinity_yes)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_yes == _Affinity_yes)
                {
                    return pair.Value;
                }
            }
            return null; 
        }
        public Npc_proactive_actions getByAffinity_no(long _Affinity_no)
        {
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_no == _Affinity_no)
                {
                    return pair.Value;
                }
            }
            return null; 
        }

        /// <summary>
        /// Returns a new list of every row whose Relation equals the argument under ordinal
        /// comparison; it is empty, not null, when nothing matches. The fillBy methods below follow
        /// this shape for their own field.
        /// </summary>
        public List<Npc_proactive_actions> fillByRelation(string _Relation)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Relation == _Relation)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Tests equality only; a range test against Affinity_min or Affinity_max has to go through
        /// FillData with a predicate.
        /// </summary>
        public List<Npc_proactive_actions> fillByAffinity_min(long _Affinity_min)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_min == _Affinity_min)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByAffinity_max(long _Affinity_max)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_max == _Affinity_max)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByOnly_not_engaged(long _Only_not_engaged)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Only_not_engaged == _Only_not_engaged)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByProbablility(long _Probablility)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Probablility == _Probablility)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Reads datos directly, so the result does not depend on the snapshot and the cache is not
        /// built.
        /// </summary>
        public List<Npc_proactive_actions> fillByVia(string _Via)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Via == _Via)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByNpc_action(string _Npc_action)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Npc_action == _Npc_action)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByScene(string _Scene)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Scene == _Scene)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByAffinity_yes(long _Affinity_yes)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_yes == _Affinity_yes)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public List<Npc_proactive_actions> fillByAffinity_no(long _Affinity_no)
        {
            List<Npc_proactive_actions> lista = new List<Npc_proactive_actions>();
            foreach( KeyValuePair<long,Npc_proactive_actions> pair in datos)
            {
                if (pair.Value.Affinity_no == _Affinity_no)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }
        public static bool blocked = false;
    }
}
