/*
 * Holds one row with four long columns, including a write-once Id, and converts it to and from
 * tab-separated lines. fillTraductor maps header names to positions. parseData reads a line
 * through that map. formatData and getColumnNames emit values and names in the same column order.
 * Save and Delete pass the row to the store held by DAOExcel.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using UnityEngine;
	public class Cocina_ingrediente_tienda : DAOData {
		private long _Id;
		private long _Id_ingrediente;
		private long _Stock;
		private long _Id_savegame;

		public Cocina_ingrediente_tienda()
			{}

		/// <summary>
		/// Copies the four fields directly, bypassing the Id setter's check.
		/// </summary>
		public Cocina_ingrediente_tienda(Cocina_ingrediente_tienda o)
		{
			_Id = o.Id;			_Id_ingrediente = o.Id_ingrediente;			_Stock = o.Stock;			_Id_savegame = o.Id_savegame;
		}

		/// <summary>
		/// Assigning a nonzero Id a second time throws ArgumentException. Only a zero Id accepts a
		/// value.
		/// </summary>
		public long Id {
			get { return _Id; }
			set { if (_Id == 0){ _Id = value; } else { throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");} }
		}
		public long Id_ingrediente {
			get { return _Id_ingrediente; }
			set { _Id_ingrediente = value; }
		}
		public long Stock {
			get { return _Stock; }
			set { _Stock = value; }
		}
		public long Id_savegame {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}

		public void Save() {
			DAOExcel.Cocina_ingrediente_tienda.save(this);
		}

		public void Delete() {
			DAOExcel.Cocina_ingrediente_tienda.Delete(this);
		}

		/// <summary>
		/// Slots are read in the order Id, Id_ingrediente, Stock, Id_savegame. A negative slot or a
		/// too-short line keeps the current value.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
			string[] data = tsv.Split('\t');
			int i = 0;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Id=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Id_ingrediente=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Stock=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Id_savegame=parselong(data[traductor[i]]);
			}
			++i;
		}
		
		/// <summary>
		/// Example: au 7 and Id 0 gives Id 7 and returns 8. An Id of 12 with au 7 returns 13. An Id
		/// below au returns au unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id==0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id+1;
			}
			return au;
		}
		
		/// <summary>
		/// Every slot is reset to -1 first. Then the four names are looked up, and a name absent
		/// from the header stays -1. Example: header "Stock\tId" gives [1, -1, 0, -1].
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor)
		{
			var aux = campos.Split('\t');
			var columns = new List<string>(aux);
			
			for (int i = 0; i < traductor.Length; ++i) {
				traductor[i] = -1;
			}
			int index = 0;
			traductor[index] = columns.IndexOf("Id");
			++index;
			traductor[index] = columns.IndexOf("Id_ingrediente");
			++index;
			traductor[index] = columns.IndexOf("Stock");
			++index;
			traductor[index] = columns.IndexOf("Id_savegame");
			++index;
		}

		/// <summary>
		/// Output ends with a tab after Id_savegame, in the column order that fillTraductor
		/// expects.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append(_Id);
			sb.Append ('\t');
			sb.Append(_Id_ingrediente);
			sb.Append ('\t');
			sb.Append(_Stock);
			sb.Append ('\t');
			sb.Append(_Id_savegame);
			sb.Append ('\t');
			return sb.ToString ();
		}
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append("Id");
			sb.Append ('\t');
			sb.Append("Id_ingrediente");
			sb.Append ('\t');
			sb.Append("Stock");
			sb.Append ('\t');
			sb.Append("Id_savegame");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
