/*
 * Keeps Cocina_utensilio_owned records in memory, keyed by Id, and answers queries over them. Rows
 * enter through load or save, which first let each record adjust its Id against the running
 * counter au and then store it in datos. save, Delete and clear set listaDatos to null, so the
 * next fill rebuilds it from datos. The predicate-based reads, updates and deletes all start from
 * fill, while the getBy and fillBy lookups scan datos directly.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Cocina_utensilio_ownedDAO
    {
        /// <summary>
        /// Primary store. Saving a record whose Id is already present replaces the earlier record.
        /// </summary>
        public Dictionary<long, Cocina_utensilio_owned> datos;
        /// <summary>
        /// Cached copy of datos.Values. Null means stale, and fill rebuilds it on demand.
        /// </summary>
        public List<Cocina_utensilio_owned> listaDatos;
        public delegate void UpdateFunction(Cocina_utensilio_owned obj);

        public static bool blocked = false;

        /// <summary>
        /// Passed to each record's autoincrement and replaced by whatever that returns.
        /// </summary>
        private long au = 1;

        public const bool isReadOnly = false;

        public Cocina_utensilio_ownedDAO()
        {
            datos = new Dictionary<long, Cocina_utensilio_owned>();
        }

        /// <summary>
        /// au is left untouched, so Ids handed out after a clear continue from the old counter.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Every row goes through save in list order, so that order decides which Ids the counter
        /// assigns. A null table is ignored.
        /// </summary>
        public void load(List<Cocina_utensilio_owned> tabla)
        {
            if (tabla == null) return;
            foreach (Cocina_utensilio_owned o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Cocina_utensilio_owned o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// autoincrement runs before o.Id is read, so any Id it assigns is the key the record is
        /// stored under.
        /// </summary>
        public void save(Cocina_utensilio_owned o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Matches by the record's current Id, not by reference. It returns false when no entry has
        /// that Id, and otherwise removes whatever entry holds that Id, even if it is a different
        /// object.
        /// </summary>
        public bool Delete(Cocina_utensilio_owned o)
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
        /// Returns null for an absent key instead of throwing.
        /// </summary>
        public Cocina_utensilio_owned getByid(long _pk)
        {
            Cocina_utensilio_owned ret = null;
            datos.TryGetValue(_pk, out ret);
            return ret;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy. Sorting or editing it changes the shared
        /// cache until the next save, Delete or clear.
        /// </summary>
        public List<Cocina_utensilio_owned> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList<Cocina_utensilio_owned>();
            }
            return listaDatos;
        }

        /// <summary>
        /// Ids come out in cache order. A null predicate yields every Id.
        /// </summary>
        public List<long> GetIdsList(Predicate<Cocina_utensilio_owned> pred)
        {
            List<long> lista = new List<long>();
            fill();
            List<Cocina_utensilio_owned> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Cocina_utensilio_owned o in res)
            {
                lista.Add(o.Id);
            }
            return lista;
        }

        /// <summary>
        /// Builds a fresh list, so sorting, shuffling and trimming never touch the cache. A
        /// predicate with limit 1, no comparer and no shuffle uses Find, which stops at the first
        /// match; any other predicate call collects every match. Shuffle takes precedence and the
        /// comparer is then ignored. The limit trims after ordering: 10 matches with a comparer and
        /// limit 3 sorts all 10 and keeps the first 3. A limit of 0 or below keeps everything.
        /// </summary>
        public List<Cocina_utensilio_owned> FillData(Predicate<Cocina_utensilio_owned> pred, Comparison<Cocina_utensilio_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Cocina_utensilio_owned> lista = new List<Cocina_utensilio_owned>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Cocina_utensilio_owned o = listaDatos.Find(pred);
                    if (o != null)
                    {
                        lista.Add(o);
                    }
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // Without a predicate the Find shortcut is skipped, so limit 1 copies every record
                // and then trims to one.
                lista.AddRange(fill());
            }
            if (isShuffle == true)
            {
                lista.Shuffle();
            }
            else
            if (comp != null)
            {
                lista.Sort(comp);
            }
            if (limit > 0 && limit < lista.Count)
            {
                lista.RemoveRange(limit, lista.Count - limit);
            }
            return lista;
        }

        /// <summary>
        /// Runs the callback on each match in place. datos is not re-keyed afterwards, so each
        /// record stays under the key it had before. A null callback does nothing beyond filling
        /// the cache.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_utensilio_owned> pred)
        {
            fill();
            List<Cocina_utensilio_owned> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            if (_updateFunc != null)
            {
                foreach (Cocina_utensilio_owned o in res)
                {
                    _updateFunc(o);
                }
            }
        }

        /// <summary>
        /// Removal goes through each record's own Delete. With a null predicate, res is the cache
        /// list itself. Nulling the listaDatos field during the loop does not alter that list
        /// object.
        /// </summary>
        public void DeleteData(Predicate<Cocina_utensilio_owned> pred)
        {
            fill();
            List<Cocina_utensilio_owned> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Cocina_utensilio_owned o in res)
            {
                o.Delete();
            }
        }

        /// <summary>
        /// Linear scan returning the first match the enumeration reaches, or null. Dictionary
        /// enumeration order is not guaranteed, so when several records match, which one is
        /// returned is not fixed.
        /// </summary>
        public Cocina_utensilio_owned getById_utensilio(long _Id_utensilio)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_utensilio == _Id_utensilio)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public Cocina_utensilio_owned getByPurchase_state(long _Purchase_state)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Purchase_state == _Purchase_state)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public Cocina_utensilio_owned getById_savegame(long _Id_savegame)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_savegame == _Id_savegame)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public Cocina_utensilio_owned getById_group(long _Id_group)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_group == _Id_group)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Gathers every match into a new list, which is empty when none match. Like the getBy
        /// methods it reads datos, not the cache.
        /// </summary>
        public List<Cocina_utensilio_owned> fillById_utensilio(long _Id_utensilio)
        {
            List<Cocina_utensilio_owned> lista = new List<Cocina_utensilio_owned>();
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_utensilio == _Id_utensilio)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        public List<Cocina_utensilio_owned> fillByPurchase_state(long _Purchase_state)
        {
            List<Cocina_utensilio_owned> lista = new List<Cocina_utensilio_owned>();
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Purchase_state == _Purchase_state)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        public List<Cocina_utensilio_owned> fillById_savegame(long _Id_savegame)
        {
            List<Cocina_utensilio_owned> lista = new List<Cocina_utensilio_owned>();
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_savegame == _Id_savegame)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        public List<Cocina_utensilio_owned> fillById_group(long _Id_group)
        {
            List<Cocina_utensilio_owned> lista = new List<Cocina_utensilio_owned>();
            foreach (KeyValuePair<long, Cocina_utensilio_owned> kv in datos)
            {
                if (kv.Value.Id_group == _Id_group)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }
    }
}
