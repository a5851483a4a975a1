/////no copiar este código a mano, cambiar el generador
using System;
using System.Text;
///////////
namespace DAO
{
    /// <summary>
    /// A row of the table of songs the player owns. It is read and written as tab-separated text.
    /// </summary>
    public class Music_song_owned : DAOData
    {
        //////////////////
        //atributos
        //////////////////
        private long _Id;
        private long _Id_song;
        private long _Purchasestate;
        private long _Remaining_views;
        private long _Id_royalty;
        //
        //constructor
        //
        public Music_song_owned()
        { }
        //
        //contructor copia
        //
        public Music_song_owned(Music_song_owned o)
        {
            // Copying the private field directly skips the Id setter's once-only check. This lets
            // the copy carry a non-zero Id.
            _Id = o.Id;
            _Id_song = o.Id_song;
            _Purchasestate = o.Purchasestate;
            _Remaining_views = o.Remaining_views;
            _Id_royalty = o.Id_royalty;
        }

        //
        //  Funciones Propiedades
        //
        public long Id
        {
            get { return _Id; }
            set
            {
                // Id can be set only while it is 0. A second assignment throws, so rows keep their
                // dictionary key stable.
                if (_Id == 0) _Id = value;
                else throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
        }
        public long Id_song { get { return this._Id_song; } set { _Id_song = value; } }
        public long Purchasestate { get { return this._Purchasestate; } set { _Purchasestate = value; } }
        public long Remaining_views { get { return this._Remaining_views; } set { _Remaining_views = value; } }
        public long Id_royalty { get { return this._Id_royalty; } set { _Id_royalty = value; } }
        //
        //functión save
        //
        public void Save() { DAOExcel.Music_song_owned.save(this); }
        //
        //función delete
        //
        public void Delete()
        {
            DAOExcel.Music_song_owned.Delete(this);
        }
        //
        //metodo parseData
        //
        public override void parseData(string tsv, int[] traductor)
        {
            // traductor maps each field, in declared order, to its column index. A value of -1, or
            // an index past the line's end, leaves the field unchanged.
            string[] campos;
            campos = tsv.Split('\t');
            int f = 0;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Id = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Id_song = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Purchasestate = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Remaining_views = parselong(campos[traductor[f]]);
            f++;
            if (traductor[f] >= 0 && campos.Length > traductor[f])
                _Id_royalty = parselong(campos[traductor[f]]);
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
            // An Id of 0 takes the counter. An existing Id at or above the counter pushes it to Id
            // + 1, so later new rows never reuse a loaded Id.
            return au;
        }
        //
        //metodo de lectura que rellena el vactor de traduccion
        //campos estará en el mismo orden de las columnas pero separados por tabuladores por defecto.
        public override void fillTraductor(string campos, int[] traductor)
        {
            // Columns are matched by exact header name, so their order in the file does not
            // matter. A missing header gives -1, and that field is skipped on parse.
            string[] col = campos.Split('\t');
            System.Collections.Generic.List<string> columnas = new System.Collections.Generic.List<string>(col);
            for (int i = 0; i < traductor.Length; i++)
            {
                // por defecto lo pone a -1 que es desconocido.
                traductor[i] = -1;
            }
            // The order here must match the field order read in parseData and written in
            // formatData.
            int n = 0;
            traductor[n++] = columnas.IndexOf("Id");
            traductor[n++] = columnas.IndexOf("Id_song");
            traductor[n++] = columnas.IndexOf("Purchasestate");
            traductor[n++] = columnas.IndexOf("Remaining_views");
            traductor[n++] = columnas.IndexOf("Id_royalty");
        }
        //
        //metodo de escritura que genera una línea con los datos separados por tabuladores en el orden apropiado.
        //
        public override string formatData()
        {
            // Field order matches getColumnNames. Each value, including the last, is followed by a
            // tab.
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id); sb.Append('\t');
            sb.Append(_Id_song); sb.Append('\t');
            sb.Append(_Purchasestate); sb.Append('\t');
            sb.Append(_Remaining_views); sb.Append('\t');
            sb.Append(_Id_royalty); sb.Append('\t');
            return sb.ToString();
        }
        //metodo de lectura que devuelve una línea con el nombre de las columnas a leer de la table, en el orden indicado.
        //
        public virtual string getColumnNames()
        {
            // Each name is followed by a trailing tab, which mirrors formatData so headers and
            // values line up.
            StringBuilder sb = new StringBuilder();
            sb.Append("Id"); sb.Append('\t');
            sb.Append("Id_song"); sb.Append('\t');
            sb.Append("Purchasestate"); sb.Append('\t');
            sb.Append("Remaining_views"); sb.Append('\t');
            sb.Append("Id_royalty"); sb.Append('\t');
            return sb.ToString();
        }

    }//Music_song_owned
}//DAO
