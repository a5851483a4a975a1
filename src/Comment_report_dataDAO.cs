/*
 * Holds Comment_report_data rows in memory keyed by Id. load and save number rows with Id 0 from
 * au and store them in datos. fill builds a cached list that save, Delete and clear invalidate.
 * Predicate queries, updates and deletes go through that cache, while the Value and Key lookups
 * scan datos.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Comment_report_dataDAO
    {
        public Dictionary<long, Comment_report_data> datos;
        public List<Comment_report_data> listaDatos;
        public delegate void UpdateFunction(Comment_report_data obj);

        public static bool blocked = false;

        private long au = 1;

        public const bool isReadOnly = true;

        public Comment_report_dataDAO()
        {
            datos = new Dictionary<long, Comment_report_data>();
        }

        /// <summary>
        /// au is not reset, so numbering resumes from the old counter afterwards.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Null input is ignored. Rows are numbered in list order.
        /// </summary>
        public void load(List<Comment_report_data> tabla)
        {
            if (tabla == null) return;
            foreach (Comment_report_data o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Comment_report_data o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// Numbering precedes the insert so that a row with Id 0 is not stored under key 0. A
        /// duplicate Id replaces the earlier row.
        /// </summary>
        public void save(Comment_report_data o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes by Id. Returns false when that Id is missing.
        /// </summary>
        public bool Delete(Comment_report_data o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Comment_report_data getByid(long _pk)
        {
            Comment_report_data ret = null;
            datos.TryGetValue(_pk, out ret);
            return ret;
        }

        /// <summary>
        /// Hands back the shared cache, not a copy.
        /// </summary>
        public List<Comment_report_data> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList<Comment_report_data>();
            }
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Comment_report_data> pred)
        {
            List<long> lista = new List<long>();
            fill();
            List<Comment_report_data> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Comment_report_data o in res)
            {
                lista.Add(o.Id);
            }
            return lista;
        }

        /// <summary>
        /// Returns a new list. A predicate with limit 1 and no ordering uses Find for the first
        /// match. Shuffle beats the comparer. A limit is applied after ordering and only when 0
        /// &lt; limit &lt; Count.
        /// </summary>
        public List<Comment_report_data> FillData(Predicate<Comment_report_data> pred, Comparison<Comment_report_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Comment_report_data> lista = new List<Comment_report_data>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Comment_report_data o = listaDatos.Find(pred);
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
        /// Changes rows in place without re-keying datos. A null callback skips the loop.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Comment_report_data> pred)
        {
            fill();
            List<Comment_report_data> res = null;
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
                foreach (Comment_report_data o in res)
                {
                    _updateFunc(o);
                }
            }
        }

        /// <summary>
        /// Each match is removed through its own Delete. A null predicate targets every cached row.
        /// </summary>
        public void DeleteData(Predicate<Comment_report_data> pred)
        {
            fill();
            List<Comment_report_data> res = null;
            if (pred != null)
            {
                res = listaDatos.FindAll(pred);
            }
            else
            {
                res = listaDatos;
            }
            foreach (Comment_report_data o in res)
            {
                o.Delete();
            }
        }

        /// <summary>
        /// Returns the first match the dictionary enumeration reaches, or null.
        /// </summary>
        public Comment_report_data getByValue(long _Value)
        {
            foreach (KeyValuePair<long, Comment_report_data> kv in datos)
            {
                if (kv.Value.Value == _Value)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// string == compares ordinally and is case-sensitive. A null argument matches rows whose
        /// Key is null.
        /// </summary>
        public Comment_report_data getByKey(string _Key)
        {
            foreach (KeyValuePair<long, Comment_report_data> kv in datos)
            {
                if (kv.Value.Key == _Key)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public List<Comment_report_data> fillByValue(long _Value)
        {
            List<Comment_report_data> lista = new List<Comment_report_data>();
            foreach (KeyValuePair<long, Comment_report_data> kv in datos)
            {
                if (kv.Value.Value == _Value)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }

        /// <summary>
        /// Every row whose Key equals the argument under the same comparison, in a new list.
        /// </summary>
        public List<Comment_report_data> fillByKey(string _Key)
        {
            List<Comment_report_data> lista = new List<Comment_report_data>();
            foreach (KeyValuePair<long, Comment_report_data> kv in datos)
            {
                if (kv.Value.Key == _Key)
                {
                    lista.Add(kv.Value);
                }
            }
            return lista;
        }
    }
}
