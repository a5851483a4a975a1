/*
 * Holds one friend-table row as plain fields and moves it between tab-separated text and the
 * object. fillTraductor first turns a header line into a column map, and parseData then reads each
 * data line through that map. formatData and getColumnNames write values and names in one fixed
 * order, so their output reads back through the same two steps. Save and Delete hand the object to
 * DAOExcel.Friend_data, and autoincrement lets a caller pass a running id counter through many
 * rows.
 */
using UnityEngine;
using System;
using System.Text;

namespace DAO
{	
	public class Friend_data : DAOData
	{
		/// <summary>
		/// Stays 0 until assigned, and 0 is what marks a row as still needing an id in both
		/// autoincrement and the Id setter.
		/// </summary>
		private long _Id;
		private long _Id_savegame;
		private float _Factor;
		private long _Relation;
		private long _Youtuber;
		private float _Level;
		private long _Affinity;
		private long _Orders_failed;

	
		#region Constructors
        public Friend_data()
		{
		}
		
        /// <summary>
        /// Copies every field straight into the backing fields, so the one-time guard in the Id
        /// setter is not involved.
        /// </summary>
        public Friend_data(Friend_data o)
		{
			this._Id = o.Id;
			this._Id_savegame = o.Id_savegame;
			this._Factor = o.Factor;
			this._Relation = o.Relation;
			this._Youtuber = o.Youtuber;
			this._Level = o.Level;
			this._Affinity = o.Affinity;
			this._Orders_failed = o.Orders_failed;
		}
		#endregion

		#region Accessors
		public long Id
		{
			get { return _Id; }
			set { 
                // Id can be set only while it is still 0; any later assignment throws
                // ArgumentException, even one with the same value.
                if (this._Id == 0)
                    this._Id = value;
                else
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
		}

        public long Id_savegame
        {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}

        public float Factor
        {
			get { return _Factor; }
			set { _Factor = value; }
		}

        public long Relation
        {
			get { return _Relation; }
			set { _Relation = value; }
		}

        public long Youtuber
        {
			get { return _Youtuber; }
			set { _Youtuber = value; }
		}

        public float Level
        {
			get { return _Level; }
			set { _Level = value; }
		}

        public long Affinity
        {
			get { return _Affinity; }
			set { _Affinity = value; }
		}

        public long Orders_failed
        {
			get { return _Orders_failed; }
			set { _Orders_failed = value; }
		}
 
		#endregion

		
		#region Convert, Save, Parse, Clone, ...
        public void Save()
        {
			DAOExcel.Friend_data.save(this);
        }

        public void Delete()
        {
            DAOExcel.Friend_data.Delete(this);
        }

        /// <summary>
        /// traductor must hold at least eight entries, one per field in the order Id, Id_savegame,
        /// Factor, Relation, Youtuber, Level, Affinity, Orders_failed, each giving a column index
        /// or -1. Example: header "Level\tId" gives traductor[0]=1 and traductor[5]=0, so the line
        /// "2.5\t7" sets Id from "7" and Level from "2.5".
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int index = 0;
			// A field whose index is -1 or lies past the end of a short line is skipped and keeps
			// its earlier value.
			if (traductor[index] >= 0 && campos.Length > traductor[index])
				this._Id = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Id_savegame = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Factor = parsefloat(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Relation = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Youtuber = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Level = parsefloat(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Affinity = parselong(campos[traductor[index]]);
			index++;
            if (traductor[index] >= 0 && campos.Length > traductor[index])
                this._Orders_failed = parselong(campos[traductor[index]]);
			index++;
		}


		/// <summary>
		/// Gives a row with Id 0 the counter value and returns the counter moved past every id
		/// seen. Example: au=1 with Id 0 sets Id to 1 and returns 2, a later row with Id 5 returns
		/// 6, and a row with Id 3 then leaves 6 as it is.
		/// </summary>
		public long autoincrement (long au)
		{
			if (this._Id == 0) 
			{
				this._Id = au++;
			}
			else if (this._Id >= au) 
			{
				au = this._Id + 1;
			}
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
            // Resetting every slot to -1 first means extra slots and names missing from the header
            // are skipped by parseData.
            for (var i = 0; i < traductor.Length; i++)
                traductor[i] = -1;
            int index = 0;
			// IndexOf matches exactly and case-sensitively, taking the first column when a name
			// repeats.
			traductor[index] = lsplit.IndexOf("Id"); index++;
			traductor[index] = lsplit.IndexOf("Id_savegame"); index++;
			traductor[index] = lsplit.IndexOf("Factor"); index++;
			traductor[index] = lsplit.IndexOf("Relation"); index++;
			traductor[index] = lsplit.IndexOf("Youtuber"); index++;
			traductor[index] = lsplit.IndexOf("Level"); index++;
			traductor[index] = lsplit.IndexOf("Affinity"); index++;
			traductor[index] = lsplit.IndexOf("Orders_failed"); index++;
		}

        /// <summary>
        /// A tab follows every value, the last one too; Factor and Level use the current culture's
        /// number format.
        /// </summary>
        public override string formatData()
        {
            StringBuilder texto = new StringBuilder();
			texto.Append(_Id);
			texto.Append('\t');
			texto.Append(_Id_savegame);
			texto.Append('\t');
			texto.Append(_Factor);
			texto.Append('\t');
			texto.Append(_Relation);
			texto.Append('\t');
			texto.Append(_Youtuber);
			texto.Append('\t');
			texto.Append(_Level);
			texto.Append('\t');
			texto.Append(_Affinity);
			texto.Append('\t');
			texto.Append(_Orders_failed);
			texto.Append('\t');
			return texto.ToString();
		}

		/// <summary>
		/// Names come in the same order as formatData, so giving this string to fillTraductor maps
		/// field i to column i.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append("Id");
			texto.Append('\t');
			texto.Append("Id_savegame");
			texto.Append('\t');
			texto.Append("Factor");
			texto.Append('\t');
			texto.Append("Relation");
			texto.Append('\t');
			texto.Append("Youtuber");
			texto.Append('\t');
			texto.Append("Level");
			texto.Append('\t');
			texto.Append("Affinity");
			texto.Append('\t');
			texto.Append("Orders_failed");
			texto.Append('\t');
			return texto.ToString();
		}
		#endregion
	}
}
