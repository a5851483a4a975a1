/*
 * Holds one minigame balance row, a string Id with a numeric Value and a description, and converts
 * it to and from tab-separated text. fillTraductor maps header names to columns, parseData reads a
 * line through that map, and formatData writes the fields back in the same order as
 * getColumnNames. The properties are read-only, so only parsing or copying sets the fields; Save
 * and Delete go through DAOExcel.Game_balance_minigame.
 */
using UnityEngine;
using System;
using System.Text;

namespace DAO
{	
	public class Game_balance_minigame : DAOData
	{
		private string _Id;
		private long _Value;
		private string _Descripcion;

	
		#region Constructors
        public Game_balance_minigame()
		{
		}
		
        /// <summary>
        /// Copies all three fields directly into the backing fields, since the properties have no
        /// setters.
        /// </summary>
        public Game_balance_minigame(Game_balance_minigame o)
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
			DAOExcel.Game_balance_minigame.save(this);
        }

        public void Delete()
        {
            DAOExcel.Game_balance_minigame.Delete(this);
        }

        /// <summary>
        /// Expects at least three traductor entries, for Id, Value and Descripcion; a -1 entry or a
        /// column past the end of the line keeps the field's previous value.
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
		/// String ids come from the data, so the counter passes through unchanged.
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
        /// Each value ends with a tab, including the last, and a null string appends nothing before
        /// its tab.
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
		/// Matches formatData's order, so fillTraductor on this header maps each field to its own
		/// column.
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
