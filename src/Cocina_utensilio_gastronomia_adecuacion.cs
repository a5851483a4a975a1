/*
 * Holds one record of four long fields and converts it to and from tab-separated text.
 * fillTraductor first turns a header row into a slot-to-column map, parseData reads each data row
 * through that map, and formatData with getColumnNames writes rows and header back in the same
 * slot order. The fields have no public setters: only parsing, the copy constructor and
 * autoincrement assign them. Save and Delete hand the record to the DAO held in DAOExcel.
 */
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace DAO
{
    //-----------------Cocina_utensilio_gastronomia_adecuacion------------------
    //{"IndexDAO": "Cocina_utensilio_gastronomia_adecuacion", "campos": ["Id", "Id_familia", "Id_gastronomia", "Adecuacion"], "typeCampos": ["long", "long", "long", "long"], "required": [false, true, true, false], "pk_multiple": [false, false, false, false], "pk_auto": [true, false, false, false], "tipos": ["long", "Cocina_utensilio_family", "Cooking_recipe", "Cocina_utensilio_gastronomia_adecuacion"]}
    public class Cocina_utensilio_gastronomia_adecuacion : DAOData
    {
        private long _Id;
        private long _Id_familia;
        private long _Id_gastronomia;
        private long _Adecuacion;

        public Cocina_utensilio_gastronomia_adecuacion()
        {

        }

        /// <summary>
        /// Copies all four fields, so the copy keeps the same Id; passing it to the DAO's save
        /// replaces the original's entry instead of adding a row.
        /// </summary>
        public Cocina_utensilio_gastronomia_adecuacion(Cocina_utensilio_gastronomia_adecuacion o)
        {
            this._Id = o.Id;
            this._Id_familia = o.Id_familia;
            this._Id_gastronomia = o.Id_gastronomia;
            this._Adecuacion = o.Adecuacion;
        }

        public long Id
        {
            get { return _Id; }
        }

        public long Id_familia
        {
            get { return _Id_familia; }
        }

        public long Id_gastronomia
        {
            get { return _Id_gastronomia; }
        }

        public long Adecuacion
        {
            get { return _Adecuacion; }
        }

        public void Save()
        {
            DAOExcel.Cocina_utensilio_gastronomia_adecuacion.save(this);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_gastronomia_adecuacion.Delete(this);
        }
        //Cargador desde excel
        public override void parseData(string tsv, int[] traductor)
        {
            // Slots are read in a fixed order (Id, Id_familia, Id_gastronomia, Adecuacion) that
            // must match fillTraductor, and traductor needs at least four entries. A slot whose
            // column is -1 or lies past the end of the row is skipped and keeps its current value.
            // Example: header "Name\tId_gastronomia\tId" gives traductor {2, -1, 1, -1}, so the
            // row "x\t7\t12" sets Id from "12" and Id_gastronomia from "7".
            string[] datosItem = tsv.Split('\t');
            int posTraductor = 0;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id_familia = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Id_gastronomia = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
            if (traductor[posTraductor] >= 0 && datosItem.Length > traductor[posTraductor])
                this._Adecuacion = parselong(datosItem[traductor[posTraductor]]);
            posTraductor++;
        }

        /// <summary>
        /// Takes au as the Id when the record has none (Id 0) and returns the next free value.
        /// Otherwise it keeps its Id and raises the counter past it. Example with au 4: Id 0
        /// becomes 4 and 5 is returned; Id 9 returns 10; Id 2 returns 4 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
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
            // Every slot is set to -1 first, so slots beyond the four named ones stay unmapped.
            // IndexOf then gives the first column whose name matches exactly and case-sensitively,
            // or -1 when the header lacks that name.
            string[] nombreCampos = campos.Split('\t');
            List<string> listaCampos = new List<string>(nombreCampos);	//Chapuza PORRA (WP8.C# no tiene .IndexOf(string)
            for (int posTraductor = 0; posTraductor < traductor.Length; posTraductor++)
            {
                traductor[posTraductor] = -1;
            }
            int posTraductorOut = 0;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id_familia"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Id_gastronomia"); posTraductorOut++;
            traductor[posTraductorOut] = listaCampos.IndexOf("Adecuacion"); posTraductorOut++;
        }

        // Formatea los datos para grabarlos
        public override string formatData()
        {
            // Every value, the last included, is followed by a tab, so the line ends in a trailing
            // tab and splitting it yields an extra empty column. The order matches getColumnNames,
            // so a written header and its rows line up again when read back through fillTraductor.
            StringBuilder sbOut = new StringBuilder();
            sbOut.Append(_Id).Append('\t');
            sbOut.Append(_Id_familia).Append('\t');
            sbOut.Append(_Id_gastronomia).Append('\t');
            sbOut.Append(_Adecuacion).Append('\t');
            return sbOut.ToString();
        }

        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id").Append('\t');
            sb.Append("Id_familia").Append('\t');
            sb.Append("Id_gastronomia").Append('\t');
            sb.Append("Adecuacion").Append('\t');
            return sb.ToString();
        }
    }
}
