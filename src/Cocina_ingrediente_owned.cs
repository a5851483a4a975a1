/*
 * Holds one row of five columns: four long columns and a float Date. It converts the row to and
 * from tab-separated text. fillTraductor turns a header line into column positions. parseData
 * reads data lines through those positions, and formatData writes them back in the same order as
 * getColumnNames. The Id is write-once through its property. Save and Delete pass the row to the
 * store held by DAOExcel.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using UnityEngine;
	public class Cocina_ingrediente_owned : DAOData {
		private long _Id;
		private long _Id_ingrediente;
		private long _Cantidad;
		private long _Id_savegame;
		private float _Date;

		public Cocina_ingrediente_owned()
			{}

		/// <summary>
		/// Copy constructor: reads all five values through the other row's getters, writing the
		/// fields directly so the write-once Id rule is not applied.
		/// </summary>
		public Cocina_ingrediente_owned(Cocina_ingrediente_owned o)
		{
			_Id = o.Id;			_Id_ingrediente = o.Id_ingrediente;			_Cantidad = o.Cantidad;			_Id_savegame = o.Id_savegame;			_Date = o.Date;
		}

		/// <summary>
		/// Id can be set only while it is still 0. Any later assignment throws ArgumentException,
		/// even with the same value.
		/// </summary>
		public long Id {
			get { return _Id; }
			set { if (_Id == 0){ _Id = value; } else { throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");} }
		}
		public long Id_ingrediente {
			get { return _Id_ingrediente; }
			set { _Id_ingrediente = value; }
		}
		public long Cantidad {
			get { return _Cantidad; }
			set { _Cantidad = value; }
		}
		public long Id_savegame {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}
		public float Date {
			get { return _Date; }
			set { _Date = value; }
		}

		public void Save() {
			DAOExcel.Cocina_ingrediente_owned.save(this);
		}

		public void Delete() {
			DAOExcel.Cocina_ingrediente_owned.Delete(this);
		}

		/// <summary>
		/// Field k reads slot k of traductor, in the order Id, Id_ingrediente, Cantidad,
		/// Id_savegame, Date. A missing column or a short line leaves the field unchanged.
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
				    _Cantidad=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Id_savegame=parselong(data[traductor[i]]);
			}
			++i;
			// Date is the only field read with parsefloat; the rest use parselong.
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Date=parsefloat(data[traductor[i]]);
			}
			++i;
		}
		
		/// <summary>
		/// With au 4 and Id 0, Id becomes 4 and 5 is returned. With Id 9 and au 4, 10 is returned.
		/// With Id 2 and au 4, 4 comes back unchanged.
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
		/// Example: header "Date\tId\tCantidad" gives slots [1, -1, 2, -1, 0]. The array needs at
		/// least five slots.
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
			traductor[index] = columns.IndexOf("Cantidad");
			++index;
			traductor[index] = columns.IndexOf("Id_savegame");
			++index;
			traductor[index] = columns.IndexOf("Date");
			++index;
		}

		/// <summary>
		/// The line ends with a tab after Date, matching the trailing tab in getColumnNames.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append(_Id);
			sb.Append ('\t');
			sb.Append(_Id_ingrediente);
			sb.Append ('\t');
			sb.Append(_Cantidad);
			sb.Append ('\t');
			sb.Append(_Id_savegame);
			sb.Append ('\t');
			sb.Append(_Date);
			sb.Append ('\t');
			return sb.ToString ();
		}
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append("Id");
			sb.Append ('\t');
			sb.Append("Id_ingrediente");
			sb.Append ('\t');
			sb.Append("Cantidad");
			sb.Append ('\t');
			sb.Append("Id_savegame");
			sb.Append ('\t');
			sb.Append("Date");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
