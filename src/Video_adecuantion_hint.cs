using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DAO 
{
  /// <summary>
  /// One row of the hint table. All five fields are long and start at 0. An Id of 0 means the row
  /// has no key yet; the DAO's counter gives it one on save.
  /// </summary>
  public  class Video_adecuantion_hint:DAOData
    {
        #region Atributos
        private long _Id;
        private long _Info;
        private long _Item_type;
        private long _Id_channel;
        private long _Hint_type;
        #endregion

        #region Constructores
        public Video_adecuantion_hint()
        {
        }

        /// <summary>
        /// The copy constructor writes _Id directly, so the copy keeps the source's Id. Saving a
        /// copy of a stored row replaces the original under the same key instead of adding a new
        /// row.
        /// </summary>
        public Video_adecuantion_hint(Video_adecuantion_hint o)
        {
            _Id = o.Id;
            _Info = o.Info;
            _Item_type = o.Item_type;
            _Id_channel = o.Id_channel;
            _Hint_type = o.Hint_type;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Clave primaria
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                // The Id can be set only while it is 0. Once it is non-zero, any assignment
                // throws, even one with the same value. parseData and autoincrement write _Id
                // directly and skip this check.
                if (_Id == 0) { _Id = value; } else {throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");}
            }
        }
        /// <summary>
        /// Referencia al item_hints de la Row
        /// </summary>
        public long Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
        /// <summary>
        /// Tipo de item al que afecta
        /// </summary>
        public long Item_type
        {
            get { return _Item_type; }
            set { _Item_type = value; }
        }
        /// <summary>
        /// Canal de channel al que pertenece
        /// </summary>
        public long Id_channel
        {
            get { return _Id_channel; }
            set { _Id_channel = value; }
        }
        /// <summary>
        /// Tipo de hint
        /// </summary>
        public long Hint_type
        {
            get { return _Hint_type; }
            set { _Hint_type = value; }
        }
        #endregion

        #region IO Methods

        public void Save()
        {
            DAOExcel.Video_adecuantion_hint.save(this);
        }

        public void Delete()
        {
            DAOExcel.Video_adecuantion_hint.Delete(this);
        }
        #endregion
        #region Carga y parsing de datos
        /// <summary>
        /// Fills the fields from one tab-separated line, using the column map built by
        /// fillTraductor. Slot i of traductor always stands for the i-th field in the order Id,
        /// Info, Item_type, Id_channel, Hint_type, so both methods must list the fields in the same
        /// order. A slot of -1, or a column past the end of the line, leaves that field as it was.
        /// traductor needs at least five slots.
        /// </summary>
        public override void parseData(string tsv, int[] traductor){

            string[] cols = tsv.Split('\t');
            int ini = 0;
            // Writing _Id instead of Id lets a reload overwrite a key that is already set, without
            // the setter's exception.
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Info = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Item_type = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id_channel = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Hint_type = parselong(cols[traductor[ini]]); } ini++;
        }

        /// <summary>
        /// Esta función actualiza la lista verificando la pk en caso de estar definida (!0). en caso de ser
        /// autoincremental, actualiza el incremental para que el siguiente registro tenga autoincrementado correcto.
        /// </summary>
        /// <param name="au">Valor actual del incremental</param>
        /// <returns>el nuevo valor del incremental, en caso de haber tenido que incrementar un autoincremental. en caso contrario devuelve el mismo valor</returns>
        public long autoincrement(long au){
            // Example with au = 5: an Id of 0 becomes 5 and 6 is returned. An Id of 9 returns 10.
            // An Id of 3 is kept and 5 is returned. The counter stays above every Id it has seen,
            // but an explicit Id below it is not changed.
            if(_Id == 0)
                _Id = au++;
            else if(_Id >= au)
                au = _Id+1;
            return au;
        }

        /// <summary>
        /// hace un split del campo para rellenar un array de enteros. Cada posicion del array contiene el indice donde buscar la columna correspondiente
        /// en el array de campos.
        /// </summary>
        /// <param name="campos">String con el listado de campos separado por tabulador</param>
        /// <param name="traductor">el puntero del array que se rellenara dentro de la función</param>
        public override void fillTraductor(string campos, int[] traductor)
        {
            // Header names are matched exactly and case-sensitively. If a name repeats, IndexOf
            // takes the first one.
            string[] cps = campos.Split('\t');
            List<string> colms = new List<string>(cps);
            // Every slot is reset first, so any slot past the known fields holds -1 rather than a
            // value left from an earlier call.
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;
            int cont = 0;
            traductor[cont] = colms.IndexOf("Id"); cont++;
            traductor[cont] = colms.IndexOf("Info"); cont++;
            traductor[cont] = colms.IndexOf("Item_type"); cont++;
            traductor[cont] = colms.IndexOf("Id_channel"); cont++;
            traductor[cont] = colms.IndexOf("Hint_type"); cont++;
        }

        /// <summary>
        /// Writes the fields in the same order as getColumnNames. Each field is followed by a tab,
        /// the last one too, so the line ends with a tab.
        /// </summary>
        public override string formatData(){
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id);
            sb.Append('\t');
            sb.Append(_Info);
            sb.Append('\t');
            sb.Append(_Item_type);
            sb.Append('\t');
            sb.Append(_Id_channel);
            sb.Append('\t');
            sb.Append(_Hint_type);
            sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Header line that matches formatData column for column and also ends in a tab. When
        /// fillTraductor splits it, the last name is empty and matches no field.
        /// </summary>
        public virtual string getColumnNames(){
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Info");
            sb.Append('\t');
            sb.Append("Item_type");
            sb.Append('\t');
            sb.Append("Id_channel");
            sb.Append('\t');
            sb.Append("Hint_type");
            sb.Append('\t');
            return sb.ToString();
        }
        #endregion
    }
}
