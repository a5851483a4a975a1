/*
 * Keeps every loaded Music_song_default record in memory, keyed by Id in datos, and answers
 * lookups, filtered and sorted queries, updates and deletes against it. Records enter through load
 * or save, which pass the counter au through the record's autoincrement before storing, so the key
 * is the Id the record holds afterwards. listaDatos is a list of the dictionary's values built on
 * demand: fill rebuilds it when it is null, and save, Delete and clear set it back to null. For
 * that reason every list-based query calls fill first, while the getBy and fillBy methods scan
 * datos directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
    public class Music_song_defaultDAO
    {
        public const bool isReadOnly = true;
        //attributes
        public Dictionary<long, Music_song_default> datos;
        /// <summary>
        /// Cached view of datos.Values; null means it is stale and the next fill rebuilds it from
        /// the dictionary.
        /// </summary>
        public List<Music_song_default> listaDatos;
        //primary key autoincrement auxiliar 
        private long au = 1;
        //get en proceso
        public static bool blocked = false;
        //
        public delegate void UpdateFunction(Music_song_default obj);
        //
        //constructor
        //
        public Music_song_defaultDAO()
        { datos = new Dictionary<long, Music_song_default>(); }
        //
        // clear
        //
        public void clear()
        { datos.Clear(); listaDatos = null; }
        //
        // load
        //
        public void load(List<Music_song_default> tabla)
        {
            // A null table loads nothing and leaves the records already held untouched.
            if (tabla == null)
                return;
            // Each record goes through save, so it gets the same counter handling as a single
            // save, and a later record with the same Id replaces an earlier one.
            foreach (Music_song_default o in tabla)
                save(o);
        }
        //
        //funciones autoincrement
        //
        private void autoincrement(Music_song_default o)
        {
            // The counter is handed to the record and whatever it returns is stored back, which is
            // how the next candidate Id carries over from one save to the next.
            au = o.autoincrement(au);
        }
        //
        // funcion save
        //
        public void save(Music_song_default o)
        {
            // Must run before the record is stored, because the next line keys datos by the Id the
            // record holds after this call.
            autoincrement(o);
            // The indexer adds or overwrites: saving a record whose Id is already present replaces
            // the stored object instead of throwing.
            datos[o.Id] = o;
            // Invalidates the cached list so the next fill includes the change.
            listaDatos = null;
        }
        //
        //  función delete
        //
        public bool Delete(Music_song_default o)
        {
            // Matches on Id only, so a different object carrying the same Id still removes the
            // stored one.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            // Nothing is stored under that Id; the dictionary and the cached list stay as they
            // were.
            return false;
        }
        //
        //  función de busqueda por clave primaria numérica Individual
        //
        public Music_song_default getByid(long _pk)
        {
            // Returns null for an Id that was never saved or has been deleted.
            if (!datos.TryGetValue(_pk, out Music_song_default o))
            {
                return null;
            }
            return o;
        }

        //
        //  función fill que pasa el diccionario a lista
        //
        public List<Music_song_default> fill()
        {
            // Rebuilds only when invalidated; the list follows the dictionary's enumeration order.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            // Returns the cached list itself, not a copy, so a caller that adds to, removes from
            // or sorts it changes what later queries see until the next save, Delete or clear.
            return listaDatos;
        }
        //
        //  función GetList que demuelve una lista de los datos cargados.
        //
        public List<long> GetIdsList(Predicate<Music_song_default> pred)
        {
            List<long> idsList = new List<long>();
            fill();
            List<Music_song_default> result;
            // A null predicate selects every record, so the result holds the Id of each stored
            // record.
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            foreach (Music_song_default o in result)
                idsList.Add(o.Id);
            return idsList;
        }
        //
        //  funcion GetData que demuelve una lista de los datos cargados.
        //
        public List<Music_song_default> FillData(Predicate<Music_song_default> pred, Comparison<Music_song_default> comp = null, int limit = -1, bool isShuffle = false)
        {
            // Results go into a new list so that the sort, shuffle and trimming below never
            // reorder or shorten the shared cached list.
            List<Music_song_default> result = new List<Music_song_default>();
            if (pred != null)
            {
                fill();
                // With limit 1 and neither shuffle nor sort, only the first match can survive, so
                // Find stops at the first hit instead of collecting them all.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    // Find yields null when nothing matches, which leaves result empty.
                    Music_song_default result_unique = listaDatos.Find(pred);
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
                // A null predicate copies the whole cached list.
                result.AddRange(fill());
            }
            // Shuffling takes precedence: when isShuffle is true, comp is ignored even if it is
            // given.
            if (isShuffle)
            {
                result.Shuffle();
            }
            else if (comp != null)
            {
                result.Sort(comp);
            }
            // Trimming happens after ordering, so the kept records are the first ones in sorted or
            // shuffled order. Example: 3 of 5 records match, comp is given and limit is 2; FindAll
            // gives 3, Sort orders them, and RemoveRange(2, 1) keeps the first 2. A limit of 0 or
            // below, or one of at least the count, keeps everything.
            if (limit > 0 && limit < result.Count)
            {
                result.RemoveRange(limit, result.Count - limit);
            }
            return result;
        }
        //
        //  funcion UpdateData que modifica un registro con una función que se le pasa.
        //
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_default> pred)
        {
            // The update function receives the stored objects themselves, so its changes show in
            // datos and the cache without a save. Nothing here re-keys datos, so if an update
            // changes an Id, the record stays under its old key.
            fill();
            List<Music_song_default> result;
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            // With a null update function the selection is built but nothing changes.
            if (_updateFunc != null)
                foreach (Music_song_default o in result)
                    _updateFunc.Invoke(o);
        }
        //
        //  función DeleteData 
        //
        public void DeleteData(Predicate<Music_song_default> pred)
        {
            // A null predicate selects every record, so every record's Delete is called.
            fill();
            List<Music_song_default> result;
            if (pred == null)
                result = listaDatos;
            else
                result = listaDatos.FindAll(pred);
            // result keeps the reference it was given, so the cached field being reset to null
            // during these deletes does not change the list that is iterated.
            foreach (Music_song_default o in result)
                o.Delete();
        }

        //
        //  funcion de busqueda por Name unico
        //
        public Music_song_default getByName(string _Name)
        {
            // Returns the first match in the dictionary's enumeration order, or null; string ==
            // compares ordinally, and a null _Name matches records whose Name is null.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Name == _Name)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Id_genre unico
        //
        public Music_song_default getById_genre(long _Id_genre)
        {
            // Like getByName, only the first record in enumeration order is returned even when
            // several share the genre; fillById_genre returns all of them.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_genre == _Id_genre)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Id_company_discografica unico
        //
        public Music_song_default getById_company_discografica(long _Id_company_discografica)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_company_discografica == _Id_company_discografica)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Id_company_artist unico
        //
        public Music_song_default getById_company_artist(long _Id_company_artist)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_company_artist == _Id_company_artist)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Rating unico
        //
        public Music_song_default getByRating(long _Rating)
        {
            // Linear scan over every record on each call, with no index.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Rating == _Rating)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Duration unico
        //
        public Music_song_default getByDuration(float _Duration)
        {
            // Float comparison is exact: 3.5f matches a stored 3.5f, but a value that differs only
            // by rounding, such as 3.4999998f, does not.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Duration == _Duration)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Price unico
        //
        public Music_song_default getByPrice(float _Price)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Price == _Price)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Royalties_level unico
        //
        public Music_song_default getByRoyalties_level(long _Royalties_level)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Royalties_level == _Royalties_level)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Composed unico
        //
        public Music_song_default getByComposed(long _Composed)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Composed == _Composed)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Trending_start unico
        //
        public Music_song_default getByTrending_start(float _Trending_start)
        {
            // The Trending and Hype lookups below compare floats exactly, as getByDuration does.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_start == _Trending_start)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Trending_grow unico
        //
        public Music_song_default getByTrending_grow(float _Trending_grow)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_grow == _Trending_grow)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Trending_decrease unico
        //
        public Music_song_default getByTrending_decrease(float _Trending_decrease)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_decrease == _Trending_decrease)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Trending_date_change unico
        //
        public Music_song_default getByTrending_date_change(float _Trending_date_change)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_date_change == _Trending_date_change)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Trending_current unico
        //
        public Music_song_default getByTrending_current(float _Trending_current)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_current == _Trending_current)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Hype unico
        //
        public Music_song_default getByHype(float _Hype)
        {
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Hype == _Hype)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Launch_date unico
        //
        public Music_song_default getByLaunch_date(float _Launch_date)
        {
            // Launch_date is a float, so the match is an exact numeric equality, not a range.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Launch_date == _Launch_date)
                    return o.Value;
            return null;
        }
        //
        //  funcion de busqueda por Core_data unico
        //
        public Music_song_default getByCore_data(string _Core_data)
        {
            // Same ordinal string comparison as getByName.
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Core_data == _Core_data)
                    return o.Value;
            return null;
        }


        //
        //  función de busqueda por Name multiple
        //
        public List<Music_song_default> fillByName(string _Name)
        {
            // Returns every matching record in the dictionary's enumeration order; with no match
            // the list is empty, never null.
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Name == _Name)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Id_genre multiple
        //
        public List<Music_song_default> fillById_genre(long _Id_genre)
        {
            // Builds a new list on each call, so the caller may modify it without affecting datos
            // or the cache.
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_genre == _Id_genre)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Id_company_discografica multiple
        //
        public List<Music_song_default> fillById_company_discografica(long _Id_company_discografica)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_company_discografica == _Id_company_discografica)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Id_company_artist multiple
        //
        public List<Music_song_default> fillById_company_artist(long _Id_company_artist)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Id_company_artist == _Id_company_artist)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Rating multiple
        //
        public List<Music_song_default> fillByRating(long _Rating)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Rating == _Rating)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Duration multiple
        //
        public List<Music_song_default> fillByDuration(float _Duration)
        {
            // Exact float equality, as in getByDuration.
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Duration == _Duration)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Price multiple
        //
        public List<Music_song_default> fillByPrice(float _Price)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Price == _Price)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Royalties_level multiple
        //
        public List<Music_song_default> fillByRoyalties_level(long _Royalties_level)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Royalties_level == _Royalties_level)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Composed multiple
        //
        public List<Music_song_default> fillByComposed(long _Composed)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Composed == _Composed)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Trending_start multiple
        //
        public List<Music_song_default> fillByTrending_start(float _Trending_start)
        {
            // The Trending and Hype fill methods below also use exact float equality and return an
            // empty list when nothing matches.
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_start == _Trending_start)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Trending_grow multiple
        //
        public List<Music_song_default> fillByTrending_grow(float _Trending_grow)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_grow == _Trending_grow)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Trending_decrease multiple
        //
        public List<Music_song_default> fillByTrending_decrease(float _Trending_decrease)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_decrease == _Trending_decrease)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Trending_date_change multiple
        //
        public List<Music_song_default> fillByTrending_date_change(float _Trending_date_change)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_date_change == _Trending_date_change)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Trending_current multiple
        //
        public List<Music_song_default> fillByTrending_current(float _Trending_current)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Trending_current == _Trending_current)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Hype multiple
        //
        public List<Music_song_default> fillByHype(float _Hype)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Hype == _Hype)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Launch_date multiple
        //
        public List<Music_song_default> fillByLaunch_date(float _Launch_date)
        {
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Launch_date == _Launch_date)
                    lista.Add(o.Value);
            return lista;
        }
        //
        //  función de busqueda por Core_data multiple
        //
        public List<Music_song_default> fillByCore_data(string _Core_data)
        {
            // Same ordinal string comparison as fillByName; null matches null.
            List<Music_song_default> lista = new List<Music_song_default>();
            foreach (KeyValuePair<long, Music_song_default> o in datos)
                if (o.Value.Core_data == _Core_data)
                    lista.Add(o.Value);
            // The list holds the stored objects, so changing an element changes the record held in
            // datos.
            return lista;
        }
        //
    } //Music_song_defaultDAO
}//DAO
