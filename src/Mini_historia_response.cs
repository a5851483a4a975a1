/*
 * Holds one record of four fields stored as tab-separated text, using the same slot scheme as
 * Mini_historia. fillTraductor maps slots 0 to 3 to header columns, and parseData reads a line
 * through that map. formatData and getColumnNames write a row and a header in slot order. Fields
 * have public setters, except that Id can be set only while it is still 0. Save and Delete pass
 * the instance to DAOExcel.Mini_historia_response.
 */
using System.Text;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace DAO{
    
    [Serializable]
    public class Mini_historia_response : DAOData
    {
        private long _Id;
        private long _Id_minihistoria;
        private float _Date_response;
        private long _Response;
        
        public Mini_historia_response()
        {
        }
        
        /// <summary>
        /// Copies all four fields, Id included, so the copy carries the same key; a null o throws
        /// NullReferenceException.
        /// </summary>
        public Mini_historia_response( Mini_historia_response o)
        {
            _Id = o.Id;
            _Id_minihistoria = o.Id_minihistoria;
            _Date_response = o.Date_response;
            _Response = o.Response;
        }
        public long Id
        {
            get
            {
                return _Id;
            }
            // Id may be assigned once: setting it while it is 0 is allowed, but any later set
            // throws, even with the same value. For example, 0 to 7 succeeds, then 7 to 7 throws
            // ArgumentException. parseData and autoincrement write _Id directly and so bypass this
            // rule.
            set
            {
                if (_Id == 0)
                {
                    _Id = value;
                }
                else throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
            }
        }
        public long Id_minihistoria
        {
            get
            {
                return _Id_minihistoria;
            }
            set
            {
                _Id_minihistoria = value;
            }
        }
        public float Date_response
        {
            get
            {
                return _Date_response;
            }
            set
            {
                _Date_response = value;
            }
        }
        public long Response
        {
            get
            {
                return _Response;
            }
            set
            {
                _Response = value;
            }
        }

        public void Save ()
        {
            DAOExcel.Mini_historia_response.save (this);
        }

        public void Delete ()
        {
            DAOExcel.Mini_historia_response.Delete (this);
        }

        public override void parseData(string tsv, int[] traductor)
        {
            // Same reading rule as Mini_historia: a field is assigned only when its slot has a
            // column and the line is long enough.
            var linea = tsv.Split ('\t');
            int i =0;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Id =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Id_minihistoria =parselong(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                // Slot 2, the only float field, read with parsefloat.
                _Date_response =parsefloat(linea[traductor[i]]);
            }i++;
            if (traductor[i] >= 0 && linea.Length > traductor[i]) {
                _Response =parselong(linea[traductor[i]]);
            }i++;
        }
        
        /// <summary>
        /// Same counter rule as Mini_historia: an Id of 0 takes au and au advances; an existing Id
        /// at or above au pushes au to Id + 1.
        /// </summary>
        public long autoincrement (long au)
        {
            if (_Id == 0) {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }


        public override void fillTraductor(string campos, int[] traductor)
        {
            var tCampos = campos.Split ('\t');
            var listaCampos = new List<string>(tCampos);
            // Every entry is reset to -1 so absent names leave their slot unused; four slots are
            // then written, so traductor needs at least four entries.
            for (int iCampo = 0; iCampo < traductor.Length; ++iCampo)
            {
                traductor[iCampo] = -1;
            }
            
            int i = 0;
            traductor[i] = listaCampos.IndexOf("Id");i++;
            traductor[i] = listaCampos.IndexOf("Id_minihistoria");i++;
            traductor[i] = listaCampos.IndexOf("Date_response");i++;
            traductor[i] = listaCampos.IndexOf("Response");i++;
        }

        /// <summary>
        /// Ends with a tab after Response, matching getColumnNames, so the header and the row split
        /// into the same number of cells.
        /// </summary>
        public override string formatData()
        {
            var textoData = new StringBuilder ();
            textoData.Append(_Id);
            textoData.Append('\t');
            textoData.Append(_Id_minihistoria);
            textoData.Append('\t');
            textoData.Append(_Date_response);
            textoData.Append('\t');
            textoData.Append(_Response);
            textoData.Append('\t');

            return textoData.ToString();
        }
        public virtual string getColumnNames()
        {
            var textoData = new StringBuilder ();
            textoData.Append("Id");
            textoData.Append('\t');
            textoData.Append("Id_minihistoria");
            textoData.Append('\t');
            textoData.Append("Date_response");
            textoData.Append('\t');
            textoData.Append("Response");
            textoData.Append('\t');

            return textoData.ToString();
        }
    } // data class
}// namespace
