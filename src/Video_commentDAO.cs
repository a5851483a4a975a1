using System;
using System.Collections.Generic;
using System.Linq;



namespace DAO
{
   /// <summary>
   /// In-memory table of Video_comment rows keyed by Id. datos holds the rows. listaDatos caches
   /// datos.Values as a list: fill() rebuilds it, and every save, Delete and clear drops it by
   /// setting it to null.
   /// </summary>
   public class Video_commentDAO
    {
       /// <summary>
       /// Callback for UpdateData. It gets the stored object, not a copy, so its changes apply
       /// directly to the table.
       /// </summary>
       public delegate void UpdateFunction(Video_comment obj);
        #region Dictionaries
        public  Dictionary<long, Video_comment> datos;

        #endregion
        #region Listas
        /// <summary>
        /// null means stale. Code that reads this field directly must call fill() first.
        /// </summary>
        public  List<Video_comment> listaDatos;
        #endregion

        #region campos de la clase
        public const bool isReadOnly = false;
        public static bool blocked = false;
        /// <summary>
        /// Next automatic Id. Starting at 1 keeps 0 reserved for "not yet assigned".
        /// </summary>
        private long au = 1;

        #endregion

        public Video_commentDAO()
        {
            datos = new Dictionary<long, Video_comment>();
        }

        #region Methods
        /// <summary>
        /// au is kept, so Ids given after a clear continue above the highest Id seen before it.
        /// </summary>
        public void clear(){
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// A null table does nothing. Rows go through save one by one, so Id 0 rows are numbered in
        /// list order, and a repeated Id keeps the last row that has it.
        /// </summary>
        public void load(List<Video_comment> tabla){
            if(tabla == null)
                return;
            foreach(Video_comment o in tabla)
                save(o);
        }

        private void autoincrement(Video_comment o)
        {
            au = o.autoincrement(au);
        }

        public void save(Video_comment o)
        {
            // This must come before the dictionary write. A new row has Id 0 until here, and
            // without it every new row would share key 0.
            autoincrement(o);
            // The indexer overwrites an existing key instead of throwing, so saving a row with a
            // known Id replaces the stored one.
            datos[o.Id] = o;
            listaDatos = null; // El objeto fue modificado, actualizamos la lista.
        }
        public bool Delete(Video_comment o)
        {
            // Matches by Id only, so the row stored under o.Id is removed even if it is a
            // different object. o must not be null.
            if(datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;                    // El objeto fue modificado, actualizamos la lista.
                return true; // Encontrado
            }
            return false;            // No existia en este Dictionary
        }
        #endregion
        #region Devolución de registros
        /// <summary>
        /// Carga un objeto por pk
        /// </summary>
        /// <returns>si tiene éxito, el objeto solicitado. Si no existe, un objeto nulo</returns>
        public Video_comment getByid(long _pk)
        {
            Video_comment o = null;
            // TryGetValue leaves o null for a missing key, so the method returns null instead of
            // throwing.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        #region Obtención de listados completos
        /// <summary>
        /// Carga toda la tabla video_comment en memoria.
        /// </summary>
        /// <returns>listado con todos los registros de la tabla</returns>

        public List<Video_comment> fill()
        {
            // Returns the cached list itself. A caller that adds to or removes from it changes
            // what later calls see, until the next save, Delete or clear. Order follows the
            // dictionary's enumeration.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList<Video_comment>();
            return listaDatos;
        }
        /// <summary>
        /// Devuelve solo una lista de claves primarias, sin necesidad de devolver los datos de los registros.
        /// </summary>
        /// <param name="pred">si se indica un predicado la query es doble, primero buscará los registros que cumplen el predicado, luego montará la lista con sus claves
        /// Si se dejase en null el predicado, se devolverán todas las claves</param>
         public List<long> GetIdsList(Predicate<Video_comment> pred)
        {
            List<long> lista = new List<long>();
            // Rebuilds the cache if needed, because listaDatos is read directly below.
            fill();
            List<Video_comment> filtrados = null;
            // A null predicate returns every Id. When nothing matches, FindAll gives an empty
            // list, not null.
            if (pred == null)
            { 
                filtrados = listaDatos;
            }
            else
            {
                filtrados = listaDatos.FindAll(pred);
            }
            foreach (Video_comment o in filtrados)
            {
                lista.Add(o.Id);
            }
            return lista;
        }
        #endregion

        #region Queries de datos

        /// <summary>
        /// Consulta sobre toda la tabla permitiendo elegir filtro comparador estilo LINQ y opciones de ordenación e incluso aleatorización
        /// </summary>
        /// <param name="pred">Predicado de condición que tiene que cumplir la row, por defecto todos los registros. Para consultar rangos simplemente añadir el código una vez por parámetro en AND.</param>
        /// <param name="comp">Delegado de orden propio para la lista.</param>
        /// <param name="limit">Límite de registros a devolver, emplear con comp para obtener los registros top, con cuidado</param>
        /// <param name="isShuffle">Boolean para indicar que se desean los registros en orden aleatorio</param>
        /// <returns>Lista con los registros que cumplen la condición, ordenados</returns>
        public List<Video_comment> FillData(Predicate<Video_comment> pred, Comparison<Video_comment> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Video_comment> lista = new List<Video_comment>();
            if (pred != null)
            {
                fill(); // Refrescamos Lista completa en memoria
                // With limit 1 and no sort or shuffle, the first match is the result, so Find
                // stops at it instead of collecting every match.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Video_comment resultado = listaDatos.Find(pred);
                    if(resultado!=null)
                    {
                        lista.Add(resultado);
                    }
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }

            }
            else
            {
                // The rows are copied into lista, so the sort, shuffle and trimming below never
                // change the cache.
                lista.AddRange(fill()); // No hay filtro. Añadimos todos los registros.
            }

            // When isShuffle is true, comp is not used.
            if (isShuffle)
            {
                lista.Shuffle();    // El orden es aleatorio
            }
            else if (comp != null)
            {
                lista.Sort(comp);   // Hay un orden personal
            }

            // A limit of 0 or less keeps every row. Example: 8 matches with limit 5 calls
            // RemoveRange(5, 3) and keeps the first 5 after ordering.
            if (limit > 0 && limit < lista.Count)
            {
                lista.RemoveRange(limit, lista.Count - limit);
            }
            return lista;                    // Devolvemos la lista final
        }

        /// <summary>
        /// Permite ejecutar una actualización de todos los registros que cumplan una condición, pudiendo modificarlos individualmente usando UpdateFunction
        /// </summary>
        /// <param name="_updateFunc">función de actualización del objeto</param>
        /// <param name="pred">Predicado de filtrado. Si dejamos el predicado en null, será aplicable a todos los registros</param>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_comment> pred)
        {
            // Rebuilds the cache if needed before listaDatos is read directly.
            fill();
            List<Video_comment> filtrados = null;
            if (pred == null)
            {
                filtrados = listaDatos;
            }
            else
            {
                filtrados = listaDatos.FindAll(pred);
            }
            // With a null callback nothing is changed. Rows are edited in place and not saved
            // again, so the cache still holds them.
            if (_updateFunc != null)
            {
                foreach (Video_comment o in filtrados)
                {
                    _updateFunc.Invoke(o);
                }
            }
        }

        /// <summary>
        /// Permite ejecutar el borrado de todos los registros que cumplan una condición
        /// </summary>
        /// <param name="pred">Predicado de filtrado. Si dejamos el predicado en null, será aplicable a todos los registros</param>
        public void DeleteData(Predicate<Video_comment> pred)
        {
            // Rebuilds the cache if needed before listaDatos is read directly.
            fill();
            List<Video_comment> filtrados = null;
            if (pred == null)
            {
                filtrados = listaDatos;
            }
            else
            {
                filtrados = listaDatos.FindAll(pred);
            }

            // Each row is deleted through its own Delete(), which calls DAOExcel.Video_comment.
            // The Delete in this class only removes from datos and sets listaDatos to null, so the
            // list being looped over stays the same during the loop.
            foreach (Video_comment o in filtrados)
            {
                o.Delete();
            }
        }
        #endregion

        #region Queries por columna
        /// <summary>
        /// Carga un objeto según un valor para Comment.
        /// </summary>
        /// <returns>Coincide con el campo Comment, Comentario de la jugada</returns>        // cogemos el primero que encontremos
        public Video_comment getByComment(string _Comment)
        {
            // Returns the first match in dictionary enumeration order, or null. String == compares
            // contents ordinally and case-sensitively. A null argument matches only rows whose
            // field is null, not rows with an empty string. The same holds for the other string
            // getBy and fillBy methods.
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Comment == _Comment)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Param1.
        /// </summary>
        /// <returns>Coincide con el campo Param1, Parámetro opcional</returns>        // cogemos el primero que encontremos
        public Video_comment getByParam1(string _Param1)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param1 == _Param1)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Param2.
        /// </summary>
        /// <returns>Coincide con el campo Param2, Parámetro opcional</returns>        // cogemos el primero que encontremos
        public Video_comment getByParam2(string _Param2)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param2 == _Param2)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Param3.
        /// </summary>
        /// <returns>Coincide con el campo Param3, Parámetro opcional</returns>        // cogemos el primero que encontremos
        public Video_comment getByParam3(string _Param3)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param3 == _Param3)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Id_user.
        /// </summary>
        /// <returns>Coincide con el campo Id_user, usuario que escribió el comentario</returns>        // cogemos el primero que encontremos
        public Video_comment getById_user(long _Id_user)
        {
            // Returns the first row in dictionary enumeration order with this Id_user. Other rows
            // from the same user are not reached; fillById_user returns all of them.
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_user == _Id_user)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Id_savegame.
        /// </summary>
        /// <returns>Coincide con el campo Id_savegame, Jugada que comenta</returns>        // cogemos el primero que encontremos
        public Video_comment getById_savegame(long _Id_savegame)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_savegame == _Id_savegame)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Id_video.
        /// </summary>
        /// <returns>Coincide con el campo Id_video, Video que comenta</returns>        // cogemos el primero que encontremos
        public Video_comment getById_video(long _Id_video)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_video == _Id_video)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Karma.
        /// </summary>
        /// <returns>Coincide con el campo Karma, Karma de la jugada (positivo o negativo)</returns>        // cogemos el primero que encontremos
        public Video_comment getByKarma(long _Karma)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Karma == _Karma)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Is_interest.
        /// </summary>
        /// <returns>Coincide con el campo Is_interest, Indicador </returns>        // cogemos el primero que encontremos
        public Video_comment getByIs_interest(long _Is_interest)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Is_interest == _Is_interest)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Extra_info.
        /// </summary>
        /// <returns>Coincide con el campo Extra_info, Info extra que poder guardar opcionalmente</returns>        // cogemos el primero que encontremos
        public Video_comment getByExtra_info(string _Extra_info)
        {
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Extra_info == _Extra_info)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Comment segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Comment, Comentario de la jugada</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByComment(string _Comment)
        {
            // Returns an empty list, never null, when nothing matches. Each call scans every row
            // in datos.
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Comment == _Comment)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Param1 segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Param1, Parámetro opcional</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByParam1(string _Param1)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param1 == _Param1)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Param2 segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Param2, Parámetro opcional</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByParam2(string _Param2)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param2 == _Param2)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Param3 segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Param3, Parámetro opcional</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByParam3(string _Param3)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Param3 == _Param3)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Id_user segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Id_user, usuario que escribió el comentario</returns>        // cogemos los que encontremos
        public List<Video_comment> fillById_user(long _Id_user)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_user == _Id_user)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Id_savegame segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Id_savegame, Jugada que comenta</returns>        // cogemos los que encontremos
        public List<Video_comment> fillById_savegame(long _Id_savegame)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_savegame == _Id_savegame)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Id_video segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Id_video, Video que comenta</returns>        // cogemos los que encontremos
        public List<Video_comment> fillById_video(long _Id_video)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Id_video == _Id_video)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Karma segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Karma, Karma de la jugada (positivo o negativo)</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByKarma(long _Karma)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Karma == _Karma)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Is_interest segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Is_interest, Indicador </returns>        // cogemos los que encontremos
        public List<Video_comment> fillByIs_interest(long _Is_interest)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Is_interest == _Is_interest)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Extra_info segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Extra_info, Info extra que poder guardar opcionalmente</returns>        // cogemos los que encontremos
        public List<Video_comment> fillByExtra_info(string _Extra_info)
        {
            List<Video_comment> lista= new List<Video_comment>();
            foreach(KeyValuePair<long,Video_comment> par in datos)
            {
                // Tomamos cada Video_comment del Dictionary
                if (par.Value.Extra_info == _Extra_info)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        #endregion
        #endregion
    }
}
