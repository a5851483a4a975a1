/*
 * Holds Food_owned rows (Id, Id_savegame, Id_food and Quantity) and an in-memory table keyed by Id
 * that stores, queries and deletes them. Unlike Food_data, the columns here have setters. Id can
 * be set once while it is zero and is otherwise assigned by autoincrement during save. A header
 * read by fillTraductor must come before any parseData call, and formatData writes columns in the
 * same order as getColumnNames. Food_owneds copies results from DAOExcel.Food_owned into a plain
 * list.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using System.Collections.Concurrent;
    using DAO;

    

    /// <summary>
    /// Nombre: Food_owned .
    /// </summary>
    public class Food_owned:  DAOData
    {
        private long _Id;
        private long _Id_savegame;
        private long _Id_food;
        private long _Quantity;

        public Food_owned()
        {
        }

        /// <summary>
        /// Copies all four fields through o's getters, so o must not be null. Writing _Id directly
        /// skips the Id setter's rule.
        /// </summary>
        public Food_owned(Food_owned o)
        {
            _Id = o.Id;
            _Id_savegame = o.Id_savegame;
            _Id_food = o.Id_food;
            _Quantity = o.Quantity;
        }
        public long Id
        {
            get { return _Id; }
            // Id can move from 0 to a value once. Any later assignment throws ArgumentException,
            // even one with the current value. Setting Id before Save keeps that Id, because
            // autoincrement leaves nonzero Ids alone.
            set
            {
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    throw new ArgumentException( "no puedes cambiar el id una vez establecido",
                        "original");
                }
            }
        }
        public long Id_savegame
        {
            get { return _Id_savegame; }
            // These setters store the value without checks. When this object is the one held in
            // the table, the change shows in queries at once, without another save.
            set
            {
                _Id_savegame = value;
            }
        }
        public long Id_food
        {
            get { return _Id_food; }
            set
            {
                _Id_food = value;
            }
        }
        public long Quantity
        {
            get { return _Quantity; }
            set
            {
                _Quantity = value;
            }
        }
        
        public void Save()
        {
            DAOExcel.Food_owned.save(this);
        }
        public void Delete()
        {
            DAOExcel.Food_owned.Delete(this);
        }

        /// <summary>
        /// Slots 0 to 3 map Id, Id_savegame, Id_food and Quantity. A slot of -1 or beyond the row
        /// leaves that field unchanged. _Id is written directly, so the once-only rule of the Id
        /// setter does not apply here.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            string[] camposPadre = tsv.Split('\t');

            int i = 0; // este indice me ayuda a saber que campo estoy leyendo

            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Id = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Id_savegame = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Id_food = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Quantity = parselong(camposPadre[traductor[i]]);
            }
            i++;
        }

        /// <summary>
        /// A zero Id takes au and au + 1 is returned; an Id at or above au returns Id + 1. Example:
        /// au = 4 and Id 9 gives 10; next, Id 0 becomes 10 and 11 is returned.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }

        /// <summary>
        /// Each slot gets the first header position of its exact name, or -1; the order must match
        /// parseData.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] camposPadre = campos.Split('\t');
            List<string> lista = new List<string>(camposPadre);

            for (int i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }

            int w = 0; // este indice me ayuda a saber que campo estoy leyendo
            traductor[w] = lista.IndexOf("Id");
            w++;
            traductor[w] = lista.IndexOf("Id_savegame");
            w++;
            traductor[w] = lista.IndexOf("Id_food");
            w++;
            traductor[w] = lista.IndexOf("Quantity");
            w++;

        }

        /// <summary>
        /// Each value is followed by a tab, the last one too, matching the header from
        /// getColumnNames.
        /// </summary>
        public override string formatData()
        {
            StringBuilder dataform = new StringBuilder();

            dataform.Append(_Id);
            dataform.Append('\t');
            dataform.Append(_Id_savegame);
            dataform.Append('\t');
            dataform.Append(_Id_food);
            dataform.Append('\t');
            dataform.Append(_Quantity);
            dataform.Append('\t');
            return dataform.ToString();
        }

        public virtual string getColumnNames()
        {
            StringBuilder dataform = new StringBuilder();

            dataform.Append("Id");
            dataform.Append('\t');
            dataform.Append("Id_savegame");
            dataform.Append('\t');
            dataform.Append("Id_food");
            dataform.Append('\t');
            dataform.Append("Quantity");
            dataform.Append('\t');
            return dataform.ToString();
        }

    }
    /// <summary>
    /// Clase donde se guardan todos los objectos del la tabla Food_owned.
    /// </summary>
    public class Food_ownedDAO
    {
        /// <summary>
        /// One object per Id; saving under an existing Id replaces that entry.
        /// </summary>
        public Dictionary<long,Food_owned> datos; // listado de datos 
        public List<Food_owned> listaDatos; //Cache del Fill
        public const bool isReadOnly = false;
        /// <summary>
        /// Kept above every Id that save has seen; zero-Id rows draw from it.
        /// </summary>
        private long au = 1;
        public Food_ownedDAO()
        {
            datos = new Dictionary<long, Food_owned>();
        }
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }
        public void load(List<Food_owned> tabla)
        {
            if (tabla == null)
                return;
            foreach (var linea in tabla)
            {
                save(linea);
            }
        }
        

        private void autoincrement(Food_owned o)
        {
            au = o.autoincrement(au);
		}

        /// <summary>
        /// autoincrement must run before indexing, since a zero Id would otherwise be stored under
        /// key 0. Clearing the cache makes the next fill include this row.
        /// </summary>
        public void save(Food_owned o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Removes by Id only, whatever instance is stored under it; false when the Id is absent.
        /// </summary>
        public bool Delete(Food_owned o) // true if deleted
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        public Food_owned getByid(long _pk)
        {
            Food_owned ret = null;
            datos.TryGetValue(_pk, out ret);
            return ret;
        }

        public static bool blocked=false;

        /// <summary>
        /// Returns the shared cache, not a copy, rebuilt only after save, Delete or clear.
        /// </summary>
        public List<Food_owned> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }
        public List<long> GetIdsList(Predicate<Food_owned> pred)
        {
            var ret = new List<long>();
            fill();

            List<Food_owned> list = null;
            if (pred == null)
            {
                list = listaDatos;
            }
            else
            {
                list = listaDatos.FindAll(pred);
            }
            foreach (var obj in list)
            {
                ret.Add(obj.Id);
            }
            return ret;
        }
        /// <summary>
        /// With limit 1 and no ordering, Find returns the first match early. Otherwise matches are
        /// shuffled or sorted (shuffle wins over comp), then cut to limit when it is positive.
        /// </summary>
        public List<Food_owned> FillData(Predicate<Food_owned> pred, Comparison<Food_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            var ret = new List<Food_owned>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && !isShuffle && comp == null)
                {
                    var tmp = listaDatos.Find(pred);
                    if (tmp != null)
                    {
                        ret.Add(tmp);
                    }
                }
                else
                {
                    ret.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                ret.AddRange(fill());
            }
            if (isShuffle)
            {
                ret.Shuffle();
            }
            else if (comp != null)
            {
                ret.Sort(comp);
            }

            if (limit > 0 && limit < ret.Count)
            {
                ret.RemoveRange(limit, ret.Count - limit);
            }
            return ret;
        }
        public delegate void UpdateFunction(Food_owned obj);
        /// <summary>
        /// Callbacks get the stored objects themselves, so setting Id_savegame, Id_food or Quantity
        /// updates the table in place; setting a nonzero Id throws.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Food_owned> pred)
        {
            fill();

            List<Food_owned> lista = null;
            if (pred == null)
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll(pred);
            }
            if(_updateFunc!=null)
                foreach (var obj in lista)
                {
                    _updateFunc(obj);
                }
        }
        /// <summary>
        /// Matches are gathered first, then each object's Delete goes through DAOExcel.Food_owned.
        /// </summary>
        public void DeleteData(Predicate<Food_owned> pred)
        {
            fill();

            List<Food_owned> lista = null;
            if (pred == null)
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll(pred);
            }
            foreach (var obj in lista)
            {
                obj.Delete();
            }
        }

        // (buscarPor+Columna)
        //Primero loos By
        public Food_owned getById_savegame(long _Id_savegame)
        { 
            // Like each getBy method here, this returns the first row in dictionary order whose
            // column equals the argument, or null.
            foreach (var o in datos)
            {
                if (o.Value.Id_savegame == _Id_savegame)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_owned getById_food(long _Id_food)
        {
            foreach (var o in datos)
            {
                if (o.Value.Id_food == _Id_food)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_owned getByQuantity(long _Quantity)
        {
            foreach (var o in datos)
            {
                if (o.Value.Quantity == _Quantity)
                {
                    return o.Value;
                }
            }
            return null;
        }

        //Luego los fill
        public List<Food_owned> fillById_savegame(long _Id_savegame)
        {
            // Like each fillBy method here, this scans datos, not the cache, and returns a new
            // list, empty when nothing matches.
            var ret = new List<Food_owned>();
            foreach (var o in datos)
            {
                if (o.Value.Id_savegame == _Id_savegame)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_owned> fillById_food(long _Id_food)
        {
            var ret = new List<Food_owned>();
            foreach (var o in datos)
            {
                if (o.Value.Id_food == _Id_food)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_owned> fillByQuantity(long _Quantity)
        {
            var ret = new List<Food_owned>();
            foreach (var o in datos)
            {
                if (o.Value.Quantity == _Quantity)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }

    }

    public class Food_owneds : List<Food_owned>
    {
        public Food_owneds()
        {

        }
        public Food_owneds(int initsize) : base(initsize)
        {

        }
        /// <summary>
        /// Copies the table's current rows into this list; later table changes do not alter its
        /// membership.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Food_owned.fill());
        }

        public void FillData(Predicate<Food_owned> pred, Comparison<Food_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Food_owned.FillData(pred, comp, limit, isShuffle));
        }

    }

}
