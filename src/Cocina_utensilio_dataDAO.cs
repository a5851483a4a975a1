/*
 * Keeps Cocina_utensilio_data records in memory, keyed by Id, and answers lookups over them.
 * Records enter through load or save, which pass each one through its own autoincrement with the
 * running counter au before storing it under its Id; Delete and clear take records out. fill
 * builds a list snapshot of the stored values and caches it in listaDatos, and every write drops
 * that cache so the next read rebuilds it. The predicate queries (GetIdsList, FillData,
 * UpdateData, DeleteData) filter that snapshot, while the getBy and fillBy methods scan the
 * dictionary directly, one field at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    //--------------------Cocina_utensilio_dataDAO----------------------------
    public class Cocina_utensilio_dataDAO
    {
        public static bool blocked = false;
        /// <summary>
        /// Primary store. The key is the record's Id as read after autoincrement, so a later save
        /// with the same Id replaces the earlier record rather than adding a second one.
        /// </summary>
        public Dictionary<long, Cocina_utensilio_data> datos;
        /// <summary>
        /// Cached snapshot of datos.Values built by fill; null means stale. save, Delete and clear
        /// null it, and fill rebuilds it on demand. fill hands out this same list, so a caller that
        /// adds, removes or reorders its entries changes what later queries see until the next
        /// write.
        /// </summary>
        public List<Cocina_utensilio_data> listaDatos;
        public const bool isReadOnly = true;
        /// <summary>
        /// Running counter handed to each record's autoincrement in save and replaced by whatever
        /// that call returns. It starts at 1 and is only ever reassigned there; clear leaves it
        /// alone.
        /// </summary>
        long au = 1;

        public Cocina_utensilio_dataDAO()
        {
            // datos is created once here and this class never replaces it afterwards; clear
            // empties it in place.
            this.datos = new Dictionary<long, Cocina_utensilio_data>();
        }

        /// <summary>
        /// Empties the store and drops the cached list. au keeps its value, so the next save still
        /// passes the old counter to autoincrement.
        /// </summary>
        public void clear()
        {
            this.datos.Clear();
            this.listaDatos = null;
        }

        /// <summary>
        /// Adds each record in list order through save. A null list is a no-op, and records sharing
        /// an Id leave only the last one stored.
        /// </summary>
        public void load(List<Cocina_utensilio_data> tabla)
        {
            if (tabla == null)
                return;
            foreach (Cocina_utensilio_data o in tabla)
                this.save(o);
        }

        private void autoincrement(Cocina_utensilio_data o)
        {
            this.au = o.autoincrement(this.au);
        }

        /// <summary>
        /// Runs autoincrement first so that o.Id is read only after that call, then invalidates the
        /// cached list so fill picks up the new record.
        /// </summary>
        public void save(Cocina_utensilio_data o)
        {
            this.autoincrement(o);
            // Indexer assignment replaces any record already stored under this Id instead of
            // throwing as Add would.
            this.datos[o.Id] = o;
            this.listaDatos = null;
        }

        /// <summary>
        /// Matches by Id only, so any object carrying the same Id removes the stored record even if
        /// it is a different instance. When the Id is absent it returns false and the cache is left
        /// intact.
        /// </summary>
        public bool Delete(Cocina_utensilio_data o)
        {
            if (this.datos.ContainsKey(o.Id))
            {
                this.datos.Remove(o.Id);
                this.listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// TryGetValue sets result to null when the key is missing, so an unknown id returns null
        /// instead of throwing.
        /// </summary>
        public Cocina_utensilio_data getByid(long _pk)
        {
            Cocina_utensilio_data result = null;
            this.datos.TryGetValue(_pk, out result);
            return result;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, and builds it from datos.Values only when
        /// the cache is null. Its order is the dictionary's enumeration order; nothing here sorts
        /// it.
        /// </summary>
        public List<Cocina_utensilio_data> fill()
        {
            if (this.listaDatos == null)
                this.listaDatos = this.datos.Values.ToList<Cocina_utensilio_data>();
            return this.listaDatos;
        }

        /// <summary>
        /// Calls fill only to make sure listaDatos exists. A null predicate selects every record,
        /// and an empty store gives an empty list.
        /// </summary>
        public List<long> GetIdsList(Predicate<Cocina_utensilio_data> pred)
        {
            List<long> list = new List<long>();
            this.fill();
            List<Cocina_utensilio_data> cocina_utensilio_dataList = null;
            cocina_utensilio_dataList = pred == null ? this.listaDatos : this.listaDatos.FindAll(pred);
            foreach (Cocina_utensilio_data cocina_utensilio_data in cocina_utensilio_dataList)
                list.Add(cocina_utensilio_data.Id);
            return list;
        }

        public List<Cocina_utensilio_data> FillData(
          Predicate<Cocina_utensilio_data> pred,
          Comparison<Cocina_utensilio_data> comp = null,
          int limit = -1,
          bool isShuffle = false)
        {
            // The result is always a fresh list, so callers may sort or trim it without touching
            // the cache.
            List<Cocina_utensilio_data> cocina_utensilio_dataList = new List<Cocina_utensilio_data>();
            // A null predicate skips filtering and copies the whole snapshot, even when limit is
            // 1.
            if (pred != null)
            {
                this.fill();
                // Fast path: with limit 1 and no ordering, Find stops at the first match instead
                // of collecting all matches with FindAll. It yields the same single row the
                // general path would keep after trimming.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Cocina_utensilio_data cocina_utensilio_data = this.listaDatos.Find(pred);
                    if (cocina_utensilio_data != null)
                        cocina_utensilio_dataList.Add(cocina_utensilio_data);
                }
                else
                    cocina_utensilio_dataList.AddRange(this.listaDatos.FindAll(pred));
            }
            else
                cocina_utensilio_dataList.AddRange(this.fill());
            // isShuffle takes precedence. When it is true, comp is ignored because of the else-if.
            if (isShuffle)
                Extensions.Shuffle<Cocina_utensilio_data>(cocina_utensilio_dataList);
            else if (comp != null)
                cocina_utensilio_dataList.Sort(comp);
            // Any positive limit is applied here after sorting or shuffling. Example: limit 3 on
            // 10 matches removes 7 rows and keeps 3. Limit 1 combined with comp or shuffle keeps
            // the first row after ordering.
            if (limit > 0 && limit < cocina_utensilio_dataList.Count)
                cocina_utensilio_dataList.RemoveRange(limit, cocina_utensilio_dataList.Count - limit);
            // A limit of 0 or below, including the default -1, never trims. A limit at or above
            // the row count also leaves the list as it is.
            return cocina_utensilio_dataList;
        }

        /// <summary>
        /// Runs the callback on each stored record matching pred, or on all records when pred is
        /// null. The callback gets the stored instances themselves, so its changes take effect in
        /// the store directly; nothing is re-keyed or re-cached afterwards. A null callback returns
        /// after filtering without touching any record.
        /// </summary>
        public void UpdateData(
          Cocina_utensilio_dataDAO.UpdateFunction _updateFunc,
          Predicate<Cocina_utensilio_data> pred)
        {
            this.fill();
            List<Cocina_utensilio_data> cocina_utensilio_dataList = null;
            cocina_utensilio_dataList = pred == null ? this.listaDatos : this.listaDatos.FindAll(pred);
            if (_updateFunc == null)
                return;
            foreach (Cocina_utensilio_data _Item in cocina_utensilio_dataList)
                _updateFunc(_Item);
        }

        /// <summary>
        /// Calls each matching record's own Delete rather than removing entries from datos here;
        /// with a null predicate every record in the snapshot is visited. The loop walks the list
        /// captured before it starts, so reassigning listaDatos during the loop does not change
        /// which records are visited.
        /// </summary>
        public void DeleteData(Predicate<Cocina_utensilio_data> pred)
        {
            this.fill();
            List<Cocina_utensilio_data> cocina_utensilio_dataList = null;
            cocina_utensilio_dataList = pred == null ? this.listaDatos : this.listaDatos.FindAll(pred);
            foreach (Cocina_utensilio_data cocina_utensilio_data in cocina_utensilio_dataList)
                cocina_utensilio_data.Delete();
        }

        /// <summary>
        /// Linear scan in dictionary enumeration order that returns the first record whose Traction
        /// equals the argument, or null when none does. Both sides are widened to double before the
        /// exact comparison.
        /// </summary>
        public Cocina_utensilio_data getByTraction(float _Traction)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if ((double)dato.Value.Traction == (double)_Traction)
                    return dato.Value;
            }
            return null;
        }

        /// <summary>
        /// Same first-match scan as getByTraction, applied to Price.
        /// </summary>
        public Cocina_utensilio_data getByPrice(float _Price)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if ((double)dato.Value.Price == (double)_Price)
                    return dato.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns the first record whose Name compares equal to _Name with ==, or null when none
        /// does.
        /// </summary>
        public Cocina_utensilio_data getByName(string _Name)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Name == _Name)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByImage(string _Image)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Image == _Image)
                    return dato.Value;
            }
            return null;
        }

        /// <summary>
        /// The long-valued getBy methods from here down share one pattern: exact equality, first
        /// hit wins, null when nothing matches. If several records share a value, which one is
        /// returned depends on dictionary order.
        /// </summary>
        public Cocina_utensilio_data getByMin_level(long _Min_level)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_level == _Min_level)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByMin_house(long _Min_house)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_house == _Min_house)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByMin_cooking_desk(long _Min_cooking_desk)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_cooking_desk == _Min_cooking_desk)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByReq_talent(long _Req_talent)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Req_talent == _Req_talent)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getById_family(long _Id_family)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Id_family == _Id_family)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByTipo_uso(long _Tipo_uso)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Tipo_uso == _Tipo_uso)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getByPrevious_utensilio(long _Previous_utensilio)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Previous_utensilio == _Previous_utensilio)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getBySize(long _Size)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Size == _Size)
                    return dato.Value;
            }
            return null;
        }

        public Cocina_utensilio_data getById_companyia(long _Id_companyia)
        {
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Id_companyia == _Id_companyia)
                    return dato.Value;
            }
            return null;
        }

        /// <summary>
        /// The fillBy methods collect every match into a new list instead of stopping at the first;
        /// an empty list, never null, means no match. They read datos directly and neither use nor
        /// rebuild the listaDatos cache.
        /// </summary>
        public List<Cocina_utensilio_data> fillByTraction(float _Traction)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if ((double)dato.Value.Traction == (double)_Traction)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByPrice(float _Price)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if ((double)dato.Value.Price == (double)_Price)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByName(string _Name)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Name == _Name)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByImage(string _Image)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Image == _Image)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByMin_level(long _Min_level)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_level == _Min_level)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByMin_house(long _Min_house)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_house == _Min_house)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByMin_cooking_desk(long _Min_cooking_desk)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Min_cooking_desk == _Min_cooking_desk)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByReq_talent(long _Req_talent)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Req_talent == _Req_talent)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillById_family(long _Id_family)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Id_family == _Id_family)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByTipo_uso(long _Tipo_uso)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Tipo_uso == _Tipo_uso)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillByPrevious_utensilio(long _Previous_utensilio)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Previous_utensilio == _Previous_utensilio)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillBySize(long _Size)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Size == _Size)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        public List<Cocina_utensilio_data> fillById_companyia(long _Id_companyia)
        {
            List<Cocina_utensilio_data> cocina_utensilioDataList = new List<Cocina_utensilio_data>();
            foreach (KeyValuePair<long, Cocina_utensilio_data> dato in this.datos)
            {
                if (dato.Value.Id_companyia == _Id_companyia)
                    cocina_utensilioDataList.Add(dato.Value);
            }
            return cocina_utensilioDataList;
        }

        /// <summary>
        /// Callback type for UpdateData; it receives one stored record per call.
        /// </summary>
        public delegate void UpdateFunction(Cocina_utensilio_data obj);
    }
}
