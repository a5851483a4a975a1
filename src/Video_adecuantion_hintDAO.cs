using System;
using System.Collections.Generic;
using System.Linq;



namespace DAO
{
   /// <summary>
   /// In-memory table of Video_adecuantion_hint rows keyed by Id. datos holds the rows. listaDatos
   /// is a cached list of the same objects: fill() rebuilds it, and save, Delete and clear drop it.
   /// </summary>
   public class Video_adecuantion_hintDAO
    {
       /// <summary>
       /// Callback for UpdateData. It receives the stored object itself, so its changes apply in
       /// place.
       /// </summary>
       public delegate void UpdateFunction(Video_adecuantion_hint obj);
        #region Dictionaries
        public  Dictionary<long, Video_adecuantion_hint> datos;

        #endregion
        #region Listas
        /// <summary>
        /// null means the cache is stale. Code that reads this field directly has to call fill()
        /// first.
        /// </summary>
        public  List<Video_adecuantion_hint> listaDatos;
        #endregion

        #region campos de la clase
        public const bool isReadOnly = false;
        public static bool blocked = false;
        /// <summary>
        /// Next automatic Id. Starting at 1 keeps 0 free to mean "no Id yet".
        /// </summary>
        private long au = 1;

        #endregion

        public Video_adecuantion_hintDAO()
        {
            datos = new Dictionary<long, Video_adecuantion_hint>();
        }

        #region Methods
        /// <summary>
        /// au is not reset, so Ids given after a clear continue above the highest Id seen before
        /// it.
        /// </summary>
        public void clear(){
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// A null table does nothing. Each row goes through save, so rows with Id 0 are numbered in
        /// list order, and a later row with an Id already present replaces the earlier one.
        /// </summary>
        public void load(List<Video_adecuantion_hint> tabla){
            if(tabla == null)
                return;
            foreach(Video_adecuantion_hint o in tabla)
                save(o);
        }

        private void autoincrement(Video_adecuantion_hint o)
        {
            au = o.autoincrement(au);
        }

        public void save(Video_adecuantion_hint o)
        {
            // This must run before the dictionary write. A new row still has Id 0 here and would
            // otherwise be stored under key 0.
            autoincrement(o);
            // Indexer assignment, not Add, so a row whose Id already exists replaces the stored
            // one instead of throwing.
            datos[o.Id] = o;
            listaDatos = null; // El objeto fue modificado, actualizamos la lista.
        }
        public bool Delete(Video_adecuantion_hint o)
        {
            // The lookup is by Id only, so whatever row is stored under that Id is removed, even
            // if it is not the same object as o. o must not be null.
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
        public Video_adecuantion_hint getByid(long _pk)
        {
            Video_adecuantion_hint o = null;
            // TryGetValue leaves o null when the key is missing, so a missing Id returns null
            // instead of throwing.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        #region Obtención de listados completos
        /// <summary>
        /// Carga toda la tabla video_adecuantion_hint en memoria.
        /// </summary>
        /// <returns>listado con todos los registros de la tabla</returns>

        public List<Video_adecuantion_hint> fill()
        {
            // Returns the cached list itself, not a copy. Adding to or removing from it changes
            // what later calls see, until the next save, Delete or clear. Its order is the
            // dictionary's enumeration order.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList<Video_adecuantion_hint>();
            return listaDatos;
        }
        /// <summary>
        /// Devuelve solo una lista de claves primarias, sin necesidad de devolver los datos de los registros.
        /// </summary>
        /// <param name="pred">si se indica un predicado la query es doble, primero buscará los registros que cumplen el predicado, luego montará la lista con sus claves
        /// Si se dejase en null el predicado, se devolverán todas las claves</param>
         public List<long> GetIdsList(Predicate<Video_adecuantion_hint> pred)
        {
            List<long> lista = new List<long>();
            // Rebuilds listaDatos if needed, because the code below reads it directly.
            fill();
            List<Video_adecuantion_hint> filtrados = null;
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
            foreach (Video_adecuantion_hint o in filtrados)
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
        public List<Video_adecuantion_hint> FillData(Predicate<Video_adecuantion_hint> pred, Comparison<Video_adecuantion_hint> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Video_adecuantion_hint> lista = new List<Video_adecuantion_hint>();
            if (pred != null)
            {
                fill(); // Refrescamos Lista completa en memoria
                // With limit 1 and no sort or shuffle, the first match is the answer, so Find
                // stops there instead of scanning the whole table.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Video_adecuantion_hint resultado = listaDatos.Find(pred);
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
                // Copying into lista keeps the cache unchanged by the sort, shuffle and trimming
                // below.
                lista.AddRange(fill()); // No hay filtro. Añadimos todos los registros.
            }

            // Shuffle takes precedence: when isShuffle is true, comp is not used.
            if (isShuffle)
            {
                lista.Shuffle();    // El orden es aleatorio
            }
            else if (comp != null)
            {
                lista.Sort(comp);   // Hay un orden personal
            }

            // A limit of 0 or less means no limit. Example: 10 matches with limit 3 calls
            // RemoveRange(3, 7) and keeps the first 3 after sorting or shuffling.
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
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_adecuantion_hint> pred)
        {
            // Rebuilds listaDatos if needed before it is read directly below.
            fill();
            List<Video_adecuantion_hint> filtrados = null;
            if (pred == null)
            {
                filtrados = listaDatos;
            }
            else
            {
                filtrados = listaDatos.FindAll(pred);
            }
            // A null callback does nothing except rebuild the cache. Rows are changed in place and
            // not saved again, so the cache still holds them. Their Id cannot be changed here once
            // it is non-zero.
            if (_updateFunc != null)
            {
                foreach (Video_adecuantion_hint o in filtrados)
                {
                    _updateFunc.Invoke(o);
                }
            }
        }

        /// <summary>
        /// Permite ejecutar el borrado de todos los registros que cumplan una condición
        /// </summary>
        /// <param name="pred">Predicado de filtrado. Si dejamos el predicado en null, será aplicable a todos los registros</param>
        public void DeleteData(Predicate<Video_adecuantion_hint> pred)
        {
            // Rebuilds listaDatos if needed before it is read directly below.
            fill();
            List<Video_adecuantion_hint> filtrados = null;
            if (pred == null)
            {
                filtrados = listaDatos;
            }
            else
            {
                filtrados = listaDatos.FindAll(pred);
            }

            // Each row is deleted through its own Delete(), which calls
            // DAOExcel.Video_adecuantion_hint. The Delete in this class only removes from datos
            // and sets listaDatos to null, so the list being looped over does not change during
            // the loop.
            foreach (Video_adecuantion_hint o in filtrados)
            {
                o.Delete();
            }
        }
        #endregion

        #region Queries por columna
        /// <summary>
        /// Carga un objeto según un valor para Info.
        /// </summary>
        /// <returns>Coincide con el campo Info, referencia al item_hints de la Row</returns>        // cogemos el primero que encontremos
        public Video_adecuantion_hint getByInfo(long _Info)
        {
            // Returns the first match in dictionary enumeration order, or null when there is none.
            // The other getBy methods below work the same way.
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Info == _Info)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Item_type.
        /// </summary>
        /// <returns>Coincide con el campo Item_type, Tipo de item al que afecta</returns>        // cogemos el primero que encontremos
        public Video_adecuantion_hint getByItem_type(long _Item_type)
        {
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Item_type == _Item_type)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Id_channel.
        /// </summary>
        /// <returns>Coincide con el campo Id_channel, Canal de channel al que pertenece</returns>        // cogemos el primero que encontremos
        public Video_adecuantion_hint getById_channel(long _Id_channel)
        {
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Id_channel == _Id_channel)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Carga un objeto según un valor para Hint_type.
        /// </summary>
        /// <returns>Coincide con el campo Hint_type, Tipo de hint</returns>        // cogemos el primero que encontremos
        public Video_adecuantion_hint getByHint_type(long _Hint_type)
        {
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Hint_type == _Hint_type)
                {
                    // Si coincide con el id buscado sale
                    return par.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Info segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Info, referencia al item_hints de la Row</returns>        // cogemos los que encontremos
        public List<Video_adecuantion_hint> fillByInfo(long _Info)
        {
            // Returns an empty list, never null, when nothing matches. The other fillBy methods
            // below work the same way.
            List<Video_adecuantion_hint> lista= new List<Video_adecuantion_hint>();
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Info == _Info)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Item_type segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Item_type, Tipo de item al que afecta</returns>        // cogemos los que encontremos
        public List<Video_adecuantion_hint> fillByItem_type(long _Item_type)
        {
            List<Video_adecuantion_hint> lista= new List<Video_adecuantion_hint>();
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Item_type == _Item_type)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Id_channel segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Id_channel, Canal de channel al que pertenece</returns>        // cogemos los que encontremos
        public List<Video_adecuantion_hint> fillById_channel(long _Id_channel)
        {
            List<Video_adecuantion_hint> lista= new List<Video_adecuantion_hint>();
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Id_channel == _Id_channel)
                {
                    // Si coincide con el id buscado salva
                    lista.Add(par.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Obtiene una lista de todos los registros para Hint_type segun un valor dado.
        /// </summary>
        /// <returns>Coincide con el campo Hint_type, Tipo de hint</returns>        // cogemos los que encontremos
        public List<Video_adecuantion_hint> fillByHint_type(long _Hint_type)
        {
            List<Video_adecuantion_hint> lista= new List<Video_adecuantion_hint>();
            foreach(KeyValuePair<long,Video_adecuantion_hint> par in datos)
            {
                // Tomamos cada Video_adecuantion_hint del Dictionary
                if (par.Value.Hint_type == _Hint_type)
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
