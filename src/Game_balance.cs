/*
 * Holds one row of a string-keyed balance table with a numeric value and a description, and moves
 * it to and from tab-separated text through the same header map, parse and format steps as the
 * other row types. Its properties have getters only, so values come from parseData or the copy
 * constructor. Save and Delete pass the object to DAOExcel.Game_balance.
 */
using UnityEngine;
using System;
using System.Text;

namespace DAO
{	
	public class Game_balance : DAOData
	{
		private string _Id;
		private long _Value;
		private string _Descripcion;

	
		#region Constructors
        public Game_balance()
		{
		}
		
        public Game_balance(Game_balance o)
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
			DAOExcel.Game_balance.save(this);
        }

        public void Delete()
        {
            DAOExcel.Game_balance.Delete(this);
        }

        /// <summary>
        /// traductor needs at least three entries, for Id, Value and Descripcion in that order; an
        /// index of -1 or one past the end of the line leaves that field unchanged.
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
		/// Ids here are strings taken from the data, so the counter is returned untouched and no id
		/// is assigned.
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
        /// A tab follows every value, the last included, and a null Id or Descripcion adds nothing
        /// before its tab.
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
		/// Same order as formatData, so this header given to fillTraductor maps field i to column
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
