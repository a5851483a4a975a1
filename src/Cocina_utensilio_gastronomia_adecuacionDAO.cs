/*
 * Stores Cocina_utensilio_gastronomia_adecuacion records in memory by Id and serves filtered,
 * sorted and per-field queries over them. save runs each record through its autoincrement with the
 * counter au, so records without an Id get the next free number and loaded Ids push the counter
 * past themselves; it then files the record under that Id. fill caches a list snapshot of the
 * values, which every write discards. The predicate-based queries read that snapshot, and the
 * getBy and fillBy methods scan the dictionary.
 */
using System;
using System.Collections.Generic;

namespace DAO
{

    //--------------------Cocina_utensilio_gastronomia_adecuacionDAO----------------------------
    //{"IndexDAOClass": "Cocina_utensilio_gastronomia_adecuacion", "tablaData": "Cocina_utensilio_gastronomia_adecuacion", "tabla": "Cocina_utensilio_gastronomia_adecuacion", "campos": ["Id", "Id_familia", "Id_gastronomia", "Adecuacion"], "typeCampos": ["long", "long", "long", "long"], "required": [false, true, true, false], "pk_multiple": [false, false, false, false], "autoincremental": [true, false, false, false], "fieldnumblocks": [2, 2, 2, 2], "fieldblocks": ["HEADER", "DATA", "DATA", "DATA"], "ingles": ["Id", "Id family", "Id gastronomy"], "tipos": ["long", "Cocina_utensilio_family", "Cooking_recipe", "Cocina_utensilio_gastronomia_adecuacionDAO"], "Method": "Dicctionary"}
    public class Cocina_utensilio_gastronomia_adecuacionDAO
    {
        public static bool blocked = false;
        public Dictionary<long, Cocina_utensilio_gastronomia_adecuacion> datos;
        public List<Cocina_utensilio_gastronomia_adecuacion> listaDatos;
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out. Example: starting at 1 and loading Ids 5, 0 and 3 in that order, 5
        /// raises au to 6, 0 is given Id 6 and au becomes 7, and 3 leaves it at 7.
        /// </summary>
        long au = 1;

        public Cocina_utensilio_gastronomia_adecuacionDAO()
        {
            this.datos = new Dictionary<long, Cocina_utensilio_gastronomia_adecuacion>();
        }

        //elimina todos los datos para liberar la memoria
        public void clear()
        {
            this.datos.Clear();
            this.listaDatos = null;
        }

        //añade todos los datos a este DAO lista
        public void load(List<Cocina_utensilio_gastronomia_adecuacion> tabla)
        {
            // Records go through save in list order, which matters because that order decides
            // which Id each Id-less record receives.
            if (tabla == null) return;

            foreach (Cocina_utensilio_gastronomia_adecuacion o in tabla)
            {
                this.save(o);
            }
        }

        private void autoincrement(Cocina_utensilio_gastronomia_adecuacion o)
        {
            this.au = o.autoincrement(this.au);
        }

        public void save(Cocina_utensilio_gastronomia_adecuacion o)
        {
            this.autoincrement(o);
            // Replaces any record already stored with the same Id. For example, saving a copy made
            // with the copy constructor overwrites the original's entry.
            this.datos[o.Id] = o;
            this.listaDatos = null;
        }

        public bool Delete(Cocina_utensilio_gastronomia_adecuacion o)
        {
            // Lookup is by Id only. An absent Id returns false and leaves the cache as it is.
            if (!this.datos.ContainsKey(o.Id)) return false;
            this.datos.Remove(o.Id);
            this.listaDatos = null;
            return true;
        }

        public Cocina_utensilio_gastronomia_adecuacion getByid(long _pk)
        {
            Cocina_utensilio_gastronomia_adecuacion o = null;
            // o stays null when the key is absent, so an unknown id returns null.
            this.datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Cocina_utensilio_gastronomia_adecuacion> fill()
        {
            if (this.listaDatos == null)
            {
                // Snapshot in dictionary enumeration order. The same list instance is returned
                // until a write clears it, so modifying it changes what later queries see.
                this.listaDatos = new List<Cocina_utensilio_gastronomia_adecuacion>(this.datos.Values);
            }
            return this.listaDatos;
        }

        //Devuelve la lista de todos los ids que cumplen el filtro
        public List<long> GetIdsList(System.Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            List<long> datosIds = new List<long>();
            this.fill();
            //Filtrar si es necesario
            List<Cocina_utensilio_gastronomia_adecuacion> o = null;
            // FindAll builds a new list; with a null predicate the loop reads the cached list
            // directly.
            if (pred != null)
                o = this.listaDatos.FindAll(pred);
            else
                o = this.listaDatos;
            foreach (Cocina_utensilio_gastronomia_adecuacion item in o)
            {
                datosIds.Add(item.Id);
            }
            return datosIds;
        }


        /// <summary>
        /// Shuffle overrides comp. Limits of 1 or more are applied after sorting.
        /// </summary>
        public List<Cocina_utensilio_gastronomia_adecuacion> FillData(System.Predicate<Cocina_utensilio_gastronomia_adecuacion> pred, Comparison<Cocina_utensilio_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Cocina_utensilio_gastronomia_adecuacion> datosTmp = new List<Cocina_utensilio_gastronomia_adecuacion>();
            if (pred != null)
            {
                this.fill();
                // With limit 1 and no ordering, Find returns the first match and stops, giving the
                // same row the general path would keep after trimming.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Cocina_utensilio_gastronomia_adecuacion o = this.listaDatos.Find(pred);
                    if (o != null)
                        datosTmp.Add(o);
                }
                else
                    datosTmp.AddRange(this.listaDatos.FindAll(pred));
            }
            else
            {
                datosTmp.AddRange(this.fill());
            }
            if (isShuffle)
            {
                Extensions.Shuffle<Cocina_utensilio_gastronomia_adecuacion>(datosTmp);
            }
            else if (comp != null)
            {
                datosTmp.Sort(comp);
            }
            // Example: limit 2 with 5 rows removes the 3 rows from index 2 on. A limit of 0, a
            // negative one such as the default -1, or one at or above the count keeps every row.
            if (limit > 0 && limit < datosTmp.Count)
            {
                datosTmp.RemoveRange(limit, datosTmp.Count - limit);
            }
            return datosTmp;
        }

        /// <summary>
        /// Callback type for UpdateData; it receives one stored record per call.
        /// </summary>
        public delegate void UpdateFunction(Cocina_utensilio_gastronomia_adecuacion obj);

        public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            this.fill();
            List<Cocina_utensilio_gastronomia_adecuacion> datosFiltrados = null;
            //Filtrar si es necesario
            if (pred != null)
                datosFiltrados = this.listaDatos.FindAll(pred);
            else
                datosFiltrados = this.listaDatos;
            // The filter runs even when the callback is null, in which case nothing else happens.
            // Otherwise each stored instance is passed to the callback and changed in place.
            if (_updateFunc != null)
            {
                foreach (Cocina_utensilio_gastronomia_adecuacion o in datosFiltrados)
                {
                    _updateFunc(o);
                }
            }
        }


        public void DeleteData(System.Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            this.fill();
            List<Cocina_utensilio_gastronomia_adecuacion> datosFiltrados = null;
            //Filtrar si es necesario
            if (pred != null)
                datosFiltrados = this.listaDatos.FindAll(pred);
            else
                datosFiltrados = this.listaDatos;
            // Each record's own Delete goes back through DAOExcel rather than removing entries
            // from datos here. The loop walks the list captured before it starts.
            foreach (Cocina_utensilio_gastronomia_adecuacion o in datosFiltrados)
            {
                o.Delete();
            }
        }

        //pk_multiple false [] false [] false [] false []
        //USERS Id_familia --> Cocina_utensilio_family.Id long
        public Cocina_utensilio_gastronomia_adecuacion getById_familia(long _Id_familia)
        {
            // Returns the first match in dictionary order, or null. When several records share the
            // value, the result depends on that order; getById_gastronomia and getByAdecuacion
            // follow the same rule.
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Id_familia == _Id_familia)
                    return item.Value;
            }
            return null;
        }

        //USERS Id_gastronomia --> Cooking_recipe.Id long
        public Cocina_utensilio_gastronomia_adecuacion getById_gastronomia(long _Id_gastronomia)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Id_gastronomia == _Id_gastronomia)
                    return item.Value;
            }
            return null;
        }

        //USERS Adecuacion --> Cocina_utensilio_gastronomia_adecuacion.Id long
        public Cocina_utensilio_gastronomia_adecuacion getByAdecuacion(long _Adecuacion)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Adecuacion == _Adecuacion)
                    return item.Value;
            }
            return null;
        }

        public List<Cocina_utensilio_gastronomia_adecuacion> fillById_familia(long _Id_familia)
        {
            // Collects every match into a new list, which is empty when none match; the cached
            // list is not used.
            List<Cocina_utensilio_gastronomia_adecuacion> listaOut = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Id_familia == _Id_familia)
                    listaOut.Add(item.Value);
            }
            return listaOut;
        }

        public List<Cocina_utensilio_gastronomia_adecuacion> fillById_gastronomia(long _Id_gastronomia)
        {
            List<Cocina_utensilio_gastronomia_adecuacion> listaOut = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Id_gastronomia == _Id_gastronomia)
                    listaOut.Add(item.Value);
            }
            return listaOut;
        }

        public List<Cocina_utensilio_gastronomia_adecuacion> fillByAdecuacion(long _Adecuacion)
        {
            List<Cocina_utensilio_gastronomia_adecuacion> listaOut = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (KeyValuePair<long, Cocina_utensilio_gastronomia_adecuacion> item in this.datos)
            {
                if (item.Value.Adecuacion == _Adecuacion)
                    listaOut.Add(item.Value);
            }
            return listaOut;
        }
    }
}
