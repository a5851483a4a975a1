/*
 * Holds every Music_song_owned record in memory, keyed by Id in datos, and answers lookups,
 * filtered queries, updates and deletes in the same way as the other DAO classes. save calls the
 * record's autoincrement against the counter au before storing. A record with Id 0 gets au as its
 * Id, and a larger Id pushes au past it, so new records never reuse a loaded Id. listaDatos is
 * rebuilt by fill when null and reset by save, Delete and clear. Unlike the default-song DAO,
 * isReadOnly is false here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
    public class Music_song_ownedDAO
    {
        public const bool isReadOnly = false;
        //attributes
        public Dictionary<long, Music_song_owned> datos;
        /// <summary>
        /// Null means stale; fill rebuilds it from datos.Values.
        /// </summary>
        public List<Music_song_owned> listaDatos;
        //primary key autoincrement auxiliar 
        private long au = 1;
        //get en proceso
        public static bool blocked = false;
        //
        public delegate void UpdateFunction(Music_song_owned obj);
        //
        //constructor
        //
        public Music_song_ownedDAO()
        { datos = new Dictionary<long, Music_song_owned>(); }
        //
        // clear
        //
        public void clear()
        { datos.Clear(); listaDatos = null; }
        //
        // load
        //
        public void load(List<Music_song_owned> tabla)
        {
            if (tabla == null)
                return;
            foreach (Music_song_owned o in tabla)
                save(o);
        }
        //
        //funciones autoincrement
        //
        private void autoincrement(Music_song_owned o)
        {
            // Example: with au at 1, loading records with Ids 5, 0 and 3 makes au 6 after the
            // first; the second gets Id 6 and au becomes 7; the third leaves au at 7.
            au = o.autoincrement(au);
        }
        //
        // funcion save
        //
        public void save(Music_song_owned o)
        {
            // Runs first so that a new record with Id 0 is stored under its assigned Id, not under
            // 0.
            autoincrement(o);
            // Overwrites any record already stored under the same Id.
            datos[o.Id] = o;
            listaDatos = null;
        }
        //
        //  función delete
        //
        public bool Delete(Music_song_owned o)
        {
            // Only the Id is checked, not the object's identity.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        //
        //  función de busqueda por clave primaria numérica Individual
        //
        public Music_song_owned getByid(long _pk)
        {
            if (!datos.TryGetValue(_pk, out Music_song_owned o))
            {
                return null;
            }
            return o;
        }

        //
        //  función fill que pasa el diccionario a lista
        //
        public List<Music_song_owned> fill()
        {
            // Returns the cached list itself; callers must not modify it.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }
        //
        //  función GetList que demuelve una lista de los datos cargados.
        //
        public List<long> GetIdsList(Predicate<Music_song_owned> pred)
        {
            List<long> idsList = new List<long>();
            fill();
            List<Music_song_owned> result;
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            foreach (Music_song_owned o in result)
                idsList.Add(o.Id);
            return idsList;
        }
        //
        //  funcion GetData que demuelve una lista de los datos cargados.
        //
        public List<Music_song_owned> FillData(Predicate<Music_song_owned> pred, Comparison<Music_song_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Music_song_owned> result = new List<Music_song_owned>();
            if (pred != null)
            {
                fill();
                // With a single result and no ordering, Find stops at the first match.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Music_song_owned result_unique = listaDatos.Find(pred);
                    if (result_unique != null)
                        result.Add(result_unique);
                }
                else
                {
                    result.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                result.AddRange(fill());
            }
            // Shuffle wins over comp, and trimming then keeps the first limit records of the
            // ordered result.
            if (isShuffle)
            {
                result.Shuffle();
            }
            else if (comp != null)
            {
                result.Sort(comp);
            }
            if (limit > 0 && limit < result.Count)
            {
                result.RemoveRange(limit, result.Count - limit);
            }
            return result;
        }
        //
        //  funcion UpdateData que modifica un registro con una función que se le pasa.
        //
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_owned> pred)
        {
            // Updates modify the stored objects in place; because Id can be set only while it is
            // 0, an update cannot re-key a saved record.
            fill();
            List<Music_song_owned> result;
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            if (_updateFunc != null)
                foreach (Music_song_owned o in result)
                    _updateFunc.Invoke(o);
        }
        //
        //  función DeleteData 
        //
        public void DeleteData(Predicate<Music_song_owned> pred)
        {
            fill();
            List<Music_song_owned> result;
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            // Each record removes itself through DAOExcel.Music_song_owned; result keeps its own
            // reference, so resetting the cached field does not change what is iterated.
            foreach (Music_song_owned o in result)
                o.Delete();
        }

        //
        //  funcion de busqueda por Id_song unico
        //
        public Music_song_owned getById_song(long _Id_song)
        {
            // Returns the first record in enumeration order with this song Id, or null;
            // fillById_song returns all of them.
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Id_song == _Id_song)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Purchasestate unico
        //
        public Music_song_owned getByPurchasestate(long _Purchasestate)
        {
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Purchasestate == _Purchasestate)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Remaining_views unico
        //
        public Music_song_owned getByRemaining_views(long _Remaining_views)
        {
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Remaining_views == _Remaining_views)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Id_royalty unico
        //
        public Music_song_owned getById_royalty(long _Id_royalty)
        {
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Id_royalty == _Id_royalty)
                    return o.Value;
            return null;
        }


        //
        //  función de busqueda por Id_song multiple
        //
        public List<Music_song_owned> fillById_song(long _Id_song)
        {
            // Always returns a list, empty when no record matches.
            List<Music_song_owned> lista = new List<Music_song_owned>();
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Id_song == _Id_song)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Purchasestate multiple
        //
        public List<Music_song_owned> fillByPurchasestate(long _Purchasestate)
        {
            List<Music_song_owned> lista = new List<Music_song_owned>();
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Purchasestate == _Purchasestate)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Remaining_views multiple
        //
        public List<Music_song_owned> fillByRemaining_views(long _Remaining_views)
        {
            List<Music_song_owned> lista = new List<Music_song_owned>();
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Remaining_views == _Remaining_views)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Id_royalty multiple
        //
        public List<Music_song_owned> fillById_royalty(long _Id_royalty)
        {
            // New list on each call, holding the stored objects themselves.
            List<Music_song_owned> lista = new List<Music_song_owned>();
            foreach (KeyValuePair<long, Music_song_owned> o in datos)
                if (o.Value.Id_royalty == _Id_royalty)
                    lista.Add(o.Value);
            return lista;
        }
        //
    } //Music_song_ownedDAO
}//DAO
