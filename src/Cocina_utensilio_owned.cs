/*
 * Holds one record of five long fields with public setters and converts it to and from
 * tab-separated rows. fillTraductor maps header names to column positions, parseData reads a row
 * through that map, and formatData with getColumnNames write it back in the same slot order. Save
 * and Delete pass the record to the DAO held in DAOExcel, and autoincrement assigns an Id from a
 * running counter when the record has none.
 */
using System.Text;
using System.Collections.Generic;

namespace DAO
{

    //-----------------Cocina_utensilio_owned------------------
    public class Cocina_utensilio_owned : DAOData
    {
        private long _Id;
        private long _Id_utensilio;
        private long _Purchase_state;
        private long _Id_savegame;
        private long _Id_group;

        public Cocina_utensilio_owned()
        {

        }

        /// <summary>
        /// Copies through the getters straight into the fields, so the copy keeps the source's Id
        /// and the Id setter's check is bypassed.
        /// </summary>
        public Cocina_utensilio_owned(Cocina_utensilio_owned o)
        {
            this._Id = o.Id;
            this._Id_utensilio = o.Id_utensilio;
            this._Purchase_state = o.Purchase_state;
            this._Id_savegame = o.Id_savegame;
            this._Id_group = o.Id_group;
        }

        public long Id
        {
            get { return _Id; }
            // Id can be set only while it is still 0; any later set throws ArgumentException, even
            // one that repeats the current value. parseData and autoincrement write _Id directly
            // and are not bound by this check.
            set
            {
                if (_Id != 0) //solo de puede cambiar si es un nuevo objeto
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                _Id = value;
            }
        }

        public long Id_utensilio
        {
            get { return _Id_utensilio; }
            set
            {
                _Id_utensilio = value;
            }
        }

        public long Purchase_state
        {
            get { return _Purchase_state; }
            set
            {
                _Purchase_state = value;
            }
        }

        public long Id_savegame
        {
            get { return _Id_savegame; }
            set
            {
                _Id_savegame = value;
            }
        }

        public long Id_group
        {
            get { return _Id_group; }
            set
            {
                _Id_group = value;
            }
        }

        public void Save()
        {
            DAOExcel.Cocina_utensilio_owned.save(this);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_owned.Delete(this);
        }
        //Cargador desde excel
        public override void parseData(string tsv, int[] traductor)
        {
            // Reads five slots in the order Id, Id_utensilio, Purchase_state, Id_savegame,
            // Id_group, matching fillTraductor, so traductor must have at least five entries. A
            // slot mapped to -1 or to a column past the row's end keeps its current value, so
            // parsing into an existing object overwrites only the columns present.
            string[] datosItem = tsv.Split('\t');
            int posTraductor = 0;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id_utensilio = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Purchase_state = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id_savegame = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id_group = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
        }

        public long autoincrement(long au)
        {
            // Example with au 10: Id 0 takes 10 and 11 is returned; Id 15 returns 16; Id 3 returns
            // 10.
            if (this._Id == 0) this._Id = au++; // cogemos el identificador
            else //control del identificador máximo
                if (this._Id >= au) au = this._Id + 1;
            return au;
        }

        // Pasa los campos de la cabecera en un array de enteros 'traductores'
        // id de las columnas de la cabecera en la misma posicion que el array campos[]
        //traductor[] = posicion (0..x)
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] nombreCampos = campos.Split('\t');
            List<string> listaCampos = new List<string>(nombreCampos);	//Chapuza PORRA (WP8.C# no tiene .IndexOf(string)
            // Every slot is reset to -1 before mapping, so a name missing from the header, and
            // slots past the fifth, stay unmapped. Matching is exact and case-sensitive, and when
            // a name appears twice the first occurrence is used.
            for (int posTraductor = 0; posTraductor < traductor.Length; posTraductor++)
            {
                traductor[posTraductor] = -1;
            }
            int posTraductorOut = 0;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id_utensilio"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Purchase_state"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id_savegame"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id_group"); posTraductorOut++;
        }

        // Formatea los datos para grabarlos
        public override string formatData()
        {
            // Writes the fields in the same order as getColumnNames, each followed by a tab
            // including the last. A record whose Id is still 0 is written with Id 0.
            StringBuilder sbOut = new StringBuilder();
            sbOut.Append(_Id).Append('\t');
            sbOut.Append(_Id_utensilio).Append('\t');
            sbOut.Append(_Purchase_state).Append('\t');
            sbOut.Append(_Id_savegame).Append('\t');
            sbOut.Append(_Id_group).Append('\t');
            return sbOut.ToString();
        }

        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id").Append('\t');
            sb.Append("Id_utensilio").Append('\t');
            sb.Append("Purchase_state").Append('\t');
            sb.Append("Id_savegame").Append('\t');
            sb.Append("Id_group").Append('\t');
            return sb.ToString();
        }
    }
}
