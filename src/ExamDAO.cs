/*
 * Keeps Exam records in memory, keyed by Id, and caches a list snapshot of them that fill rebuilds
 * lazily after save, Delete or clear invalidates it. save first runs the record through
 * Exam.autoincrement with the counter au, so a record without an id gets the next number and an
 * explicit id pushes the counter past itself; load is save applied to each row. getByid is a
 * direct dictionary lookup. The getBy and fillBy methods scan every record for one field,
 * returning the first match or all matches. FillData, GetIdsList, UpdateData and DeleteData filter
 * the cached list with a predicate. Exams is a list that reloads itself from DAOExcel.Exam.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    /*
    La tabla "EXAM" almacena los datos de los exámenes del juegos, sus fechas su estilo y las notas
    En otras tablas guardaremos las clases(asignaturas) que las integran, y otros datos de interes
    */

    public class ExamDAO
    {
        /// <summary>
        /// Keyed by each Exam's Id; saving another record whose Id is already present replaces the
        /// stored one.
        /// </summary>
        public Dictionary<long, Exam> datos;
        /// <summary>
        /// Cached snapshot of datos.Values, where null means stale. save, Delete and clear set it
        /// back to null so the next fill rebuilds it.
        /// </summary>
        public List<Exam> listaDatos = null;
        public const Boolean isReadOnly = false;
        /// <summary>
        /// Next id to hand out. It starts at 1 and only moves upward, through Exam.autoincrement.
        /// </summary>
        private long au = 1; // autoincremental 

        public ExamDAO()
        {
            datos = new Dictionary<long, Exam>();
        }

        public void clear()
        {
            // au is not reset here, so ids assigned after a clear continue from the old counter.
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Exam> tabla)
        {
            if (tabla == null)
            {
                return;
            }

            // Each row goes through save, so ids in the loaded data also raise the counter.
            foreach (Exam o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Exam o)
        {
            au = o.autoincrement(au);
        }

        public void save(Exam o)
        {
            // This must run before the dictionary write, because o.Id may still be 0 until
            // autoincrement fills it. Example from au 1: an exam with Id 0 gets 1 (au becomes 2),
            // one with Id 5 is stored under 5 (au becomes 6), and the next one with Id 0 gets 6.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        public Boolean Delete(Exam o)
        {
            // Matches by Id only, so any object carrying a stored Id removes that record. Returns
            // false, and leaves the cache untouched, when no record has the Id.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;

                return true;
            }

            return false;
        }

        // devuelve la tupla que coincide con la clave proporcionada
        public Exam getByid(long _pk)
        {
            Exam o = null;
            // On a miss TryGetValue leaves o null, so an unknown key returns null.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Exam> fill()
        {
            // Returns the cached list itself, not a copy, in the dictionary's enumeration order.
            // Changes callers make to it stay in place until the next invalidation.
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList<Exam>();
            }
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Exam> pred)
        {
            List<long> retIdList = new List<long>();
            fill();
            List<Exam> resultList = null;
            // A null predicate takes every cached record.
            if (pred == null)
            {
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }
            foreach (Exam o in resultList)
            {
                retIdList.Add(o.Id);
            }

            return retIdList;
        }


        public List<Exam> FillData(Predicate<Exam> pred, Comparison<Exam> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Exam> resultList = new List<Exam>();
            if (pred != null)
            {
                fill();
                // With limit 1, no shuffle and no comparison, only the first match is needed, so
                // Find stops there instead of scanning the whole list with FindAll.
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Exam result = listaDatos.Find(pred);
                    if (result != null)
                    {
                        resultList.Add(result);
                    }
                }
                else
                {
                    resultList.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // Copies the cached list into resultList, so the sorting and trimming below never
                // touch listaDatos.
                resultList.AddRange(fill());
            }

            // Shuffling takes priority: when isShuffle is true, comp is ignored.
            if (isShuffle)
            {
                Extensions.Shuffle(resultList);
            }
            else if (comp != null)
            {
                resultList.Sort(comp);
            }

            // A limit of 0 or less, or one not below the count, keeps everything. Example: 5
            // matches with limit 2 runs RemoveRange(2, 3) and keeps the first two after ordering.
            if ((limit > 0) && (limit < resultList.Count))
            {
                resultList.RemoveRange(limit, resultList.Count - limit);
            }

            return resultList;
        }

        public static bool blocked = false;
        public delegate void UpdateFunction(Exam obj);
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Exam> pred)
        {
            fill();
            List<Exam> resultList = null;
            if (pred == null)
            {
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }
            
            // The function runs on the stored objects themselves, so its changes show in later
            // queries without a save. A null function does nothing.
            if (_updateFunc != null)
            {
                foreach (Exam o in resultList)
                {
                    _updateFunc.Invoke(o);
                }
            }
        }

        public void DeleteData(Predicate<Exam> pred)
        {
            fill();
            List<Exam> resultList;

            if (pred == null)
            {
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }

            foreach (Exam o in resultList)
            {
                // Each record's own Delete is called, which goes to DAOExcel.Exam.Delete rather
                // than to this instance's Delete method.
                o.Delete();
            }
        }

        // devuelve un registro de la tabla
        public Exam getById_savegame(long _Id_savegame)
        {
            // Stops at the first match in dictionary enumeration order, so when several records
            // match, this code does not fix which one comes back. Returns null when none matches;
            // the getBy methods below work the same way.
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Id_savegame == _Id_savegame)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByHours_study_week(float _Hours_study_week)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                // Float fields are compared with exact equality, so the argument must equal the
                // stored value with no tolerance; getByMark, getByDay and the float fillBy methods
                // behave alike.
                if (entry.Value.Hours_study_week == _Hours_study_week)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByTimes_study_week(long _Times_study_week)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Times_study_week == _Times_study_week)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByTimes_study_month(long _Times_study_month)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Times_study_month == _Times_study_month)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByMark(float _Mark)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mark == _Mark)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByDay(float _Day)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Day == _Day)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByDone(long _Done)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Done == _Done)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByMom_appeared(long _Mom_appeared)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mom_appeared == _Mom_appeared)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Exam getByMom_appeared_after(long _Mom_appeared_after)
        {
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mom_appeared_after == _Mom_appeared_after)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillById_savegame(long _Id_savegame)
        {
            // Scans every record on each call, without an index, and returns a new list that is
            // empty when nothing matches. The fillBy methods below follow the same pattern.
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Id_savegame == _Id_savegame)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByHours_study_week(float _Hours_study_week)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Hours_study_week == _Hours_study_week)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByTimes_study_week(long _Times_study_week)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Times_study_week == _Times_study_week)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByTimes_study_month(long _Times_study_month)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Times_study_month == _Times_study_month)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByMark(float _Mark)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mark == _Mark)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByDay(float _Day)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Day == _Day)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByDone(long _Done)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Done == _Done)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByMom_appeared(long _Mom_appeared)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mom_appeared == _Mom_appeared)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Exam> fillByMom_appeared_after(long _Mom_appeared_after)
        {
            List <Exam> result = new List<Exam>();
            foreach (KeyValuePair<long, Exam> entry in datos)
            {
                if (entry.Value.Mom_appeared_after == _Mom_appeared_after)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
    }

    /// <summary>
    /// A list of Exam that fills itself from DAOExcel.Exam. GetAll and FillData both clear it
    /// before adding, so each call replaces the earlier contents.
    /// </summary>
    public class Exams : List<Exam>
    {
        public Exams()
        {
        }

        public Exams(int initsize) : base(initsize)
        {
        }

        public void GetAll()
        {
            this.Clear();
            // AddRange copies the element references into this list, so later adds or removes here
            // leave the source list unchanged.
            this.AddRange(DAOExcel.Exam.fill());
        }

        public void FillData(Predicate<Exam> pred, Comparison<Exam> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            // The arguments pass straight to DAOExcel.Exam.FillData, and its result replaces the
            // current contents.
            this.AddRange(DAOExcel.Exam.FillData(pred, comp, limit, isShuffle));
        }
    }
}
