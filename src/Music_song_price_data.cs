/////no copiar este código a mano, cambiar el generador
using System;
using System.Text;
///////////
namespace DAO
{
    /// <summary>
    /// A row of price ranges per star rating and royalty tier. Its fields are read-only once
    /// parsed.
    /// </summary>
    public class Music_song_price_data : DAOData
    {
        //////////////////
        //atributos
        //////////////////
        private long _Id;
        private long _Song_stars;
        private long _Id_royalty;
        private long _Min_price;
        private long _Max_price;
        //
        //constructor
        //
        public Music_song_price_data()
        { }
        //
        //contructor copia
        //
        public Music_song_price_data(Music_song_price_data o)
        {
            // Fields are copied directly because the properties have no setters.
            _Id = o.Id;
            _Song_stars = o.Song_stars;
            _Id_royalty = o.Id_royalty;
            _Min_price = o.Min_price;
            _Max_price = o.Max_price;
        }

        //
        //  Funciones Propiedades
        //
        public long Id { get { return this._Id; } }
        /// <summary>
        /// Values are set only by parseData, or by autoincrement for Id.
        /// </summary>
        public long Song_stars { get { return this._Song_stars; } }
        public long Id_royalty { get { return this._Id_royalty; } }
        public long Min_price { get { return this._Min_price; } }
        public long Max_price { get { return this._Max_price; } }
        //
        //functión save
        //
        public void Save() { DAOExcel.Music_song_price_data.save(this); }
        //
        //función delete
        //
        public void Delete()
        {
            DAOExcel.Music_song_price_data.Delete(this);
        }
        //
        //metodo parseData
        //
        public override void parseData(string tsv, int[] traductor)
        {
            // A field whose column is -1 in traductor, or past the line's end, keeps its default
            // of 0.
            string[] campos;
            campos = tsv.Split('\t');
            int f = 0;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Id = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Song_stars = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Id_royalty = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Min_price = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Max_price = parselong(campos[traductor[f]]);
            f++;
        } //parseData
        //
        //set autoincrement
        //
        public long autoincrement(long au)
        {
            // si el Id es 0, el objeto es nuevo
            if (this._Id == 0)
                _Id = au++;
            else if (this._Id >= au)
                au = _Id + 1;
            // An Id of 0 takes the counter. A higher loaded Id moves the counter to Id + 1 so
            // later Ids stay unique.
            return au;
        }
        //
        //metodo de lectura que rellena el vactor de traduccion
        //campos estará en el mismo orden de las columnas pero separados por tabuladores por defecto.
        public override void fillTraductor(string campos, int[] traductor)
        {
            // Headers are looked up by exact name, and unknown ones map to -1.
            string[] col = campos.Split('\t');
            System.Collections.Generic.List<string> columnas = new System.Collections.Generic.List<string>(col);
            for (int i = 0; i < traductor.Length; i++)
            {
                // por defecto lo pone a -1 que es desconocido.
                traductor[i] = -1;
            }
            // This order must match parseData's field sequence.
            int n = 0;
            traductor[n++] = columnas.IndexOf("Id");
            traductor[n++] = columnas.IndexOf("Song_stars");
            traductor[n++] = columnas.IndexOf("Id_royalty");
            traductor[n++] = columnas.IndexOf("Min_price");
            traductor[n++] = columnas.IndexOf("Max_price");
        }
        //
        //metodo de escritura que genera una línea con los datos separados por tabuladores en el orden apropiado.
        //
        public override string formatData()
        {
            // The field order matches getColumnNames, and every value ends with a tab.
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id); sb.Append('\t');
            sb.Append(_Song_stars); sb.Append('\t');
            sb.Append(_Id_royalty); sb.Append('\t');
            sb.Append(_Min_price); sb.Append('\t');
            sb.Append(_Max_price); sb.Append('\t');
            return sb.ToString();
        }
        //metodo de lectura que devuelve una línea con el nombre de las columnas a leer de la table, en el orden indicado.
        //
        public virtual string getColumnNames()
        {
            // The trailing tab per name matches formatData's layout.
            StringBuilder sb = new StringBuilder();
            sb.Append("Id"); sb.Append('\t');
            sb.Append("Song_stars"); sb.Append('\t');
            sb.Append("Id_royalty"); sb.Append('\t');
            sb.Append("Min_price"); sb.Append('\t');
            sb.Append("Max_price"); sb.Append('\t');
            return sb.ToString();
        }

    }//Music_song_price_data
}//DAO
