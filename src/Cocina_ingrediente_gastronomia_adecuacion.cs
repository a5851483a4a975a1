/*
 * Holds one row with four long columns, exposed through get-only properties, and converts it to
 * and from tab-separated text. fillTraductor maps header names to column positions first.
 * parseData then uses that map to read each data line. formatData and getColumnNames write values
 * and headers back in the same fixed column order. Save and Delete pass the row to the store held
 * by DAOExcel.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using UnityEngine;
	public class Cocina_ingrediente_gastronomia_adecuacion : DAOData {
		private long _Id;
		private long _Id_familia;
		private long _Id_gastronomia;
		private long _Adecuacion;

		public Cocina_ingrediente_gastronomia_adecuacion()
			{}

		/// <summary>
		/// Copy constructor: reads the four values through the other row's getters.
		/// </summary>
		public Cocina_ingrediente_gastronomia_adecuacion(Cocina_ingrediente_gastronomia_adecuacion o)
		{
			_Id = o.Id;			_Id_familia = o.Id_familia;			_Id_gastronomia = o.Id_gastronomia;			_Adecuacion = o.Adecuacion;
		}

		public long Id {
			get { return _Id; }
		}
		public long Id_familia {
			get { return _Id_familia; }
		}
		public long Id_gastronomia {
			get { return _Id_gastronomia; }
		}
		public long Adecuacion {
			get { return _Adecuacion; }
		}

		public void Save() {
			DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.save(this);
		}

		public void Delete() {
			DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.Delete(this);
		}

		/// <summary>
		/// Field k reads slot k of traductor, in the order Id, Id_familia, Id_gastronomia,
		/// Adecuacion. A slot below zero, or an index past the end of the split line, skips that
		/// field and leaves its current value.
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
				    _Id_familia=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Id_gastronomia=parselong(data[traductor[i]]);
			}
			++i;
			if (traductor[i] >= 0 && data.Length > traductor[i])
				               {
				    _Adecuacion=parselong(data[traductor[i]]);
			}
			++i;
		}
		
		/// <summary>
		/// Gives a zero Id the counter value and returns the counter plus one. It pushes the
		/// counter past an Id that is already set. For example, with au 1 and Id 0, Id becomes 1
		/// and 2 is returned. With Id 5 and au 2, 6 is returned. With Id 3 and au 6, 6 is returned
		/// unchanged.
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
		/// Example: header "Adecuacion\tId" gives slots [1, -1, -1, 0]. The array needs at least
		/// four slots. Slots beyond four stay -1 from the reset loop.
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
			traductor[index] = columns.IndexOf("Id_familia");
			++index;
			traductor[index] = columns.IndexOf("Id_gastronomia");
			++index;
			traductor[index] = columns.IndexOf("Adecuacion");
			++index;
		}

		/// <summary>
		/// Each value is followed by a tab, the last included, in the same order fillTraductor
		/// looks the names up.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append(_Id);
			sb.Append ('\t');
			sb.Append(_Id_familia);
			sb.Append ('\t');
			sb.Append(_Id_gastronomia);
			sb.Append ('\t');
			sb.Append(_Adecuacion);
			sb.Append ('\t');
			return sb.ToString ();
		}
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			sb.Append("Id");
			sb.Append ('\t');
			sb.Append("Id_familia");
			sb.Append ('\t');
			sb.Append("Id_gastronomia");
			sb.Append ('\t');
			sb.Append("Adecuacion");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
