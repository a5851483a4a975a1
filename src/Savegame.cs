/*
 * Holds one save-game record as 18 private fields and moves it to and from tab-separated text.
 * fillTraductor turns a header line into a slot-to-column map, and parseData then uses that map to
 * pick each field out of a data row whatever the column order in the file. formatData and
 * getColumnNames write the row and the header in one fixed order. autoincrement gives an Id-less
 * record the next number from a counter held by the caller, and Save and Delete pass the object on
 * to DAOExcel.Savegame. Id can be set only once through its property, while parseData, the copy
 * constructor and autoincrement write the field directly.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace DAO
{


    /// <summary>
    /// This class represents the object of Savegame table.
    /// </summary>
    public class Savegame : DAOData
    {
        //--------------  Local Copy of Data  -----------------

        private long _Id;
        /// <summary>
        /// Current_date, Money, Work_hours and Study_hours are the float columns. parseData reads
        /// them with parsefloat, and every other field is read with parselong or parsestring
        /// according to its type.
        /// </summary>
        private float _Current_date;
        private string _Save_date;
        private string _Name;
        private float _Money;
        private long _House;
        private float _Work_hours;
        private float _Study_hours;
        private long _Study_times;
        private long _Last_week;
        private long _Last_month;
        /// <summary>
        /// Tutorial, Save_date, Name and Random_hash are plain strings that stay null on a new
        /// object until they are set or parsed.
        /// </summary>
        private string _Tutorial;
        private long _Id_archienemigo;
        private long _Arrow_times;
        private long _Unpayed;
        private long _Db_version;
        private string _Random_hash;
        private long _Cards_awarded;


        //--------------  Constructors  -----------------

        /// <summary>
        /// Constructor, it does nothing.
        /// </summary>
        public Savegame() { }

        /// <summary>
        /// Constructor for copying, creates an exact copy of the parameter object.
        /// </summary>
        /// <param name="o">objeto a copiar</param>
        public Savegame(Savegame o)
        {
            // Copies through the public getters but writes the backing _Id field directly. The
            // copy therefore keeps the source Id even though the Id setter would refuse a second
            // assignment. Strings are shared references, which strings being immutable makes
            // harmless.
            _Id = o.Id;
            _Current_date = o.Current_date;
            _Save_date = o.Save_date;
            _Name = o.Name;
            _Money = o.Money;
            _House = o.House;
            _Work_hours = o.Work_hours;
            _Study_hours = o.Study_hours;
            _Study_times = o.Study_times;
            _Last_week = o.Last_week;
            _Last_month = o.Last_month;
            _Tutorial = o.Tutorial;
            _Id_archienemigo = o.Id_archienemigo;
            _Arrow_times = o.Arrow_times;
            _Unpayed = o.Unpayed;
            _Db_version = o.Db_version;
            _Random_hash = o.Random_hash;
            _Cards_awarded = o.Cards_awarded;

        }

        //--------------  Properties  -----------------

        //PK property

        /// <summary>
        /// Id property
        /// </summary>
        public long Id
        {
            // Returns 0 for a record that has not yet been given an Id by the setter, parseData or
            // autoincrement.
            get
            {
                return _Id;
            }
            set
            {
                // Id can be written once: assignment succeeds only while the stored value is 0,
                // and any later set throws ArgumentException, even one with the same value.
                // Setting 0 on a fresh object leaves it at 0 and still allows a later set.
                if (_Id== 0)
                    _Id= value;
                else
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
        }

        //Writable properties

        /// <summary>
        /// Current_date property
        /// </summary>
        public float Current_date
        {
            // This and the following properties store whatever is assigned, with no range, sign or
            // null check.
            get { return this._Current_date; }
            set
            {
                this._Current_date = value;
            }
        }
        /// <summary>
        /// Save_date property
        /// </summary>
        public string Save_date
        {
            get { return this._Save_date; }
            set
            {
                this._Save_date = value;
            }
        }
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set
            {
                this._Name = value;
            }
        }
        /// <summary>
        /// Money property
        /// </summary>
        public float Money
        {
            get { return this._Money; }
            set
            {
                this._Money = value;
            }
        }
        /// <summary>
        /// House property
        /// </summary>
        public long House
        {
            get { return this._House; }
            set
            {
                this._House = value;
            }
        }
        /// <summary>
        /// Work_hours property
        /// </summary>
        public float Work_hours
        {
            get { return this._Work_hours; }
            set
            {
                this._Work_hours = value;
            }
        }
        /// <summary>
        /// Study_hours property
        /// </summary>
        public float Study_hours
        {
            get { return this._Study_hours; }
            set
            {
                this._Study_hours = value;
            }
        }
        /// <summary>
        /// Study_times property
        /// </summary>
        public long Study_times
        {
            get { return this._Study_times; }
            set
            {
                this._Study_times = value;
            }
        }
        /// <summary>
        /// Last_week property
        /// </summary>
        public long Last_week
        {
            get { return this._Last_week; }
            set
            {
                this._Last_week = value;
            }
        }
        /// <summary>
        /// Last_month property
        /// </summary>
        public long Last_month
        {
            get { return this._Last_month; }
            set
            {
                this._Last_month = value;
            }
        }
        /// <summary>
        /// Tutorial property
        /// </summary>
        public string Tutorial
        {
            get { return this._Tutorial; }
            set
            {
                this._Tutorial = value;
            }
        }
        /// <summary>
        /// Id_archienemigo property
        /// </summary>
        public long Id_archienemigo
        {
            get { return this._Id_archienemigo; }
            set
            {
                this._Id_archienemigo = value;
            }
        }
        /// <summary>
        /// Arrow_times property
        /// </summary>
        public long Arrow_times
        {
            get { return this._Arrow_times; }
            set
            {
                this._Arrow_times = value;
            }
        }
        /// <summary>
        /// Unpayed property
        /// </summary>
        public long Unpayed
        {
            get { return this._Unpayed; }
            set
            {
                this._Unpayed = value;
            }
        }
        /// <summary>
        /// Db_version property
        /// </summary>
        public long Db_version
        {
            get { return this._Db_version; }
            set
            {
                this._Db_version = value;
            }
        }
        /// <summary>
        /// Random_hash property
        /// </summary>
        public string Random_hash
        {
            get { return this._Random_hash; }
            set
            {
                this._Random_hash = value;
            }
        }
        /// <summary>
        /// Cards_awarded property
        /// </summary>
        public long Cards_awarded
        {
            get { return this._Cards_awarded; }
            set
            {
                this._Cards_awarded = value;
            }
        }



        //--------------  Write to database  -----------------


        /// <summary>
        /// Saves the current object to the table.
        /// </summary>
        public void Save()
        {
            // Persistence is handed entirely to DAOExcel.Savegame; this class holds no reference
            // to a table of its own.
            DAOExcel.Savegame.save(this);
        }

        /// <summary>
        /// Deletes the current object.
        /// </summary>
        public void Delete()
        {
            // Like Save, this only forwards the object; whether and how it is removed is decided
            // by DAOExcel.Savegame.
            DAOExcel.Savegame.Delete(this);
        }

        /// <summary>
        /// parse data from a tab separated string
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            // formatData ends every row with a tab, so splitting such a row gives one extra empty
            // element at the end. No traductor entry points at it when the header came from
            // getColumnNames.
            string[] datos = tsv.Split('\t');
            // i is the traductor slot for each field, in the same order fillTraductor fills: 0 is
            // Id, 1 is Current_date and so on up to 17 for Cards_awarded. traductor must therefore
            // hold at least 18 entries. A field is read only when its column was found (index not
            // -1) and the row is long enough to contain it. Otherwise the field keeps its previous
            // value, which is 0 or null on a new object.
            int i = 0;
            //Field Id
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Id = parselong(datos[traductor[i]]);
            // _Id is assigned directly rather than through the Id property, so parsing skips the
            // write-once check and overwrites any Id the object already had.
            i++;
            //Field Current_date
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Current_date = parsefloat(datos[traductor[i]]);
            // With the map built from a header of Name, Id, Money, the row Bob, 7, 12.5 sets Id
            // from 7, Name from Bob and Money from 12.5, and leaves the other fifteen fields as
            // they were.
            i++;
            //Field Save_date
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Save_date = parsestring(datos[traductor[i]]);
            i++;
            //Field Name
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Name = parsestring(datos[traductor[i]]);
            i++;
            //Field Money
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Money = parsefloat(datos[traductor[i]]);
            i++;
            //Field House
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._House = parselong(datos[traductor[i]]);
            i++;
            //Field Work_hours
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Work_hours = parsefloat(datos[traductor[i]]);
            i++;
            //Field Study_hours
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Study_hours = parsefloat(datos[traductor[i]]);
            i++;
            //Field Study_times
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Study_times = parselong(datos[traductor[i]]);
            i++;
            //Field Last_week
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Last_week = parselong(datos[traductor[i]]);
            i++;
            //Field Last_month
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Last_month = parselong(datos[traductor[i]]);
            i++;
            //Field Tutorial
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Tutorial = parsestring(datos[traductor[i]]);
            i++;
            //Field Id_archienemigo
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Id_archienemigo = parselong(datos[traductor[i]]);
            i++;
            //Field Arrow_times
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Arrow_times = parselong(datos[traductor[i]]);
            i++;
            //Field Unpayed
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Unpayed = parselong(datos[traductor[i]]);
            i++;
            //Field Db_version
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Db_version = parselong(datos[traductor[i]]);
            i++;
            //Field Random_hash
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Random_hash = parsestring(datos[traductor[i]]);
            i++;
            //Field Cards_awarded
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Cards_awarded = parselong(datos[traductor[i]]);
            // After the last field i equals 18, the number of fields read; nothing uses it
            // afterwards.
            i++;
        }

        /// <summary>
        /// Hands out Ids from a counter owned by the caller. A record with Id 0 takes the current
        /// counter value and the counter moves up by one. A record that already has an Id pushes
        /// the counter past it when needed. With au 4, Id 0 becomes 4 and 5 is returned; Id 9
        /// returns 10; Id 2 returns 4 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            if (this._Id == 0)
                this._Id = au++;
            else if (_Id >= au)
                au = _Id + 1;
            // The result is the next free value; the caller must keep it and pass it back on the
            // following call, as Royalty_dataDAO does with its au field.
            return au;
        }

        /// <summary>
        /// Builds the map that parseData uses from a tab-separated header line. Every slot is first
        /// set to -1, so unmatched names and extra slots mean the column is absent. Slot t then
        /// gets the zero-based header position of field t.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] camposSeparados = campos.Split('\t');
            // IndexOf is an exact, case-sensitive comparison that returns the first occurrence. A
            // duplicated header name therefore maps to its leftmost column, and a name with
            // different casing counts as absent.
            List<string> listaCampos= new List<string>(camposSeparados);
            //inicializa el traductor
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            //trata los campos del fichero
            int t= 0;
            //Campo Id
            traductor[t] = listaCampos.IndexOf("Id");
            // For a header of Name, Id, Money, slot 0 (Id) becomes 1, slot 3 (Name) becomes 0,
            // slot 4 (Money) becomes 2, and the other fifteen slots stay -1.
            t++;
            //Campo Current_date
            traductor[t] = listaCampos.IndexOf("Current_date");
            t++;
            //Campo Save_date
            traductor[t] = listaCampos.IndexOf("Save_date");
            t++;
            //Campo Name
            traductor[t] = listaCampos.IndexOf("Name");
            t++;
            //Campo Money
            traductor[t] = listaCampos.IndexOf("Money");
            t++;
            //Campo House
            traductor[t] = listaCampos.IndexOf("House");
            t++;
            //Campo Work_hours
            traductor[t] = listaCampos.IndexOf("Work_hours");
            t++;
            //Campo Study_hours
            traductor[t] = listaCampos.IndexOf("Study_hours");
            t++;
            //Campo Study_times
            traductor[t] = listaCampos.IndexOf("Study_times");
            t++;
            //Campo Last_week
            traductor[t] = listaCampos.IndexOf("Last_week");
            t++;
            //Campo Last_month
            traductor[t] = listaCampos.IndexOf("Last_month");
            t++;
            //Campo Tutorial
            traductor[t] = listaCampos.IndexOf("Tutorial");
            t++;
            //Campo Id_archienemigo
            traductor[t] = listaCampos.IndexOf("Id_archienemigo");
            t++;
            //Campo Arrow_times
            traductor[t] = listaCampos.IndexOf("Arrow_times");
            t++;
            //Campo Unpayed
            traductor[t] = listaCampos.IndexOf("Unpayed");
            t++;
            //Campo Db_version
            traductor[t] = listaCampos.IndexOf("Db_version");
            t++;
            //Campo Random_hash
            traductor[t] = listaCampos.IndexOf("Random_hash");
            t++;
            //Campo Cards_awarded
            traductor[t] = listaCampos.IndexOf("Cards_awarded");
            // Slot 17 is the last one written. A traductor shorter than 18 throws
            // IndexOutOfRangeException before reaching it, and a longer one keeps -1 in its extra
            // slots.
            t++;
        }

        /// <summary>
        /// Writes the 18 fields in the fixed order Id through Cards_awarded, each followed by a
        /// tab, so the row ends in a tab. A null string appends nothing and leaves that column
        /// empty. The order matches getColumnNames, so a header from that method read by
        /// fillTraductor maps each slot t to column t.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id);
            sb.Append('\t');
            // StringBuilder.Append formats a float with the current culture, so the decimal
            // separator written here follows the running machine's settings.
            sb.Append(_Current_date);
            sb.Append('\t');
            sb.Append(_Save_date);
            sb.Append('\t');
            sb.Append(_Name);
            sb.Append('\t');
            sb.Append(_Money);
            sb.Append('\t');
            sb.Append(_House);
            sb.Append('\t');
            sb.Append(_Work_hours);
            sb.Append('\t');
            sb.Append(_Study_hours);
            sb.Append('\t');
            sb.Append(_Study_times);
            sb.Append('\t');
            sb.Append(_Last_week);
            sb.Append('\t');
            sb.Append(_Last_month);
            sb.Append('\t');
            // String fields are written unescaped, so they must contain no tab or line break for
            // the row to split back into the same 18 columns.
            sb.Append(_Tutorial);
            sb.Append('\t');
            sb.Append(_Id_archienemigo);
            sb.Append('\t');
            sb.Append(_Arrow_times);
            sb.Append('\t');
            sb.Append(_Unpayed);
            sb.Append('\t');
            sb.Append(_Db_version);
            sb.Append('\t');
            sb.Append(_Random_hash);
            sb.Append('\t');
            sb.Append(_Cards_awarded);
            sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Produces the header that goes with formatData: the same 18 names in the same order, with
        /// a trailing tab. These are exactly the names fillTraductor searches for, so a file
        /// written with this header and formatData rows maps slot t to column t.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Current_date");
            sb.Append('\t');
            sb.Append("Save_date");
            sb.Append('\t');
            sb.Append("Name");
            sb.Append('\t');
            sb.Append("Money");
            sb.Append('\t');
            sb.Append("House");
            sb.Append('\t');
            sb.Append("Work_hours");
            sb.Append('\t');
            sb.Append("Study_hours");
            sb.Append('\t');
            sb.Append("Study_times");
            sb.Append('\t');
            sb.Append("Last_week");
            sb.Append('\t');
            sb.Append("Last_month");
            sb.Append('\t');
            sb.Append("Tutorial");
            sb.Append('\t');
            sb.Append("Id_archienemigo");
            sb.Append('\t');
            sb.Append("Arrow_times");
            sb.Append('\t');
            sb.Append("Unpayed");
            sb.Append('\t');
            sb.Append("Db_version");
            sb.Append('\t');
            sb.Append("Random_hash");
            sb.Append('\t');
            sb.Append("Cards_awarded");
            sb.Append('\t');
            return sb.ToString();
        }
    }
}
