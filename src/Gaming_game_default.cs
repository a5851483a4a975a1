/*
 * Holds one read-only game template record loaded from a tab-separated row. It uses the same
 * header-mapped parsing as Gaming_game, but with 15 fields: it drops Edition, State,
 * Trending_current, Sales, Id_savegame, Num_types_video_done and Id_default. Properties only have
 * getters, so the state changes only through parseData, the copy constructor, and autoincrement's
 * id assignment. fillTraductor must run on the header line before parseData uses the map it fills.
 * formatData and getColumnNames write rows and headers in that same order. Save and Delete pass
 * the instance to DAOExcel.Gaming_game_default.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
    public class Gaming_game_default : DAOData
    {
        /// <summary>
        /// Zero marks an unassigned id. Only autoincrement assigns one in that state, and parseData
        /// can overwrite it at any time.
        /// </summary>
        long _Id;

        string _Name;

        long _Id_genre;

        long _Id_platform;

        float _Anounce_date;

        float _Launch_date;

        float _Retire_date;

        long _Hype;

        long _Rating;

        float _Trending_start;

        float _Trending_grow;

        float _Trending_decrease;

        float _Trending_date_change;

        float _Price;

        long _Id_company;

        public Gaming_game_default ()
        {

        }

        /// <summary>
        /// Copies all 15 fields through the getters, including Id, so both objects report the same
        /// id.
        /// </summary>
        public Gaming_game_default (Gaming_game_default o)
        {
            _Id = o.Id;
            _Name = o.Name;
            _Id_genre = o.Id_genre;
            _Id_platform = o.Id_platform;
            _Anounce_date = o.Anounce_date;
            _Launch_date = o.Launch_date;
            _Retire_date = o.Retire_date;
            _Hype = o.Hype;
            _Rating = o.Rating;
            _Trending_start = o.Trending_start;
            _Trending_grow = o.Trending_grow;
            _Trending_decrease = o.Trending_decrease;
            _Trending_date_change = o.Trending_date_change;
            _Price = o.Price;
            _Id_company = o.Id_company;
        }

        /// <summary>
        /// Unlike Gaming_game, this class has no Id setter and no write-once check. Code outside
        /// this class cannot change any field once the record is loaded.
        /// </summary>
        public long Id {
            get {
                return _Id;
            }
        }

        public string Name {
            get {
                return _Name;
            }
        }

        public long Id_genre {
            get {
                return _Id_genre;
            }
        }

        public long Id_platform {
            get {
                return _Id_platform;
            }
        }

        public float Anounce_date {
            get {
                return _Anounce_date;
            }
        }

        public float Launch_date {
            get {
                return _Launch_date;
            }
        }

        public float Retire_date {
            get {
                return _Retire_date;
            }
        }

        public long Hype {
            get {
                return _Hype;
            }
        }

        public long Rating {
            get {
                return _Rating;
            }
        }

        public float Trending_start {
            get {
                return _Trending_start;
            }
        }

        public float Trending_grow {
            get {
                return _Trending_grow;
            }
        }

        public float Trending_decrease {
            get {
                return _Trending_decrease;
            }
        }

        public float Trending_date_change {
            get {
                return _Trending_date_change;
            }
        }

        public float Price {
            get {
                return _Price;
            }
        }

        public long Id_company {
            get {
                return _Id_company;
            }
        }

        /// <summary>
        /// Hands this instance to DAOExcel.Gaming_game_default.save; this class does no storage
        /// work itself.
        /// </summary>
        public void Save ()
        {
            DAOExcel.Gaming_game_default.save (this);
        }

        /// <summary>
        /// Hands this instance to DAOExcel.Gaming_game_default.Delete.
        /// </summary>
        public void Delete ()
        {
            DAOExcel.Gaming_game_default.Delete (this);
        }

        /// <summary>
        /// Same slot rule as Gaming_game.parseData, but over 15 slots in this class's own order.
        /// traductor must have at least 15 entries. A field whose slot is -1, or beyond this line's
        /// column count, keeps its previous value.
        /// </summary>
        public override void parseData (string tsv, int[] traductor)
        {
            string[] campo = tsv.Split ('\t');
            int a = 0;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Name = parsestring (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_genre = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_platform = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Anounce_date = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Launch_date = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Retire_date = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Hype = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Rating = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Trending_start = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Trending_grow = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Trending_decrease = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Trending_date_change = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Price = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_company = parselong (campo [traductor [a]]);
            }
            // a finishes at 15. The slot order here must match fillTraductor, formatData and
            // getColumnNames exactly. Slot numbers differ from Gaming_game's from Anounce_date
            // onward, so a map filled by one class cannot be reused for the other.
            a++;
        }

        /// <summary>
        /// Same counter rule as Gaming_game.autoincrement. Example with au = 10: an unassigned
        /// record takes Id 10 and 11 is returned. A record with Id 12 returns 13. A record with Id
        /// 4 returns 10.
        /// </summary>
        public long autoincrement (long au)
        {
            if (_Id == 0) {
                _Id = au++;
            } else if (_Id >= au) {
                au = _Id + 1;
            }

            return au;
        }

        /// <summary>
        /// Resets all slots to -1, then stores the first exact, case-sensitive position of each of
        /// the 15 header names, or -1 when a name is missing.
        /// </summary>
        public override void fillTraductor (string campos, int[] traductor)
        {
            string[] campo = campos.Split ('\t');
            List<string> lista = new List<string> (campo);

            for (int i = 0; i < traductor.Length; i++) {
                traductor [i] = -1;
            }

            int a = 0;

            traductor [a] = lista.IndexOf ("Id");
            a++;

            traductor [a] = lista.IndexOf ("Name");
            a++;

            traductor [a] = lista.IndexOf ("Id_genre");
            a++;

            traductor [a] = lista.IndexOf ("Id_platform");
            a++;

            traductor [a] = lista.IndexOf ("Anounce_date");
            a++;

            traductor [a] = lista.IndexOf ("Launch_date");
            a++;

            traductor [a] = lista.IndexOf ("Retire_date");
            a++;

            traductor [a] = lista.IndexOf ("Hype");
            a++;

            traductor [a] = lista.IndexOf ("Rating");
            a++;

            traductor [a] = lista.IndexOf ("Trending_start");
            a++;

            traductor [a] = lista.IndexOf ("Trending_grow");
            a++;

            traductor [a] = lista.IndexOf ("Trending_decrease");
            a++;

            traductor [a] = lista.IndexOf ("Trending_date_change");
            a++;

            traductor [a] = lista.IndexOf ("Price");
            a++;

            traductor [a] = lista.IndexOf ("Id_company");
            a++;
        }

        /// <summary>
        /// Writes the 15 fields in slot order, each followed by a tab, including one after the last
        /// field. Float fields are formatted with the current culture, and a null _Name leaves its
        /// column empty.
        /// </summary>
        public override string formatData ()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder ();
            stringBuilder.Append (_Id);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Name);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_genre);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_platform);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Anounce_date);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Launch_date);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Retire_date);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Hype);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Rating);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Trending_start);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Trending_grow);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Trending_decrease);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Trending_date_change);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Price);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_company);
            stringBuilder.Append ('\t');
            return stringBuilder.ToString ();
        }

        /// <summary>
        /// Header line matching formatData column for column. Fed to fillTraductor, it maps slot k
        /// to column k.
        /// </summary>
        public virtual string getColumnNames ()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder ();
            stringBuilder.Append ("Id");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Name");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_genre");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_platform");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Anounce_date");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Launch_date");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Retire_date");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Hype");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Rating");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Trending_start");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Trending_grow");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Trending_decrease");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Trending_date_change");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Price");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_company");
            stringBuilder.Append ('\t');
            return stringBuilder.ToString ();
        }
    }
}
