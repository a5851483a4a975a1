/*
 * Holds one narrative balance row, a string Id with a numeric Value and a description, and
 * converts it to and from tab-separated text. A header is first mapped to column positions by
 * fillTraductor, each line is then read by parseData through that map, and formatData writes
 * fields back in getColumnNames order. The properties are getters only, so parsing and copying are
 * the only ways to set values; Save and Delete go through DAOExcel.Game_balance_narrativa.
 */
using UnityEngine;
using System;
using System.Text;

namespace DAO
{	
	public class Game_balance_narrativa : DAOData
	{
		private string _Id;
		private long _Value;
		private string _Descripcion;

	
		#region Constructors
        public Game_balance_narrativa()
		{
		}
		
        /// <summary>
        /// Copies the three backing fields directly, since the properties have no setters.
        /// </summary>
        public Game_balance_narrativa(Game_balance_narrativa o)
		{
			this._Id = o.Id;
			this._Value = o.Value;
			this._Descripcion = o.Descripcion;
		}
		#endregion

		#region Accessors
		public string Id
		{
			get { return _Id; }
		}

        public long Value
        {
			get { return _Value; }
		}

        public string Descripcion
        {
			get { return _Descripcion; }
		}
 
		#endregion

		
		#region Convert, Save, Parse, Clone, ...
        public void Save()
        {
			DAOExcel.Game_balance_narrativa.save(this);
        }

        public void Delete()
        {
            DAOExcel.Game_balance_narrativa.Delete(this);
        }

        /// <summary>
        /// traductor must have at least three entries, for Id, Value and Descripcion; an entry of
        /// -1, or one beyond the line's last column, leaves that field as it was.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int index = 0;
			if (traductor[index] >= 0 && campos.Length > traductor[index])
				this._Id = parsestring(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Value = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Descripcion = parsestring(campos[traductor[index]]);
			index++;
		}


		/// <summary>
		/// The string ids come from the data, so the counter is returned unchanged.
		/// </summary>
		public long autoincrement (long au)
		{
			return au;
		}


		/// <summary>
		/// convierte a TSV la fracción de un string de cabecera delimitado por \t
		/// útil para exportar a un excel solo la parte de unos campos de la clase.
		/// </summary>
		/// <param name='campos'>
		/// campos de tipo string, delimitado por tabuladores.
		/// </param>
        public override void fillTraductor(string campos, int[] traductor)
        {
            var vsplit = campos.Split ('\t'); 
			var lsplit = new System.Collections.Generic.List<string>(vsplit);
            for (var i = 0; i < traductor.Length; i++)
                traductor[i] = -1;
            int index = 0;
			traductor[index] = lsplit.IndexOf("Id"); index++;
			traductor[index] = lsplit.IndexOf("Value"); index++;
			traductor[index] = lsplit.IndexOf("Descripcion"); index++;
		}

        /// <summary>
        /// Appends each field followed by a tab, including the last, and a null string contributes
        /// nothing before its tab.
        /// </summary>
        public override string formatData()
        {
            StringBuilder texto = new StringBuilder();
			texto.Append(_Id);
			texto.Append('\t');
			texto.Append(_Value);
			texto.Append('\t');
			texto.Append(_Descripcion);
			texto.Append('\t');
			return texto.ToString();
		}

		/// <summary>
		/// Keeps formatData's order, so this header given to fillTraductor maps field i to column
		/// i.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append("Id");
			texto.Append('\t');
			texto.Append("Value");
			texto.Append('\t');
			texto.Append("Descripcion");
			texto.Append('\t');
			return texto.ToString();
		}
		#endregion
	}
}
