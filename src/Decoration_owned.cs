using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;
namespace DAO{
	/// <summary>
	/// Record of a decoration owned in a save game; Id is set once, and the other fields can be
	/// changed freely.
	/// </summary>
	[Serializable]
	public class Decoration_owned : DAOData{

		private long _Id			= 	0;
		private long _Id_savegame			= 	0;
		private long _Id_decoration			= 	0;
		private long _Purchasestate			= 	0;

		/// <summary>
		/// constructor vacío
		/// </summary>
		public Decoration_owned()
		{

		}
		/// <summary>
		/// constructor de copia
		/// </summary>
		/// <param name="o">el objeto a copiar</param>
		public Decoration_owned(Decoration_owned o)
		{
// Fields are copied directly, bypassing the Id setter, so the copy keeps the source's Id even when
// that Id is non-zero.
_Id = o.Id;
_Id_savegame = o.Id_savegame;
_Id_decoration = o.Id_decoration;
_Purchasestate = o.Purchasestate;
		}

		//GETTERS

		public long Id { 
			get { return _Id; }
			set
			{
				// An Id can be set only while it is still 0; any later assignment throws, even
				// when it is the same value.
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
public long Id_savegame { 
			get { return _Id_savegame; }
			set
			{
_Id_savegame=value;							}
		}
public long Id_decoration { 
			get { return _Id_decoration; }
			set
			{
_Id_decoration=value;							}
		}
public long Purchasestate { 
			get { return _Purchasestate; }
			set
			{
_Purchasestate=value;							}
		}

		/// <summary>
		/// Guarda el objeto en la base de datos
		/// </summary>
		public void Save()
		{
			DAOExcel.Decoration_owned.save(this);	
		}
		/// <summary>
		/// Borra el objeto en la base de datos
		/// </summary>
		public void Delete()
		{
			DAOExcel.Decoration_owned.Delete(this);
		}


		/// <summary>
		/// recibe una fila de tsv, divide la cadena por el caracter \t y guarda los datos en los campos del objeto
		/// según el orden indicado por el traductor
		/// </summary>
		/// <param name="tsv">cadena con los datos</param>
		/// <param name="traductor">array con los indices de espacio</param>
		public override void parseData(string tsv, int[] traductor)
		{
			// Each slot of traductor holds a column index, or -1 for a missing column; short rows
			// leave the field at its default.
			string[] dataArr = tsv.Split('\t');
			int traductorI=0;
			// The slot order, Id, Id_savegame, Id_decoration, Purchasestate, must match
			// fillTraductor.
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id_savegame = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Id_decoration = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
			if(traductor[traductorI] >=0 && dataArr.Length > traductor[traductorI])
				_Purchasestate = parselong(dataArr[traductor[traductorI]]);
			traductorI++;
		}
		/// <summary>
		/// detereminar cual es el primer autonumerico libre o validar uno dado
		/// </summary>
		public long autoincrement(long au)
		{
			// Id 0 takes the counter value; a preset Id at or above the counter pushes it to Id +
			// 1, for example Id 12 with au 4 returns 13.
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
			// Every slot is reset to -1 before the four names are looked up.
			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}
			int traductorI=0;
			traductor[traductorI] = camposList.IndexOf("Id");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Id_savegame");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Id_decoration");
			traductorI++;
			traductor[traductorI] = camposList.IndexOf("Purchasestate");
			traductorI++;
		}
		/// <summary>
		/// crea una línea tsv con los datos del objeto
		/// </summary>
		/// <returns>cadena con los datos</returns>
		public override string formatData()
		{
			
			// Column order matches getColumnNames, and every value ends with a tab, the last one
			// included.
			var returnLine = new StringBuilder();
returnLine.Append(_Id);
returnLine.Append('\t');
returnLine.Append(_Id_savegame);
returnLine.Append('\t');
returnLine.Append(_Id_decoration);
returnLine.Append('\t');
returnLine.Append(_Purchasestate);
returnLine.Append('\t');

			return returnLine.ToString();
		}
		public virtual string getColumnNames(){
			var returnLine = new StringBuilder();
returnLine.Append("Id");
returnLine.Append('\t');
returnLine.Append("Id_savegame");
returnLine.Append('\t');
returnLine.Append("Id_decoration");
returnLine.Append('\t');
returnLine.Append("Purchasestate");
returnLine.Append('\t');

			return returnLine.ToString();
		}
	}
}
