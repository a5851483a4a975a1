/*
 * Holds one game record as typed fields and converts it to and from a tab-separated row whose
 * columns are located by header name. The caller first passes the header line to fillTraductor,
 * which fills a slot array with each field's column position. It then passes each data line with
 * that same array to parseData. formatData and getColumnNames produce a row and a header in one
 * shared fixed field order, so their output can be read back through the same two steps.
 * autoincrement hands out or advances a running id counter, and Save and Delete pass the record to
 * DAOExcel.Gaming_game.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
    public class Gaming_game : DAOData
    {
        /// <summary>
        /// Zero means "no id yet": the Id setter accepts a value only while this is 0, and
        /// autoincrement assigns a new id only in that case.
        /// </summary>
        long _Id;

        string _Name;

        long _Id_genre;

        long _Id_platform;

        long _Edition;

        long _State;

        float _Anounce_date;

        float _Launch_date;

        float _Retire_date;

        long _Hype;

        long _Rating;

        float _Trending_start;

        float _Trending_grow;

        float _Trending_decrease;

        float _Trending_date_change;

        float _Trending_current;

        long _Sales;

        float _Price;

        long _Id_savegame;

        /// <summary>
        /// Kept as text, unlike the numeric fields around it. parseData reads it with parsestring
        /// and formatData writes it back as it is, so this class never interprets its contents.
        /// </summary>
        string _Num_types_video_done;

        long _Id_default;

        long _Id_company;

        public Gaming_game ()
        {

        }

        /// <summary>
        /// Copies every field through the public getters, including Id, so the copy carries the
        /// same id as the source. Because _Id is written directly rather than through the Id
        /// setter, the copy needs no reset to 0 first.
        /// </summary>
        public Gaming_game (Gaming_game o)
        {
            _Id = o.Id;
            _Name = o.Name;
            _Id_genre = o.Id_genre;
            _Id_platform = o.Id_platform;
            _Edition = o.Edition;
            _State = o.State;
            _Anounce_date = o.Anounce_date;
            _Launch_date = o.Launch_date;
            _Retire_date = o.Retire_date;
            _Hype = o.Hype;
            _Rating = o.Rating;
            _Trending_start = o.Trending_start;
            _Trending_grow = o.Trending_grow;
            _Trending_decrease = o.Trending_decrease;
            _Trending_date_change = o.Trending_date_change;
            _Trending_current = o.Trending_current;
            _Sales = o.Sales;
            _Price = o.Price;
            _Id_savegame = o.Id_savegame;
            _Num_types_video_done = o.Num_types_video_done;
            _Id_default = o.Id_default;
            _Id_company = o.Id_company;
        }

        /// <summary>
        /// Write-once id: it can be set freely while unassigned, and any later assignment throws.
        /// </summary>
        public long Id {
            get {
                return _Id;
            }
            set {
                // The guard checks the current value, not the new one. Setting an id that is
                // already set to the same value still throws, and so does assigning 0 to a record
                // whose id is already set.
                if (_Id == 0) {
                    _Id = value;
                } else {
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
        }

        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        public long Id_genre {
            get {
                return _Id_genre;
            }
            set {
                _Id_genre = value;
            }
        }

        public long Id_platform {
            get {
                return _Id_platform;
            }
            set {
                _Id_platform = value;
            }
        }

        public long Edition {
            get {
                return _Edition;
            }
            set {
                _Edition = value;
            }
        }

        public long State {
            get {
                return _State;
            }
            set {
                _State = value;
            }
        }

        public float Anounce_date {
            get {
                return _Anounce_date;
            }
            set {
                _Anounce_date = value;
            }
        }

        public float Launch_date {
            get {
                return _Launch_date;
            }
            set {
                _Launch_date = value;
            }
        }

        public float Retire_date {
            get {
                return _Retire_date;
            }
            set {
                _Retire_date = value;
            }
        }

        public long Hype {
            get {
                return _Hype;
            }
            set {
                _Hype = value;
            }
        }

        public long Rating {
            get {
                return _Rating;
            }
            set {
                _Rating = value;
            }
        }

        public float Trending_start {
            get {
                return _Trending_start;
            }
            set {
                _Trending_start = value;
            }
        }

        public float Trending_grow {
            get {
                return _Trending_grow;
            }
            set {
                _Trending_grow = value;
            }
        }

        public float Trending_decrease {
            get {
                return _Trending_decrease;
            }
            set {
                _Trending_decrease = value;
            }
        }

        public float Trending_date_change {
            get {
                return _Trending_date_change;
            }
            set {
                _Trending_date_change = value;
            }
        }

        public float Trending_current {
            get {
                return _Trending_current;
            }
            set {
                _Trending_current = value;
            }
        }

        public long Sales {
            get {
                return _Sales;
            }
            set {
                _Sales = value;
            }
        }

        public float Price {
            get {
                return _Price;
            }
            set {
                _Price = value;
            }
        }

        public long Id_savegame {
            get {
                return _Id_savegame;
            }
            set {
                _Id_savegame = value;
            }
        }

        public string Num_types_video_done {
            get {
                return _Num_types_video_done;
            }
            set {
                _Num_types_video_done = value;
            }
        }

        public long Id_default {
            get {
                return _Id_default;
            }
            set {
                _Id_default = value;
            }
        }

        public long Id_company {
            get {
                return _Id_company;
            }
            set {
                _Id_company = value;
            }
        }

        /// <summary>
        /// Hands this instance to DAOExcel.Gaming_game.save; this class does no storage work
        /// itself.
        /// </summary>
        public void Save ()
        {
            DAOExcel.Gaming_game.save (this);
        }

        /// <summary>
        /// Hands this instance to DAOExcel.Gaming_game.Delete.
        /// </summary>
        public void Delete ()
        {
            DAOExcel.Gaming_game.Delete (this);
        }

        /// <summary>
        /// Fills fields from one tab-separated line. traductor[k] gives the column that holds field
        /// k, in the fixed order Id, Name, Id_genre, ... Id_company, which is the order
        /// fillTraductor writes. traductor must have at least 22 entries, or reading it throws. A
        /// field whose slot is negative, or points past the end of this line, keeps its current
        /// value. This makes parsing into an existing object a partial update for absent columns.
        /// </summary>
        public override void parseData (string tsv, int[] traductor)
        {
            // Consecutive tabs produce empty strings rather than being merged, so column positions
            // stay aligned with the header line.
            string[] campo = tsv.Split ('\t');
            int a = 0;

            // Example: with traductor[0] = 3 and a line of only 3 fields, campo.Length is 3, which
            // is not greater than 3, so _Id is left untouched instead of indexing out of range.
            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                // Assigns the backing field directly, so a parsed id replaces any existing id
                // without the write-once check in the Id setter.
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
                _Edition = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _State = parselong (campo [traductor [a]]);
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
                _Trending_current = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Sales = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Price = parsefloat (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_savegame = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Num_types_video_done = parsestring (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_default = parselong (campo [traductor [a]]);
            }
            a++;

            if (traductor [a] >= 0 && campo.Length > traductor [a]) {
                _Id_company = parselong (campo [traductor [a]]);
            }
            // After the last field a equals 22, the number of slots this class reads. Adding a
            // field needs the same position here, in fillTraductor, formatData and getColumnNames.
            a++;
        }

        /// <summary>
        /// Advances a running id counter across many records and returns the counter's next value.
        /// The caller is expected to feed each result into the next call. Example with au = 5: an
        /// unassigned record gets Id 5 and 6 is returned. A record with Id 9 returns 10. A record
        /// with Id 3 returns 5 unchanged. Records that already have ids therefore push the counter
        /// past themselves, so later unassigned records do not reuse those ids.
        /// </summary>
        public long autoincrement (long au)
        {
            if (_Id == 0) {
                // Postfix increment: _Id receives the old au, and au is then raised by one for the
                // return.
                _Id = au++;
            } else if (_Id >= au) {
                // Only raises the counter, never lowers it, so an id smaller than the counter
                // leaves it as it is.
                au = _Id + 1;
            }

            return au;
        }

        /// <summary>
        /// Builds the column map used by parseData from a tab-separated header line. Each slot gets
        /// the position of its header name, or -1 if the name is absent.
        /// </summary>
        public override void fillTraductor (string campos, int[] traductor)
        {
            string[] campo = campos.Split ('\t');
            List<string> lista = new List<string> (campo);

            // Resets every slot, including any past the 22 filled below, so no stale position from
            // an earlier header survives in an array that is reused.
            for (int i = 0; i < traductor.Length; i++) {
                traductor [i] = -1;
            }

            int a = 0;

            // IndexOf matches the exact, case-sensitive name and returns the first match. With a
            // duplicated header, the leftmost column wins.
            traductor [a] = lista.IndexOf ("Id");
            a++;

            traductor [a] = lista.IndexOf ("Name");
            a++;

            traductor [a] = lista.IndexOf ("Id_genre");
            a++;

            traductor [a] = lista.IndexOf ("Id_platform");
            a++;

            traductor [a] = lista.IndexOf ("Edition");
            a++;

            traductor [a] = lista.IndexOf ("State");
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

            traductor [a] = lista.IndexOf ("Trending_current");
            a++;

            traductor [a] = lista.IndexOf ("Sales");
            a++;

            traductor [a] = lista.IndexOf ("Price");
            a++;

            traductor [a] = lista.IndexOf ("Id_savegame");
            a++;

            traductor [a] = lista.IndexOf ("Num_types_video_done");
            a++;

            traductor [a] = lista.IndexOf ("Id_default");
            a++;

            traductor [a] = lista.IndexOf ("Id_company");
            a++;
        }

        /// <summary>
        /// Writes every field in the slot order, each followed by a tab, so a row read back through
        /// a map built from getColumnNames restores every field.
        /// </summary>
        public override string formatData ()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder ();
            // A null _Name or _Num_types_video_done appends nothing, which yields an empty column
            // rather than the word "null".
            stringBuilder.Append (_Id);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Name);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_genre);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_platform);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Edition);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_State);
            stringBuilder.Append ('\t');
            // Float fields are appended with the current culture's number formatting, so the
            // decimal separator in the row follows the running locale.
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
            stringBuilder.Append (_Trending_current);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Sales);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Price);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_savegame);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Num_types_video_done);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_default);
            stringBuilder.Append ('\t');
            stringBuilder.Append (_Id_company);
            // The final field also ends with a tab, so splitting the row yields one extra empty
            // element after the 22 fields. parseData never reads that element through the map.
            stringBuilder.Append ('\t');
            return stringBuilder.ToString ();
        }

        /// <summary>
        /// Header line in the same order and with the same trailing tab as formatData. Passing it
        /// to fillTraductor maps slot k to column k for all 22 fields.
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
            stringBuilder.Append ("Edition");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("State");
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
            stringBuilder.Append ("Trending_current");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Sales");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Price");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_savegame");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Num_types_video_done");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_default");
            stringBuilder.Append ('\t');
            stringBuilder.Append ("Id_company");
            stringBuilder.Append ('\t');
            return stringBuilder.ToString ();
        }
    }
}
