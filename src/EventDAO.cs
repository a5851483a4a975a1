using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    /*
    La tabla "EVENT" almacena los mensajes de los partidos/amigos y eventos a los que estan invitados en fases avanzadas del juego
    Los id_event valen 0 si son mensajes, los valores no nulos si son eventos. Hay eventos de dos días distintos:
    1.Presentación (Id 1)
    2.Love boat (Id 2)
    3.Evento fantasma (Id 3)
    4.Pool party (Id 4) 
    5.*fiestaCasa
    6.etc....

    Tanto en la tabla money como en esta (supongo que en cualquier tabla que dependa de savegame) no son autoincrementales
    (Id_savegame y Id). Me he montado un sistema de inserción automática (autoincremental), que empieza en 1 y se va incrementando
    según se van creando tuplas nuevas. Si a la hora de insertar una nueva tupla le pasas un id, este id estará cerrado a 
    futuros cociente en ese identificador, es decir, si la funcion de autoincremental va a darle el valor "4" y le haces meter
    una tupla con una id con valor 4, a la siguiente lo que hará es meterle el valor 5 a la siguiente tupla que inserte sin
    que se la hayas pasado previamente. A su vez no podrás cambiar la id una vez metida la tupla, ya que el control
    de si existe el registro que estas intentando guardar es a través del identificador.
    */

    public class EventDAO
    {
        /// <summary>
        /// Rows are keyed by Id, so two rows with the same Id cannot coexist; storing a second one
        /// replaces the first.
        /// </summary>
        public Dictionary<long, Event> datos;
        /// <summary>
        /// Cached snapshot of datos.Values, built on demand by fill(). Every change to datos sets
        /// it back to null so the next read rebuilds it.
        /// </summary>
        public List<Event> listaDatos = null;
        public const Boolean isReadOnly = false;
        /// <summary>
        /// Next Id to hand out. Starting at 1 leaves 0 free to mean that a row has no Id yet.
        /// </summary>
        private long au = 1; // autoincremental 

        public EventDAO()
        {
            datos = new Dictionary<long, Event>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// A null table is ignored. Each row goes through save(), so loaded Ids push the counter
        /// past them, and a later row with a repeated Id overwrites an earlier one.
        /// </summary>
        public void load(List<Event> tabla)
        {
            if (tabla == null)
            {
                return;
            }

            foreach (Event o in tabla)
            {
                save(o);
            }
        }

        /// <summary>
        /// Whatever the row's autoincrement returns becomes the counter for the next save.
        /// </summary>
        private void autoincrement(Event o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// Insert or update in one call: a row whose Id is already present replaces the stored one.
        /// </summary>
        public void save(Event o)
        {
            // Runs before the key is read, so the row is stored under its Id as it stands after
            // numbering.
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Matches by Id only, so any instance carrying that Id removes the stored row. Returns
        /// false and changes nothing when the Id is absent.
        /// </summary>
        public Boolean Delete(Event o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;

                return true;
            }

            return false;
        }

        // devuelve la tupla que coincide con la clave proporcionada
        public Event getByid(long _pk)
        {
            Event o = null;
            datos.TryGetValue(_pk, out o);
            return o;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy. Changes a caller makes to it are seen by
        /// every later caller until the next save, Delete or clear. Its order is the dictionary's
        /// enumeration order, which Dictionary does not guarantee.
        /// </summary>
        public List<Event> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList<Event>();
            }
            return listaDatos;
        }

        /// <summary>
        /// A null predicate returns the Id of every row.
        /// </summary>
        public List<long> GetIdsList(Predicate<Event> pred)
        {
            List<long> retIdList = new List<long>();
            fill();
            List<Event> resultList = null;
            if (pred == null)
            {
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }
            foreach (Event o in resultList)
            {
                retIdList.Add(o.Id);
            }

            return retIdList;
        }


        /// <summary>
        /// Always returns a new list, so callers may change it without touching the cache. A null
        /// predicate selects every row, and a limit of 0 or less means no limit.
        /// </summary>
        public List<Event> FillData(Predicate<Event> pred, Comparison<Event> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Event> resultList = new List<Event>();
            if (pred != null)
            {
                fill();
                // With one result wanted and no reordering, the first match in cache order is the
                // same row the general path would keep. Find can therefore stop early instead of
                // scanning every row.
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Event result = listaDatos.Find(pred);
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
                resultList.AddRange(fill());
            }

            // Shuffling takes precedence: when isShuffle is true, comp is ignored.
            if (isShuffle)
            {
                Extensions.Shuffle(resultList);
            }
            else if (comp != null)
            {
                resultList.Sort(comp);
            }

            // The limit applies after ordering, so it keeps the first rows of the sorted or
            // shuffled list. Example: 10 matches and a limit of 3 remove 7 rows starting at index
            // 3, leaving 3.
            if ((limit > 0) && (limit < resultList.Count))
            {
                resultList.RemoveRange(limit, resultList.Count - limit);
            }

            return resultList;
        }

        public static bool blocked = false;
        public delegate void UpdateFunction(Event obj);
        /// <summary>
        /// Runs the callback on each selected row in place. Nothing is saved again, so the changes
        /// go straight to the shared objects. A null callback does nothing beyond building the
        /// cache.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Event> pred)
        {
            fill();
            List<Event> resultList = null;
            if (pred == null)
            {
                // With no predicate this iterates the cached list itself rather than a copy.
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }
            
            if (_updateFunc != null)
            {
                foreach (Event o in resultList)
                {
                    _updateFunc.Invoke(o);
                }
            }
        }

        /// <summary>
        /// Each selected row removes itself through its own Delete method. A null predicate selects
        /// every row.
        /// </summary>
        public void DeleteData(Predicate<Event> pred)
        {
            fill();
            List<Event> resultList;

            if (pred == null)
            {
                resultList = listaDatos;
            }
            else
            {
                resultList = listaDatos.FindAll(pred);
            }

            foreach (Event o in resultList)
            {
                o.Delete();
            }
        }

        // devuelve un registro de la tabla
        public Event getById_savegame(long _Id_savegame)
        {
            // Linear scan over every row. When several rows match, which one comes back is not
            // defined; returns null when none match.
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_savegame == _Id_savegame)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByDay(float _Day)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                // Float comparison is exact: a Day produced by arithmetic can differ in the last
                // bit from the stored value and find nothing.
                if (entry.Value.Day == _Day)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByCost(long _Cost)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Cost == _Cost)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByPayed(long _Payed)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Payed == _Payed)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByFriends_ids(string _Friends_ids)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                // String == compares ordinally and case-sensitively. A null argument matches rows
                // whose Friends_ids is null.
                if (entry.Value.Friends_ids == _Friends_ids)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByName(string _Name)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Name == _Name)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getById_event(long _Id_event)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_event == _Id_event)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByDresscode(long _Dresscode)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dresscode == _Dresscode)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByAssisted(long _Assisted)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Assisted == _Assisted)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByDresscode_color(long _Dresscode_color)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dresscode_color == _Dresscode_color)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByRead(long _Read)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Read == _Read)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByParam1(long _Param1)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Param1 == _Param1)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByIs_game(long _Is_game)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Is_game == _Is_game)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getById_company(long _Id_company)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_company == _Id_company)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByDress_score(long _Dress_score)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dress_score == _Dress_score)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve un registro de la tabla
        public Event getByTweeted(long _Tweeted)
        {
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Tweeted == _Tweeted)
                {
                    return entry.Value;
                }
            }

            return null;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillById_savegame(long _Id_savegame)
        {
            // Returns a new list, empty when nothing matches, in dictionary enumeration order.
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_savegame == _Id_savegame)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByDay(float _Day)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                // Same exact float match as getByDay.
                if (entry.Value.Day == _Day)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByCost(long _Cost)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Cost == _Cost)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByPayed(long _Payed)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Payed == _Payed)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByFriends_ids(string _Friends_ids)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Friends_ids == _Friends_ids)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByName(string _Name)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Name == _Name)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillById_event(long _Id_event)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_event == _Id_event)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByDresscode(long _Dresscode)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dresscode == _Dresscode)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByAssisted(long _Assisted)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Assisted == _Assisted)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByDresscode_color(long _Dresscode_color)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dresscode_color == _Dresscode_color)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByRead(long _Read)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Read == _Read)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByParam1(long _Param1)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Param1 == _Param1)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByIs_game(long _Is_game)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Is_game == _Is_game)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillById_company(long _Id_company)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Id_company == _Id_company)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByDress_score(long _Dress_score)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Dress_score == _Dress_score)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
        // devuelve una lista con los registros que coinciden con el campo
        public List<Event> fillByTweeted(long _Tweeted)
        {
            List <Event> result = new List<Event>();
            foreach (KeyValuePair<long, Event> entry in datos)
            {
                if (entry.Value.Tweeted == _Tweeted)
                {
                   result.Add(entry.Value);
                }
            }

            return result;
        }
      
    }

    public class Events : List<Event>
    {
        public Events()
        {
        }

        public Events(int initsize) : base(initsize)
        {
        }

        /// <summary>
        /// Replaces the contents with a copy of the table's rows at this moment. Rows saved or
        /// deleted later are not reflected until this is called again.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Event.fill());
        }

        /// <summary>
        /// Same snapshot behaviour for a filtered, ordered or limited selection. The arguments mean
        /// what they mean in EventDAO.FillData.
        /// </summary>
        public void FillData(Predicate<Event> pred, Comparison<Event> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Event.FillData(pred, comp, limit, isShuffle));
        }
    }
}
