using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;
namespace DAO{
	/// <summary>
	/// Record of a delivery for a save game; Id is set once, and the other fields can be changed
	/// freely.
	/// </summary>
	[Serializable]
	public class Delivery_data : DAOData{

		private long _Id			= 	0;
		private long _Type			= 	0;
		private float _Delivery_day			= 	0.0f;
		private long _Reference_id1			= 	0;
		private long _Reference_id2			= 	0;
		private long _Reference_id3			= 	0;
		private long _Delivered			= 	0;
		private long _Id_savegame			= 	0;

		/// <summary>
		/// constructor vacío
		/// </summary>
		public Delivery_data()
		{

		}
		/// <summary>
		/// constructor de copia
		/// </summary>
		/// <param name="o">el objeto a copiar</param>
		public Delivery_data(Delivery_data o)
		{
// The copy keeps the source's Id, because it assigns the field directly instead of using the
// setter.
_Id = o.Id;
_Type = o.Type;
_Delivery_day = o.Delivery_day;
_Reference_id1 = o.Reference_id1;
_Reference_id2 = o.Reference_id2;
_Reference_id3 = o.Reference_id3;
_Delivered = o.Delivered;
_Id_savegame = o.Id_savegame;
		}

		//GETTERS

		public long Id { 
			get { return _Id; }
			set
			{
				// Only an unset Id, 0, may be assigned; later changes throw ArgumentException.
				if (_Id == 0)
				{
					_Id = value;
				}
				else
				{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
public long Type { 
			get { return _Type; }
			set
			{
_Type=value;							}
		}
public float Delivery_day { 
			get { return _Delivery_day; }
			set
			{
_Delivery_day=value;							}
		}
public long Reference_id1 { 
			get { return _Reference_id1; }
			set
			{
_Reference_id1=value;							}
		}
public long Reference_id2 { 
			get { return _Reference_id2; }
			set
			{
_Reference_id2=value;							}
		}
public long Reference_id3 { 
			get { return _Reference_id3; }
			set
			{
_Reference_id3=value;							}
		}
public long Delivered { 
			get { return _Delivered; }
			set
			{
_Delivered=value;							}
		}
public long Id_savegame { 
			get { return _Id_savegame; }
			set
			{
_Id_savegame=value;							}
		}

		/// <summary>
		/// Guarda el objeto en la base de datos
		/// </summary>
		public void Save()
		{
			DAOExcel.Delivery_data.save(this);	
		}
		/// <summary>
		/// Borra el objeto en la base de datos
		/// </summary>
		public void Delete()
		{
			DAOExcel.Delivery_data.Delete(this);
		}


		/// <summary>
		/// recibe una fila de tsv, divide la cadena por el caracter \t y guarda los datos en los campos del objeto
		/// según el orden indicado por el traductor
		/// </summary>
		/// <param name="tsv">cadena con los datos</param>
		/// <param name="traductor">array con los indices de espacio</param>
		public override void parseData(string tsv, int[] traductor)
		{
			// Missing columns (-1) and short rows leave fields at their defaults; for example, a
			// row of 3 cells fills only columns 0 to 2.
			string[] dataArr = tsv.Split('\t');
			int traductorI=0;
			// The slot order must match fillTraductor, from Id in slot 0 through Id_savegame in
			// slot 7.
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Type = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Delivery_day = parsefloat(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Reference_id1 = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Reference_id2 = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Reference_id3 = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Delivered = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id_savegame = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
		}
		/// <summary>
		/// detereminar cual es el primer autonumerico libre o validar uno dado
		/// </summary>
		public long autoincrement(long au)
		{
			// Id 0 takes the counter value and returns the counter plus one; a larger preset Id
			// moves the counter past it.
			if (_Id == 0)
			{
				_Id = au++;
				return au;
			}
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
			string[] camposArr = campos.Split('\t');
			List<string> camposList = new List<string>(camposArr);
			// Slots are reset to -1, so a header without a name leaves that field unread.
			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}
			int traductorI=0;
			traductor[traductorI] = camposList.IndexOf("Id");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Type");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Delivery_day");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Reference_id1");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Reference_id2");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Reference_id3");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Delivered");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Id_savegame");
			traductorI++;
		}
		/// <summary>
		/// crea una línea tsv con los datos del objeto
		/// </summary>
		/// <returns>cadena con los datos</returns>
		public override string formatData()
		{
			
			// Columns are written in getColumnNames order, and each value is followed by a tab, so
			// the line ends with a trailing tab.
			var returnLine = new StringBuilder();
returnLine.Append(_Id);
returnLine.Append('\t');
returnLine.Append(_Type);
returnLine.Append('\t');
returnLine.Append(_Delivery_day);
returnLine.Append('\t');
returnLine.Append(_Reference_id1);
returnLine.Append('\t');
returnLine.Append(_Reference_id2);
returnLine.Append('\t');
returnLine.Append(_Reference_id3);
returnLine.Append('\t');
returnLine.Append(_Delivered);
returnLine.Append('\t');
returnLine.Append(_Id_savegame);
returnLine.Append('\t');

			return returnLine.ToString();
		}
		public virtual string getColumnNames(){
			var returnLine = new StringBuilder();
returnLine.Append("Id");
returnLine.Append('\t');
returnLine.Append("Type");
returnLine.Append('\t');
returnLine.Append("Delivery_day");
returnLine.Append('\t');
returnLine.Append("Reference_id1");
returnLine.Append('\t');
returnLine.Append("Reference_id2");
returnLine.Append('\t');
returnLine.Append("Reference_id3");
returnLine.Append('\t');
returnLine.Append("Delivered");
returnLine.Append('\t');
returnLine.Append("Id_savegame");
returnLine.Append('\t');

			return returnLine.ToString();
		}
	}
}
