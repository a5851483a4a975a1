/*
 * Holds Food_data rows as read-only objects, along with an in-memory table that stores them by Id
 * and answers queries over them. Rows arrive as tab-separated lines. fillTraductor reads the
 * header into a slot-to-column map, and parseData uses that map to fill each row's fields, so the
 * header must be handled first. Food_dataDAO.save settles Ids through Food_data.autoincrement and
 * keeps a list cache that every change discards. formatData and getColumnNames write the same
 * twelve fields in the same order, and Food_datas copies query results from DAOExcel.Food_data
 * into a plain list.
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
    /// Nombre: Food_data .
    /// </summary>
    public class Food_data:  DAOData
    {
        /// <summary>
        /// The fields have getters only. After construction they change only through the copy
        /// constructor, parseData, and autoincrement (for _Id).
        /// </summary>
        private long _Id;
        private long _Type;
        private float _Price;
        private float _Hunger_reward;
        private long _Level;
        private long _House;
        private long _Motivation;
        private string _Name;
        private long _Endless;
        private long _Solid;
        private float _Energy_reward;
        private long _Season;

        public Food_data()
        {
        }

        /// <summary>
        /// Copies all twelve fields through o's getters, so o must not be null; Name ends up as the
        /// same string reference in both objects.
        /// </summary>
        public Food_data(Food_data o)
        {
            _Id = o.Id;
            _Type = o.Type;
            _Price = o.Price;
            _Hunger_reward = o.Hunger_reward;
            _Level = o.Level;
            _House = o.House;
            _Motivation = o.Motivation;
            _Name = o.Name;
            _Endless = o.Endless;
            _Solid = o.Solid;
            _Energy_reward = o.Energy_reward;
            _Season = o.Season;
        }
        public long Id
        {
            get { return _Id; }
            
        }
        public long Type
        {
            get { return _Type; }
        }
        public float Price
        {
            get { return _Price; }
            
        }
        public float Hunger_reward
        {
            get { return _Hunger_reward; }
        }
        public long Level
        {
            get { return _Level; }
            
        }
        public long  House
        {
            get { return _House; }
            
        }
        public long  Motivation
        {
            get { return _Motivation; }
        }
        public string  Name
        {
            get { return _Name; }
            
        }
        public long  Endless
        {
            get { return _Endless; }
            
        }
        public long  Solid
        {
            get { return _Solid; }
            
        }
        public float Energy_reward
        {
            get { return _Energy_reward; }
        }
        public long Season
        {
            get { return _Season; }
        }
        
        /// <summary>
        /// Passes this object to the shared table at DAOExcel.Food_data; nothing on the object
        /// itself is changed here.
        /// </summary>
        public void Save()
        {
            DAOExcel.Food_data.save(this);
        }
        public void Delete()
        {
            DAOExcel.Food_data.Delete(this);
        }

        /// <summary>
        /// Reads one tab-separated row. Slot i of traductor (0 = Id through 11 = Season, in
        /// fillTraductor's order) holds the row column for that field. A slot of -1, or an index
        /// past the row's last column, leaves the field unchanged, so missing columns keep earlier
        /// values or defaults. traductor needs at least twelve entries. Example: header
        /// "Name\tId\tPrice" gives slots 0=1, 2=2, 7=0; the row "Apple\t5\t2.5" then sets _Id from
        /// "5", _Price from "2.5" and _Name from "Apple", and leaves the rest untouched.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            string[] camposPadre = tsv.Split('\t');

            // i advances after every field, whether read or skipped, so each step stays aligned
            // with the same slot in fillTraductor.
            int i = 0; // este indice me ayuda a saber que campo estoy leyendo

            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Id = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Type = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Price = parsefloat(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Hunger_reward = parsefloat(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Level = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _House = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Motivation = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Name = parsestring(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Endless = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Solid = parselong(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Energy_reward = parsefloat(camposPadre[traductor[i]]);
            }
            i++;
            if (traductor[i] >= 0 && camposPadre.Length > traductor[i])
            {
                _Season = parselong(camposPadre[traductor[i]]);
            }
            i++;
        }

        /// <summary>
        /// Returns the next free Id for the table and assigns one if _Id is 0. A zero Id takes au
        /// and the caller gets au + 1. An Id at or above au pushes the counter to Id + 1. A lower
        /// Id leaves au unchanged. Example: starting at au = 1, rows with Ids 5, 0 and 3 give au =
        /// 6, then Id 6 with au = 7, then au stays 7.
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
        /// Resets every slot to -1, then stores, per field, the position of its exact,
        /// case-sensitive name in the header. IndexOf gives -1 when a name is absent and the first
        /// position when it repeats. The slot order here must match parseData's read order; a new
        /// column needs matching lines there, in formatData and in getColumnNames.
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
            traductor[w] = lista.IndexOf("Type");
            w++;
            traductor[w] = lista.IndexOf("Price");
            w++;
            traductor[w] = lista.IndexOf("Hunger_reward");
            w++;
            traductor[w] = lista.IndexOf("Level");
            w++;
            traductor[w] = lista.IndexOf("House");
            w++;
            traductor[w] = lista.IndexOf("Motivation");
            w++;
            traductor[w] = lista.IndexOf("Name");
            w++;
            traductor[w] = lista.IndexOf("Endless");
            w++;
            traductor[w] = lista.IndexOf("Solid");
            w++;
            traductor[w] = lista.IndexOf("Energy_reward");
            w++;
            traductor[w] = lista.IndexOf("Season");
            w++;

        }

        /// <summary>
        /// Writes the fields in slot order, each followed by a tab, the last one too. Splitting the
        /// line therefore gives a trailing empty element. The header from getColumnNames ends the
        /// same way, and no field name is empty, so no slot points at that element.
        /// </summary>
        public override string formatData()
        {
            StringBuilder dataform = new StringBuilder();

            dataform.Append(_Id);
            dataform.Append('\t');
            dataform.Append(_Type);
            dataform.Append('\t');
            dataform.Append(_Price);
            dataform.Append('\t');
            dataform.Append(_Hunger_reward);
            dataform.Append('\t');
            dataform.Append(_Level);
            dataform.Append('\t');
            dataform.Append(_House);
            dataform.Append('\t');
            dataform.Append(_Motivation);
            dataform.Append('\t');
            dataform.Append(_Name);
            dataform.Append('\t');
            dataform.Append(_Endless);
            dataform.Append('\t');
            dataform.Append(_Solid);
            dataform.Append('\t');
            dataform.Append(_Energy_reward);
            dataform.Append('\t');
            dataform.Append(_Season);
            dataform.Append('\t');
            return dataform.ToString();
        }

        /// <summary>
        /// Builds the header line that fillTraductor parses, with names in the same order as the
        /// values from formatData.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder dataform = new StringBuilder();

            dataform.Append("Id");
            dataform.Append('\t');
            dataform.Append("Type");
            dataform.Append('\t');
            dataform.Append("Price");
            dataform.Append('\t');
            dataform.Append("Hunger_reward");
            dataform.Append('\t');
            dataform.Append("Level");
            dataform.Append('\t');
            dataform.Append("House");
            dataform.Append('\t');
            dataform.Append("Motivation");
            dataform.Append('\t');
            dataform.Append("Name");
            dataform.Append('\t');
            dataform.Append("Endless");
            dataform.Append('\t');
            dataform.Append("Solid");
            dataform.Append('\t');
            dataform.Append("Energy_reward");
            dataform.Append('\t');
            dataform.Append("Season");
            dataform.Append('\t');
            return dataform.ToString();
        }

    }
    /// <summary>
    /// Clase donde se guardan todos los objectos del la tabla Food_data.
    /// </summary>
    public class Food_dataDAO
    {
        /// <summary>
        /// Main store keyed by Id, one object per Id; a later save under the same Id replaces the
        /// earlier object.
        /// </summary>
        public Dictionary<long,Food_data> datos; // listado de datos 
        /// <summary>
        /// Snapshot of datos.Values built by fill. Null means it must be rebuilt, and save, Delete
        /// and clear set it to null.
        /// </summary>
        public List<Food_data> listaDatos; //Cache del Fill
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out. It starts at 1 and only grows, always kept above every Id that save
        /// has seen.
        /// </summary>
        private long au = 1;
        public Food_dataDAO()
        {
            datos = new Dictionary<long, Food_data>();
        }
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// Saves rows in list order, so the Ids given to zero-Id rows depend on the rows before
        /// them; a null list does nothing.
        /// </summary>
        public void load(List<Food_data> tabla)
        {
            if (tabla == null)
                return;
            foreach (var linea in tabla)
            {
                save(linea);
            }
        }
        

        private void autoincrement(Food_data o)
        {
            au = o.autoincrement(au);
		}

        /// <summary>
        /// The Id must be settled before it is used as the key, so autoincrement runs first.
        /// Example: with au = 1, a zero-Id row gets key 1; a later row with explicit Id 1 then
        /// replaces it.
        /// </summary>
        public void save(Food_data o)
        {
            autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Matches on o.Id only, so it removes whatever object is stored under that Id, even a
        /// different instance.
        /// </summary>
        public bool Delete(Food_data o) // true if deleted
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        public Food_data getByid(long _pk)
        {
            Food_data ret = null;
            datos.TryGetValue(_pk, out ret);
            return ret;
        }

        public static bool blocked=false;

        /// <summary>
        /// Returns the cache itself, not a copy, until the next save, Delete or clear. Rows come in
        /// the dictionary's enumeration order.
        /// </summary>
        public List<Food_data> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }
        /// <summary>
        /// A null predicate returns the Ids of all rows; otherwise only the matching ones, in cache
        /// order.
        /// </summary>
        public List<long> GetIdsList(Predicate<Food_data> pred)
        {
            var ret = new List<long>();
            fill();

            List<Food_data> list = null;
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
        /// A null pred selects every row. With limit 1, no comparer and no shuffle, Find stops at
        /// the first match instead of collecting all. Otherwise matches are shuffled when isShuffle
        /// is set (comp is then ignored), or sorted by comp, and only then cut to limit; a limit of
        /// 0 or less means no cut. Example: 10 matches with limit 3 gives RemoveRange(3, 7),
        /// keeping the first three after ordering. A new list is returned each time.
        /// </summary>
        public List<Food_data> FillData(Predicate<Food_data> pred, Comparison<Food_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            var ret = new List<Food_data>();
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
        public delegate void UpdateFunction(Food_data obj);
        /// <summary>
        /// Runs the callback on each matching stored object, or on all when pred is null; these are
        /// the objects held in datos, not copies. A null callback does nothing.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Food_data> pred)
        {
            fill();

            List<Food_data> lista = null;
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
        /// Collects the matches before deleting, then calls each object's own Delete, which goes
        /// through DAOExcel.Food_data rather than this instance.
        /// </summary>
        public void DeleteData(Predicate<Food_data> pred)
        {
            fill();

            List<Food_data> lista = null;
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
        public Food_data getByType(long _Type)
        {
            // Like every getBy method below, this scans datos in dictionary order and returns the
            // first row whose column equals the argument, or null when none does.
            foreach (var o in datos)
            {
                if (o.Value.Type == _Type)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByPrice(float _Price)
        {
            // Float columns compare with exact ==, so a value computed by arithmetic can differ in
            // its last bits from the stored one and find no row.
            foreach (var o in datos)
            {
                if (o.Value.Price == _Price)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByHunger_reward(float _Hunger_reward)
        {
            foreach (var o in datos)
            {
                if (o.Value.Hunger_reward == _Hunger_reward)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByLevel(long _Level)
        {
            foreach (var o in datos)
            {
                if (o.Value.Level == _Level)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByHouse(long _House)
        {
            foreach (var o in datos)
            {
                if (o.Value.House == _House)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByMotivation(long _Motivation)
        {
            foreach (var o in datos)
            {
                if (o.Value.Motivation == _Motivation)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByName(string _Name)
        {
            // Uses string ==, which compares contents with case sensitivity; a null argument
            // matches rows whose Name was never set.
            foreach (var o in datos)
            {
                if (o.Value.Name == _Name)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByEndless(long _Endless)
        {
            foreach (var o in datos)
            {
                if (o.Value.Endless == _Endless)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getBySolid(long _Solid)
        {
            foreach (var o in datos)
            {
                if (o.Value.Solid == _Solid)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getByEnergy_reward(float _Energy_reward)
        {
            foreach (var o in datos)
            {
                if (o.Value.Energy_reward == _Energy_reward)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Food_data getBySeason(long _Season)
        { 
            foreach (var o in datos)
            {
                if (o.Value.Season == _Season)
                {
                    return o.Value;
                }
            }
            return null;
        }

        //Luego los fill
        public List<Food_data> fillByType(long _Type)
        {
            // Like every fillBy method below, this reads datos directly rather than the cache and
            // returns a new list of all matches, empty when none.
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Type == _Type)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByPrice(float _Price)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Price == _Price)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByHunger_reward(float _Hunger_reward)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Hunger_reward == _Hunger_reward)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByLevel(long _Level)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Level == _Level)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByHouse(long _House)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.House == _House)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByMotivation(long _Motivation)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Motivation == _Motivation)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        
        public List<Food_data> fillByName(string _Name)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Name == _Name)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        
        public List<Food_data> fillByEndless(long _Endless)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Endless == _Endless)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillBySolid(long _Solid)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Solid == _Solid)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillByEnergy_reward(float _Energy_reward)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Energy_reward == _Energy_reward)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }
        public List<Food_data> fillBySeason(long _Season)
        {
            var ret = new List<Food_data>();
            foreach (var o in datos)
            {
                if (o.Value.Season == _Season)
                {
                    ret.Add(o.Value);
                }
            }
            return ret;
        }

    }

    public class Food_datas : List<Food_data>
    {
        public Food_datas()
        {

        }
        public Food_datas(int initsize) : base(initsize)
        {

        }
        /// <summary>
        /// Replaces this list's contents with the table's current rows; later saves or deletions in
        /// the table do not change which objects this list holds.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Food_data.fill());
        }

        /// <summary>
        /// Same arguments and ordering rules as the table's FillData; this list is cleared and
        /// refilled with that result.
        /// </summary>
        public void FillData(Predicate<Food_data> pred, Comparison<Food_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Food_data.FillData(pred, comp, limit, isShuffle));
        }

    }

}
