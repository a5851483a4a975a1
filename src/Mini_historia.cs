/*
 * Holds one record of 35 fields that is read from and written to tab-separated text. fillTraductor
 * turns a header line into a map from each field's fixed slot to its column, and parseData then
 * reads a data line through that map. formatData and getColumnNames write a row and a header in
 * the same slot order. Values are exposed only through getters, so they change only through
 * parseData, the copy constructor or autoincrement, which gives an Id of 0 a value from a running
 * counter. Save and Delete pass the object to DAOExcel.Mini_historia.
 */
using System.Text;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace DAO{
    
    [Serializable]
    public class Mini_historia : DAOData
    {
        /// <summary>
        /// An Id of 0 is treated by autoincrement as unassigned; parseData leaves it at its
        /// previous value, 0 for a new object, when the header has no Id column or the line is too
        /// short.
        /// </summary>
        private long _Id;
        private string _Description;
        private string _Key_title;
        private string _Key_positive_button;
        private string _Key_negative_button;
        private string _Key_positive_response;
        private string _Key_negative_response;
        private string _Escenario;
        private string _Keypoint;
        private string _Var_name;
        private long _Var_min;
        private long _Var_max;
        /// <summary>
        /// The only float field of the record; it is read with parsefloat and written with the
        /// float overload of StringBuilder.Append.
        /// </summary>
        private float _Probabilidad;
        private long _Repetible;
        private long _Parent;
        private long _Parent_answer;
        private string _Render_imagen;
        private string _Item;
        /// <summary>
        /// Slots 18 to 25 hold the _positivo group; the _negativo group below repeats the same
        /// eight names in the same order at slots 26 to 33.
        /// </summary>
        private long _Money_positivo;
        private long _Fama_positivo;
        private long _Cansancio_positivo;
        private long _Hambre_positivo;
        private long _Subscriptores_positivo;
        private long _Status_subscriptores_positivo;
        private long _Nivel_amigo_positivo;
        private long _Item_positivo;
        /// <summary>
        /// The order here must match the _positivo group and the order used in parseData,
        /// fillTraductor, formatData and getColumnNames.
        /// </summary>
        private long _Money_negativo;
        private long _Fama_negativo;
        private long _Cansancio_negativo;
        private long _Hambre_negativo;
        private long _Subscriptores_negativo;
        private long _Status_subscriptores_negativo;
        private long _Nivel_amigo_negativo;
        private long _Item_negativo;
        /// <summary>
        /// Last slot, index 34, so any traductor passed to parseData or fillTraductor needs at
        /// least 35 entries.
        /// </summary>
        private long _Channel_type;
        
        /// <summary>
        /// Leaves every field at its default (0, 0f or null), which is the state parseData starts
        /// from when it reads into a new object.
        /// </summary>
        public Mini_historia()
        {
        }
        
        /// <summary>
        /// Copies every field of o, Id included, so the copy carries the same key as o; string
        /// fields refer to the same string instances. A null o throws NullReferenceException on the
        /// first read.
        /// </summary>
        public Mini_historia( Mini_historia o)
        {
            _Id = o.Id;
            _Description = o.Description;
            _Key_title = o.Key_title;
            _Key_positive_button = o.Key_positive_button;
            _Key_negative_button = o.Key_negative_button;
            _Key_positive_response = o.Key_positive_response;
            _Key_negative_response = o.Key_negative_response;
            _Escenario = o.Escenario;
            _Keypoint = o.Keypoint;
            _Var_name = o.Var_name;
            _Var_min = o.Var_min;
            _Var_max = o.Var_max;
            _Probabilidad = o.Probabilidad;
            _Repetible = o.Repetible;
            _Parent = o.Parent;
            _Parent_answer = o.Parent_answer;
            _Render_imagen = o.Render_imagen;
            _Item = o.Item;
            _Money_positivo = o.Money_positivo;
            _Fama_positivo = o.Fama_positivo;
            _Cansancio_positivo = o.Cansancio_positivo;
            _Hambre_positivo = o.Hambre_positivo;
            _Subscriptores_positivo = o.Subscriptores_positivo;
            _Status_subscriptores_positivo = o.Status_subscriptores_positivo;
            _Nivel_amigo_positivo = o.Nivel_amigo_positivo;
            _Item_positivo = o.Item_positivo;
            _Money_negativo = o.Money_negativo;
            _Fama_negativo = o.Fama_negativo;
            _Cansancio_negativo = o.Cansancio_negativo;
            _Hambre_negativo = o.Hambre_negativo;
            _Subscriptores_negativo = o.Subscriptores_negativo;
            _Status_subscriptores_negativo = o.Status_subscriptores_negativo;
            _Nivel_amigo_negativo = o.Nivel_amigo_negativo;
            _Item_negativo = o.Item_negativo;
            _Channel_type = o.Channel_type;
        }
        /// <summary>
        /// No setter, so an Id changes only through parseData, the copy constructor or
        /// autoincrement.
        /// </summary>
        public long Id
        {
            get
            {
                return _Id;
            }
        }
        
        public string Description
        {
            get
            {
                return _Description;
            }
        }
        
        public string Key_title
        {
            get
            {
                return _Key_title;
            }
        }
        
        public string Key_positive_button
        {
            get
            {
                return _Key_positive_button;
            }
        }
        
        public string Key_negative_button
        {
            get
            {
                return _Key_negative_button;
            }
        }
        
        public string Key_positive_response
        {
            get
            {
                return _Key_positive_response;
            }
        }
        
        public string Key_negative_response
        {
            get
            {
                return _Key_negative_response;
            }
        }
        
        public string Escenario
        {
            get
            {
                return _Escenario;
            }
        }
        
        public string Keypoint
        {
            get
            {
                return _Keypoint;
            }
        }
        
        public string Var_name
        {
            get
            {
                return _Var_name;
            }
        }
        
        public long Var_min
        {
            get
            {
                return _Var_min;
            }
        }
        
        public long Var_max
        {
            get
            {
                return _Var_max;
            }
        }
        
        /// <summary>
        /// Read with parsefloat from slot 12; unlike the other numeric fields it is not a long.
        /// </summary>
        public float Probabilidad
        {
            get
            {
                return _Probabilidad;
            }
        }
        
        public long Repetible
        {
            get
            {
                return _Repetible;
            }
        }
        
        public long Parent
        {
            get
            {
                return _Parent;
            }
        }
        
        public long Parent_answer
        {
            get
            {
                return _Parent_answer;
            }
        }
        
        public string Render_imagen
        {
            get
            {
                return _Render_imagen;
            }
        }
        
        public string Item
        {
            get
            {
                return _Item;
            }
        }
        
        public long Money_positivo
        {
            get
            {
                return _Money_positivo;
            }
        }
        
        public long Fama_positivo
        {
            get
            {
                return _Fama_positivo;
            }
        }
        
        public long Cansancio_positivo
        {
            get
            {
                return _Cansancio_positivo;
            }
        }
        
        public long Hambre_positivo
        {
            get
            {
                return _Hambre_positivo;
            }
        }
        
        public long Subscriptores_positivo
        {
            get
            {
                return _Subscriptores_positivo;
            }
        }
        
        public long Status_subscriptores_positivo
        {
            get
            {
                return _Status_subscriptores_positivo;
            }
        }
        
        public long Nivel_amigo_positivo
        {
            get
            {
                return _Nivel_amigo_positivo;
            }
        }
        
        public long Item_positivo
        {
            get
            {
                return _Item_positivo;
            }
        }
        
        public long Money_negativo
        {
            get
            {
                return _Money_negativo;
            }
        }
        
        public long Fama_negativo
        {
            get
            {
                return _Fama_negativo;
            }
        }
        
        public long Cansancio_negativo
        {
            get
            {
                return _Cansancio_negativo;
            }
        }
        
        public long Hambre_negativo
        {
            get
            {
                return _Hambre_negativo;
            }
        }
        
        public long Subscriptores_negativo
        {
            get
            {
                return _Subscriptores_negativo;
            }
        }
        
        public long Status_subscriptores_negativo
        {
            get
            {
                return _Status_subscriptores_negativo;
            }
        }
        
        public long Nivel_amigo_negativo
        {
            get
            {
                return _Nivel_amigo_negativo;
            }
        }
        
        public long Item_negativo
        {
            get
            {
                return _Item_negativo;
            }
        }
        
        /// <summary>
        /// Slot 34, the final column in both formatData and getColumnNames.
        /// </summary>
        public long Channel_type
        {
            get
            {
                return _Channel_type;
            }
        }
        

        public void Save ()
        {
            // Passes this same instance, not a copy, to the store.
            DAOExcel.Mini_historia.save (this);
        }

        public void Delete ()
        {
            // Passes this same instance to the store's Delete.
            DAOExcel.Mini_historia.Delete (this);
        }

        /// <summary>
        /// Reads one tab-separated line through the map built by fillTraductor: slot i names the
        /// field, and traductor[i] is the column holding it. A field is assigned only when its
        /// column is present in the header (not -1) and the line has that many cells; otherwise it
        /// keeps its current value. Example: header "Id\tItem" gives traductor[0]=0 and
        /// traductor[17]=1, so line "12\tabc" sets _Id from "12" and _Item from "abc" and leaves
        /// every other field untouched.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            // Split keeps empty cells, so "a\t\tb" yields three cells and column positions stay
            // aligned with the header.
            var linea = tsv.Split ('\t');
            // Slot counter; each block below increments it once whether or not it assigns, keeping
            // it aligned with the slot order written by fillTraductor.
            int i =0;
            // The -1 check skips fields absent from the header; the length check skips lines that
            // have fewer cells than the field's column index needs.
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // A header without an Id column keeps _Id at 0 for a new object, which
                // autoincrement would then replace with the counter value.
                _Id =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Description =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Key_title =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Key_positive_button =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Key_negative_button =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Key_positive_response =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Key_negative_response =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Escenario =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Keypoint =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Var_name =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Var_min =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Var_max =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // Slot 12, the only field parsed with parsefloat.
                _Probabilidad =parsefloat(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Repetible =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Parent =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Parent_answer =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Render_imagen =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Item =parsestring(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // Slot 18, the first of the _positivo group; the _negativo group follows at slot
                // 26 in the same order.
                _Money_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Fama_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Cansancio_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Hambre_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Subscriptores_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Status_subscriptores_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Nivel_amigo_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Item_positivo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // Slot 26, the first of the _negativo group.
                _Money_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Fama_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Cansancio_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Hambre_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Subscriptores_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Status_subscriptores_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Nivel_amigo_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Item_negativo =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // Slot 34; i ends at 35, matching the number of names fillTraductor writes.
                _Channel_type =parselong(linea[traductor[i]]);
            }i++;
        }
        
        /// <summary>
        /// Example: with au 5, an object with Id 0 takes 5 and 6 is returned; one with Id 9 returns
        /// 10; one with Id 3 returns 5 unchanged. The returned value therefore stays above every Id
        /// seen so far, as long as the caller feeds it back in on the next call.
        /// </summary>
        public long autoincrement (long au)
        {
            if (_Id == 0) {
                // Postfix increment: _Id gets the old au, then au moves past it.
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }


        /// <summary>
        /// Builds the map used by parseData from a tab-separated header line: traductor[slot]
        /// becomes the column index of that field's name, or -1 if the name is absent. Example:
        /// header "Item\tId" gives traductor[0]=1 and traductor[17]=0.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            var tCampos = campos.Split ('\t');
            var listaCampos = new List<string>(tCampos);
            // Every entry, including any past slot 34, is reset first so a reused array keeps no
            // stale columns.
            for (int iCampo = 0; iCampo < traductor.Length; ++iCampo)
            {
                traductor[iCampo] = -1;
            }
            
            int i = 0;
            // IndexOf matches the whole name exactly and case-sensitively and returns the first
            // occurrence, so a duplicated header name maps to its leftmost column.
            traductor[i] = listaCampos.IndexOf("Id");i++;
            traductor[i] = listaCampos.IndexOf("Description");i++;
            traductor[i] = listaCampos.IndexOf("Key_title");i++;
            traductor[i] = listaCampos.IndexOf("Key_positive_button");i++;
            traductor[i] = listaCampos.IndexOf("Key_negative_button");i++;
            traductor[i] = listaCampos.IndexOf("Key_positive_response");i++;
            traductor[i] = listaCampos.IndexOf("Key_negative_response");i++;
            traductor[i] = listaCampos.IndexOf("Escenario");i++;
            traductor[i] = listaCampos.IndexOf("Keypoint");i++;
            traductor[i] = listaCampos.IndexOf("Var_name");i++;
            traductor[i] = listaCampos.IndexOf("Var_min");i++;
            traductor[i] = listaCampos.IndexOf("Var_max");i++;
            // Slot 12; it must stay at the same position as the Probabilidad block in parseData.
            traductor[i] = listaCampos.IndexOf("Probabilidad");i++;
            traductor[i] = listaCampos.IndexOf("Repetible");i++;
            traductor[i] = listaCampos.IndexOf("Parent");i++;
            traductor[i] = listaCampos.IndexOf("Parent_answer");i++;
            traductor[i] = listaCampos.IndexOf("Render_imagen");i++;
            traductor[i] = listaCampos.IndexOf("Item");i++;
            traductor[i] = listaCampos.IndexOf("Money_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Fama_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Cansancio_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Hambre_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Subscriptores_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Status_subscriptores_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Nivel_amigo_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Item_positivo");i++;
            traductor[i] = listaCampos.IndexOf("Money_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Fama_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Cansancio_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Hambre_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Subscriptores_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Status_subscriptores_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Nivel_amigo_negativo");i++;
            traductor[i] = listaCampos.IndexOf("Item_negativo");i++;
            // Thirty-five slots are written in total; a traductor shorter than that throws
            // IndexOutOfRangeException.
            traductor[i] = listaCampos.IndexOf("Channel_type");i++;
        }

        /// <summary>
        /// Writes the fields in slot order, each followed by a tab, so the line ends with a
        /// trailing tab. Splitting it back gives 36 cells with the last one empty, and parseData
        /// ignores that cell because no slot points at it.
        /// </summary>
        public override string formatData()
        {
            var textoData = new StringBuilder ();
            textoData.Append(_Id);
            textoData.Append('\t');
            // A null string appends nothing, so a null field is written as an empty cell.
            textoData.Append(_Description);
            textoData.Append('\t');
            textoData.Append(_Key_title);
            textoData.Append('\t');
            textoData.Append(_Key_positive_button);
            textoData.Append('\t');
            textoData.Append(_Key_negative_button);
            textoData.Append('\t');
            textoData.Append(_Key_positive_response);
            textoData.Append('\t');
            textoData.Append(_Key_negative_response);
            textoData.Append('\t');
            textoData.Append(_Escenario);
            textoData.Append('\t');
            textoData.Append(_Keypoint);
            textoData.Append('\t');
            textoData.Append(_Var_name);
            textoData.Append('\t');
            textoData.Append(_Var_min);
            textoData.Append('\t');
            textoData.Append(_Var_max);
            textoData.Append('\t');
            // StringBuilder.Append(float) formats the value with the current culture's number
            // format.
            textoData.Append(_Probabilidad);
            textoData.Append('\t');
            textoData.Append(_Repetible);
            textoData.Append('\t');
            textoData.Append(_Parent);
            textoData.Append('\t');
            textoData.Append(_Parent_answer);
            textoData.Append('\t');
            textoData.Append(_Render_imagen);
            textoData.Append('\t');
            textoData.Append(_Item);
            textoData.Append('\t');
            textoData.Append(_Money_positivo);
            textoData.Append('\t');
            textoData.Append(_Fama_positivo);
            textoData.Append('\t');
            textoData.Append(_Cansancio_positivo);
            textoData.Append('\t');
            textoData.Append(_Hambre_positivo);
            textoData.Append('\t');
            textoData.Append(_Subscriptores_positivo);
            textoData.Append('\t');
            textoData.Append(_Status_subscriptores_positivo);
            textoData.Append('\t');
            textoData.Append(_Nivel_amigo_positivo);
            textoData.Append('\t');
            textoData.Append(_Item_positivo);
            textoData.Append('\t');
            textoData.Append(_Money_negativo);
            textoData.Append('\t');
            textoData.Append(_Fama_negativo);
            textoData.Append('\t');
            textoData.Append(_Cansancio_negativo);
            textoData.Append('\t');
            textoData.Append(_Hambre_negativo);
            textoData.Append('\t');
            textoData.Append(_Subscriptores_negativo);
            textoData.Append('\t');
            textoData.Append(_Status_subscriptores_negativo);
            textoData.Append('\t');
            textoData.Append(_Nivel_amigo_negativo);
            textoData.Append('\t');
            textoData.Append(_Item_negativo);
            textoData.Append('\t');
            textoData.Append(_Channel_type);
            // The tab is also written after the last field, matching the trailing tab in
            // getColumnNames.
            textoData.Append('\t');

            return textoData.ToString();
        }
        /// <summary>
        /// Produces the header that matches formatData: the same names in the same slot order, also
        /// tab-terminated. Running fillTraductor on this output maps slot k to column k for every k
        /// from 0 to 34.
        /// </summary>
        public virtual string getColumnNames()
        {
            var textoData = new StringBuilder ();
            // These names must stay identical to those searched in fillTraductor, or a field is
            // lost when a row is written and read back.
            textoData.Append("Id");
            textoData.Append('\t');
            textoData.Append("Description");
            textoData.Append('\t');
            textoData.Append("Key_title");
            textoData.Append('\t');
            textoData.Append("Key_positive_button");
            textoData.Append('\t');
            textoData.Append("Key_negative_button");
            textoData.Append('\t');
            textoData.Append("Key_positive_response");
            textoData.Append('\t');
            textoData.Append("Key_negative_response");
            textoData.Append('\t');
            textoData.Append("Escenario");
            textoData.Append('\t');
            textoData.Append("Keypoint");
            textoData.Append('\t');
            textoData.Append("Var_name");
            textoData.Append('\t');
            textoData.Append("Var_min");
            textoData.Append('\t');
            textoData.Append("Var_max");
            textoData.Append('\t');
            textoData.Append("Probabilidad");
            textoData.Append('\t');
            textoData.Append("Repetible");
            textoData.Append('\t');
            textoData.Append("Parent");
            textoData.Append('\t');
            textoData.Append("Parent_answer");
            textoData.Append('\t');
            textoData.Append("Render_imagen");
            textoData.Append('\t');
            textoData.Append("Item");
            textoData.Append('\t');
            textoData.Append("Money_positivo");
            textoData.Append('\t');
            textoData.Append("Fama_positivo");
            textoData.Append('\t');
            textoData.Append("Cansancio_positivo");
            textoData.Append('\t');
            textoData.Append("Hambre_positivo");
            textoData.Append('\t');
            textoData.Append("Subscriptores_positivo");
            textoData.Append('\t');
            textoData.Append("Status_subscriptores_positivo");
            textoData.Append('\t');
            textoData.Append("Nivel_amigo_positivo");
            textoData.Append('\t');
            textoData.Append("Item_positivo");
            textoData.Append('\t');
            textoData.Append("Money_negativo");
            textoData.Append('\t');
            textoData.Append("Fama_negativo");
            textoData.Append('\t');
            textoData.Append("Cansancio_negativo");
            textoData.Append('\t');
            textoData.Append("Hambre_negativo");
            textoData.Append('\t');
            textoData.Append("Subscriptores_negativo");
            textoData.Append('\t');
            textoData.Append("Status_subscriptores_negativo");
            textoData.Append('\t');
            textoData.Append("Nivel_amigo_negativo");
            textoData.Append('\t');
            textoData.Append("Item_negativo");
            textoData.Append('\t');
            // Last name; when a field is added, this list, formatData, parseData and fillTraductor
            // must all gain it at the same slot.
            textoData.Append("Channel_type");
            textoData.Append('\t');

            return textoData.ToString();
        }
    } // data class
}// namespace
