using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;
namespace DAO{
	/// <summary>
	/// Record of a decoration for sale; the fields have getters only, so values come from the
	/// constructors or from parseData.
	/// </summary>
	[Serializable]
	public class Decoration_item : DAOData{

		private long _Id			= 	0;
		private float _Price			= 	0.0f;
		private long _Level			= 	0;
		private long _Reward_motivation			= 	0;
		private long _Reward_social			= 	0;
		private long _Num_house			= 	0;
		private string _Image_path			= 	null;
		private long _Buy_location			= 	0;
		private string _Prefab			= 	null;
		private long _Season			= 	0;

		/// <summary>
		/// constructor vacío
		/// </summary>
		public Decoration_item()
		{

		}
		/// <summary>
		/// constructor de copia
		/// </summary>
		/// <param name="o">el objeto a copiar</param>
		public Decoration_item(Decoration_item o)
		{
// The copy takes each field by value, and the two strings share their reference with the source
// object.
_Id = o.Id;
_Price = o.Price;
_Level = o.Level;
_Reward_motivation = o.Reward_motivation;
_Reward_social = o.Reward_social;
_Num_house = o.Num_house;
_Image_path = o.Image_path;
_Buy_location = o.Buy_location;
_Prefab = o.Prefab;
_Season = o.Season;
		}

		//GETTERS

		public long Id { 
			get { return _Id; }
		}
public float Price { 
			get { return _Price; }
		}
public long Level { 
			get { return _Level; }
		}
public long Reward_motivation { 
			get { return _Reward_motivation; }
		}
public long Reward_social { 
			get { return _Reward_social; }
		}
public long Num_house { 
			get { return _Num_house; }
		}
public string Image_path { 
			get { return _Image_path; }
		}
public long Buy_location { 
			get { return _Buy_location; }
		}
public string Prefab { 
			get { return _Prefab; }
		}
public long Season { 
			get { return _Season; }
		}

		/// <summary>
		/// Guarda el objeto en la base de datos
		/// </summary>
		public void Save()
		{
			DAOExcel.Decoration_item.save(this);	
		}
		/// <summary>
		/// Borra el objeto en la base de datos
		/// </summary>
		public void Delete()
		{
			DAOExcel.Decoration_item.Delete(this);
		}


		/// <summary>
		/// recibe una fila de tsv, divide la cadena por el caracter \t y guarda los datos en los campos del objeto
		/// según el orden indicado por el traductor
		/// </summary>
		/// <param name="tsv">cadena con los datos</param>
		/// <param name="traductor">array con los indices de espacio</param>
		public override void parseData(string tsv, int[] traductor)
		{
			// Each slot of traductor holds the column index of one field, or -1 when the header
			// lacks that column; a row shorter than the index leaves the field at its default.
			string[] dataArr = tsv.Split('\t');
			int traductorI=0;
			// The order of these checks must match the order used in fillTraductor, slot 0 Id
			// through slot 9 Season, or values land in the wrong field.
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Price = parsefloat(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Level = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Reward_motivation = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Reward_social = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Num_house = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Image_path = parsestring(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Buy_location = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Prefab = parsestring(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Season = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
		}
		/// <summary>
		/// detereminar cual es el primer autonumerico libre o validar uno dado
		/// </summary>
		public long autoincrement(long au)
		{
			// Id 0 means unassigned: the record takes the counter value and the next free number
			// is returned, so au 5 gives Id 5 and returns 6.
			if (_Id == 0)
			{
				_Id = au++;
				return au;
			}
			// A preset Id at or above the counter pushes the counter past it, so Id 9 with au 5
			// returns 10; a lower Id leaves the counter unchanged.
			if (_Id >= au)
			{
				return _Id + 1;
			}
			return au;
		}
		/// <summary>
		/// traduce la cadena de nombre de campos tabulada en un array de índices en el mismo orden en 
		/// que los campos estén situados en la tabla.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor)
		{
			// Each field's slot gets the position of its name in the header, or -1 when the name
			// is not there, so columns may come in any order or be missing.
			string[] camposArr = campos.Split('\t');
			List<string> camposList = new List<string>(camposArr);
			// The array is reset to -1 first so that slots beyond the ten written here never keep
			// stale indices.
			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}
			int traductorI=0;
			traductor[traductorI] = camposList.IndexOf("Id");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Price");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Level");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Reward_motivation");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Reward_social");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Num_house");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Image_path");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Buy_location");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Prefab");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Season");
			traductorI++;
		}
		/// <summary>
		/// crea una línea tsv con los datos del objeto
		/// </summary>
		/// <returns>cadena con los datos</returns>
		public override string formatData()
		{
			
			// Columns are written in the same order as getColumnNames, and each value, including
			// the last, is followed by a tab.
			var returnLine = new StringBuilder();
returnLine.Append(_Id);
returnLine.Append('\t');
// The float is appended with the current culture's formatting, so the decimal separator depends on
// the culture in use.
returnLine.Append(_Price);
returnLine.Append('\t');
returnLine.Append(_Level);
returnLine.Append('\t');
returnLine.Append(_Reward_motivation);
returnLine.Append('\t');
returnLine.Append(_Reward_social);
returnLine.Append('\t');
returnLine.Append(_Num_house);
returnLine.Append('\t');
returnLine.Append(_Image_path);
returnLine.Append('\t');
returnLine.Append(_Buy_location);
returnLine.Append('\t');
returnLine.Append(_Prefab);
returnLine.Append('\t');
returnLine.Append(_Season);
returnLine.Append('\t');

			return returnLine.ToString();
		}
		/// <summary>
		/// The header lists the same names that fillTraductor looks for, so a file written with it
		/// reads back into the same fields.
		/// </summary>
		public virtual string getColumnNames(){
			var returnLine = new StringBuilder();
returnLine.Append("Id");
returnLine.Append('\t');
returnLine.Append("Price");
returnLine.Append('\t');
returnLine.Append("Level");
returnLine.Append('\t');
returnLine.Append("Reward_motivation");
returnLine.Append('\t');
returnLine.Append("Reward_social");
returnLine.Append('\t');
returnLine.Append("Num_house");
returnLine.Append('\t');
returnLine.Append("Image_path");
returnLine.Append('\t');
returnLine.Append("Buy_location");
returnLine.Append('\t');
returnLine.Append("Prefab");
returnLine.Append('\t');
returnLine.Append("Season");
returnLine.Append('\t');

			return returnLine.ToString();
		}
	}
}
