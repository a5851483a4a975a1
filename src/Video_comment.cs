using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DAO 
{
  /// <summary>
  /// One comment row. Long fields start at 0 and string fields at null. An Id of 0 means the row
  /// has no key yet; the DAO's counter gives it one on save.
  /// </summary>
  public  class Video_comment:DAOData
    {
        #region Atributos
        private long _Id;
        private string _Comment;
        private string _Param1;
        private string _Param2;
        private string _Param3;
        private long _Id_user;
        private long _Id_savegame;
        private long _Id_video;
        private long _Karma;
        private long _Is_interest;
        private string _Extra_info;
        #endregion

        #region Constructores
        public Video_comment()
        {
        }

        /// <summary>
        /// The copy keeps the source's Id because _Id is written directly, so saving the copy
        /// replaces the original under that key. Strings are immutable, so sharing their references
        /// does not tie the two objects together.
        /// </summary>
        public Video_comment(Video_comment o)
        {
            _Id = o.Id;
            _Comment = o.Comment;
            _Param1 = o.Param1;
            _Param2 = o.Param2;
            _Param3 = o.Param3;
            _Id_user = o.Id_user;
            _Id_savegame = o.Id_savegame;
            _Id_video = o.Id_video;
            _Karma = o.Karma;
            _Is_interest = o.Is_interest;
            _Extra_info = o.Extra_info;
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
        /// Comentario de la jugada
        /// </summary>
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        /// <summary>
        /// Parámetro opcional
        /// </summary>
        public string Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }
        /// <summary>
        /// Parámetro opcional
        /// </summary>
        public string Param2
        {
            get { return _Param2; }
            set { _Param2 = value; }
        }
        /// <summary>
        /// Parámetro opcional
        /// </summary>
        public string Param3
        {
            get { return _Param3; }
            set { _Param3 = value; }
        }
        /// <summary>
        /// usuario que escribió el comentario
        /// </summary>
        public long Id_user
        {
            get { return _Id_user; }
            set { _Id_user = value; }
        }
        /// <summary>
        /// Jugada que comenta
        /// </summary>
        public long Id_savegame
        {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }
        /// <summary>
        /// Video que comenta
        /// </summary>
        public long Id_video
        {
            get { return _Id_video; }
            set { _Id_video = value; }
        }
        /// <summary>
        /// Karma de la jugada (positivo o negativo)
        /// </summary>
        public long Karma
        {
            get { return _Karma; }
            set { _Karma = value; }
        }
        /// <summary>
        /// Indicador 
        /// </summary>
        public long Is_interest
        {
            get { return _Is_interest; }
            set { _Is_interest = value; }
        }
        /// <summary>
        /// Info extra que poder guardar opcionalmente
        /// </summary>
        public string Extra_info
        {
            get { return _Extra_info; }
            set { _Extra_info = value; }
        }
        #endregion

        #region IO Methods

        public void Save()
        {
            DAOExcel.Video_comment.save(this);
        }

        public void Delete()
        {
            DAOExcel.Video_comment.Delete(this);
        }
        #endregion
        #region Carga y parsing de datos
        /// <summary>
        /// Fills the fields from one tab-separated line, using the map from fillTraductor. Slot i
        /// always stands for the i-th field in the order Id, Comment, Param1, Param2, Param3,
        /// Id_user, Id_savegame, Id_video, Karma, Is_interest, Extra_info. Both methods must keep
        /// that order, and traductor needs at least eleven slots. A slot of -1, or a column past
        /// the end of the line, leaves that field as it was, so a string field not in the file
        /// stays null on a new object.
        /// </summary>
        public override void parseData(string tsv, int[] traductor){

            string[] cols = tsv.Split('\t');
            int ini = 0;
            // Writing _Id instead of Id lets a reload overwrite an Id that is already set, without
            // the setter's exception.
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Comment = parsestring(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Param1 = parsestring(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Param2 = parsestring(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Param3 = parsestring(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id_user = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id_savegame = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Id_video = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Karma = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Is_interest = parselong(cols[traductor[ini]]); } ini++;
            if (traductor[ini] >= 0 && cols.Length>traductor[ini]) { _Extra_info = parsestring(cols[traductor[ini]]); } ini++;
        }

        /// <summary>
        /// Esta función actualiza la lista verificando la pk en caso de estar definida (!0). en caso de ser
        /// autoincremental, actualiza el incremental para que el siguiente registro tenga autoincrementado correcto.
        /// </summary>
        /// <param name="au">Valor actual del incremental</param>
        /// <returns>el nuevo valor del incremental, en caso de haber tenido que incrementar un autoincremental. en caso contrario devuelve el mismo valor</returns>
        public long autoincrement(long au){
            // Example with au = 5: an Id of 0 becomes 5 and 6 is returned. An Id of 9 returns 10.
            // An Id of 3 is kept and 5 is returned. The counter only moves up.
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
            // Every slot is reset to -1 first, so a slot past the known fields never keeps a value
            // from an earlier call.
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;
            int cont = 0;
            traductor[cont] = colms.IndexOf("Id"); cont++;
            traductor[cont] = colms.IndexOf("Comment"); cont++;
            traductor[cont] = colms.IndexOf("Param1"); cont++;
            traductor[cont] = colms.IndexOf("Param2"); cont++;
            traductor[cont] = colms.IndexOf("Param3"); cont++;
            traductor[cont] = colms.IndexOf("Id_user"); cont++;
            traductor[cont] = colms.IndexOf("Id_savegame"); cont++;
            traductor[cont] = colms.IndexOf("Id_video"); cont++;
            traductor[cont] = colms.IndexOf("Karma"); cont++;
            traductor[cont] = colms.IndexOf("Is_interest"); cont++;
            traductor[cont] = colms.IndexOf("Extra_info"); cont++;
        }

        /// <summary>
        /// Same column order as getColumnNames, and every field is followed by a tab, the last one
        /// too. Appending a null string adds nothing, so a null Comment, Param or Extra_info is
        /// written as an empty column.
        /// </summary>
        public override string formatData(){
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id);
            sb.Append('\t');
            sb.Append(_Comment);
            sb.Append('\t');
            sb.Append(_Param1);
            sb.Append('\t');
            sb.Append(_Param2);
            sb.Append('\t');
            sb.Append(_Param3);
            sb.Append('\t');
            sb.Append(_Id_user);
            sb.Append('\t');
            sb.Append(_Id_savegame);
            sb.Append('\t');
            sb.Append(_Id_video);
            sb.Append('\t');
            sb.Append(_Karma);
            sb.Append('\t');
            sb.Append(_Is_interest);
            sb.Append('\t');
            sb.Append(_Extra_info);
            sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Header line that matches formatData column for column and ends in a tab. When
        /// fillTraductor splits it, the last name is empty and matches no field.
        /// </summary>
        public virtual string getColumnNames(){
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Comment");
            sb.Append('\t');
            sb.Append("Param1");
            sb.Append('\t');
            sb.Append("Param2");
            sb.Append('\t');
            sb.Append("Param3");
            sb.Append('\t');
            sb.Append("Id_user");
            sb.Append('\t');
            sb.Append("Id_savegame");
            sb.Append('\t');
            sb.Append("Id_video");
            sb.Append('\t');
            sb.Append("Karma");
            sb.Append('\t');
            sb.Append("Is_interest");
            sb.Append('\t');
            sb.Append("Extra_info");
            sb.Append('\t');
            return sb.ToString();
        }
        #endregion
    }
}
