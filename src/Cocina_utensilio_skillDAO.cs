/*
 * Keeps Cocina_utensilio_skill rows in memory keyed by Id and serves lookups over them. load and
 * save run each row through its autoincrement, so a row with Id 0 is numbered from au before it is
 * stored in datos. fill turns datos into a cached list that save, Delete and clear invalidate. The
 * predicate methods read through that list, while getBy and fillBy scan datos.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Cocina_utensilio_skillDAO
    {
        /// <summary>
        /// Keyed by Id. A later save with an existing Id overwrites the entry.
        /// </summary>
        public Dictionary<long, Cocina_utensilio_skill> datos;
        /// <summary>
        /// Null whenever stale. Only fill repopulates it.
        /// </summary>
        public List<Cocina_utensilio_skill> listaDatos;
        public delegate void UpdateFunction(Cocina_utensilio_skill obj);

        public static bool blocked = false;

        /// <summary>
        /// Only ever grows, because the row's autoincrement never returns less than it was given.
        /// </summary>
        private long au = 1;

        public const bool isReadOnly = true;

        public Cocina_utensilio_skillDAO()
        {
            datos = new Dictionary<long, Cocina_utensilio_skill>();
        }

        /// <summary>
        /// au survives the clear, so rows saved later without an Id keep numbering from the old
        /// counter rather than from 1.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// A null table returns without effect. Otherwise rows are numbered in list order.
        /// </summary>
        public void load(List<Cocina_utensilio_skill> tabla)
        {
            if (tabla == null) return;
            foreach (Cocina_utensilio_skill o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Cocina_utensilio_skill o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// autoincrement has to run first, or a row arriving with Id 0 would be stored under key 0.
        /// </summary>
        public void save(Cocina_utensilio_skill o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes by Id. Returns false when that Id is absent.
        /// </summary>
        public bool Delete(Cocina_utensilio_skill o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Cocina_utensilio_skill getByid(long _pk)
        {
            Cocina_utensilio_skill ret = null;
            datos.TryGetValue(_pk, out ret);
            return ret;
        }

        /// <summary>
        /// The returned list is the shared cache, not a copy.
        /// </summary>
        public List<Cocina_utensilio_skill> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList<Cocina_utensilio_skill>();
            }
            return listaDatos;
        }

        /// <summary>
        /// Null predicate returns every Id, in cache order.
        /// </summary>
        public List<long> GetIdsList(Predicate<Cocina_utensilio_skill> pred)
        {
            List<long> lista = new List<long>();
            fill();
            List<Cocina_utensilio_skill> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Cocina_utensilio_skill o in res)
            {
                lista.Add(o.Id);
            }
            return lista;
        }

        /// <summary>
        /// The result is always a new list, so the cache is never reordered. A predicate with limit
        /// 1 and no ordering takes the Find shortcut. Shuffle overrides the comparer: 5 matches
        /// with shuffle true and a comparer are shuffled, not sorted. Trimming happens last and
        /// applies only when 0 &lt; limit &lt; Count.
        /// </summary>
        public List<Cocina_utensilio_skill> FillData(Predicate<Cocina_utensilio_skill> pred, Comparison<Cocina_utensilio_skill> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Cocina_utensilio_skill> lista = new List<Cocina_utensilio_skill>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Cocina_utensilio_skill o = listaDatos.Find(pred);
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
        /// Edits rows in place. datos keys and the cache are left as they were, and a null callback
        /// skips the loop.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_utensilio_skill> pred)
        {
            fill();
            List<Cocina_utensilio_skill> res = null;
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
                foreach (Cocina_utensilio_skill o in res)
                {
                    _updateFunc(o);
                }
            }
        }

        /// <summary>
        /// Each row's Delete forwards to the store DAOExcel exposes for this type. A null predicate
        /// deletes every cached row.
        /// </summary>
        public void DeleteData(Predicate<Cocina_utensilio_skill> pred)
        {
            fill();
            List<Cocina_utensilio_skill> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Cocina_utensilio_skill o in res)
            {
                o.Delete();
            }
        }

        /// <summary>
        /// First match in dictionary enumeration order, or null. That order is not guaranteed when
        /// several rows match.
        /// </summary>
        public Cocina_utensilio_skill getById_utensilio(long _Id_utensilio)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Id_utensilio == _Id_utensilio)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public Cocina_utensilio_skill getById_skill(long _Id_skill)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Id_skill == _Id_skill)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses exact float equality: 0 and -0 compare equal, and NaN never matches.
        /// </summary>
        public Cocina_utensilio_skill getBySkill_amount(float _Skill_amount)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Skill_amount == _Skill_amount)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public Cocina_utensilio_skill getBySkill_bonus(long _Skill_bonus)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Skill_bonus == _Skill_bonus)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// New list of all matches, empty when there are none.
        /// </summary>
        public List<Cocina_utensilio_skill> fillById_utensilio(long _Id_utensilio)
        {
            List<Cocina_utensilio_skill> lista = new List<Cocina_utensilio_skill>();
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Id_utensilio == _Id_utensilio)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        public List<Cocina_utensilio_skill> fillById_skill(long _Id_skill)
        {
            List<Cocina_utensilio_skill> lista = new List<Cocina_utensilio_skill>();
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Id_skill == _Id_skill)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        /// <summary>
        /// Same exact float comparison as getBySkill_amount.
        /// </summary>
        public List<Cocina_utensilio_skill> fillBySkill_amount(float _Skill_amount)
        {
            List<Cocina_utensilio_skill> lista = new List<Cocina_utensilio_skill>();
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Skill_amount == _Skill_amount)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        public List<Cocina_utensilio_skill> fillBySkill_bonus(long _Skill_bonus)
        {
            List<Cocina_utensilio_skill> lista = new List<Cocina_utensilio_skill>();
            foreach (KeyValuePair<long, Cocina_utensilio_skill> kv in datos)
            {
                if (kv.Value.Skill_bonus == _Skill_bonus)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }
    }
}
