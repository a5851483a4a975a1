/*
 * Holds one row of owned-technology data as eleven numeric fields and converts it to and from
 * tab-separated text. fillTraductor reads a header line and records, for each field in a fixed
 * order, which column holds it; parseData then uses that map to fill fields from a data line, so
 * the header must be processed before any row. formatData and getColumnNames write the values and
 * names in that same order. Save and Delete hand the object to DAOExcel.Technology_owned, and
 * autoincrement assigns an Id from a counter the caller keeps.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DAO {
	public class Technology_owned : DAOData{
		private long _Id;
		private long _Id_savegame;
		private long _Id_technology;
		private long _Id_group;
		private long _Active;
		private float _Remaining_lifetime;
		private long _Health;
		private long _Has_mom;
		private long _Day_bought;
		private long _Purchasestate;
		private long _Last_config_selected;

		public Technology_owned(){
		}

		//constructor de copia
	    public Technology_owned (Technology_owned o)
	    {
			// Copies the backing fields directly, so the Id setter's once-only rule does not apply
			// to the new object.
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Id_technology = o.Id_technology;
			_Id_group = o.Id_group;
			_Active = o.Active;
			_Remaining_lifetime = o.Remaining_lifetime;
			_Health = o.Health;
			_Has_mom = o.Has_mom;
			_Day_bought = o.Day_bought;
			_Purchasestate = o.Purchasestate;
			_Last_config_selected = o.Last_config_selected;
	    }

	//Getters
		//clave primaria
		public long Id{
			get{return _Id;}
			//he añadido esto para que no se pueda cambiar una vez establecido el valor
			//la razon es que si se cambia no se actualiza el diccionario
			// y no recuerda bien los datos insertados
			set{
				// Zero counts as unset: any value may be written while Id is 0, and after that
				// every write throws, even one of the same value.
				if(_Id==0)
					_Id = value;
				else
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}
		public long Id_savegame{
			get{return _Id_savegame;}
			set{_Id_savegame = value;}
		}
		public long Id_technology{
			get{return _Id_technology;}
			set{_Id_technology = value;}
		}
		public long Id_group{
			get{return _Id_group;}
			set{_Id_group = value;}
		}
		public long Active{
			get{return _Active;}
			set{_Active = value;}
		}
		public float Remaining_lifetime{
			get{return _Remaining_lifetime;}
			set{_Remaining_lifetime = value;}
		}
		public long Health{
			get{return _Health;}
			set{_Health = value;}
		}
		public long Has_mom{
			get{return _Has_mom;}
			set{_Has_mom = value;}
		}
		public long Day_bought{
			get{return _Day_bought;}
			set{_Day_bought = value;}
		}
		public long Purchasestate{
			get{return _Purchasestate;}
			set{_Purchasestate = value;}
		}
		public long Last_config_selected{
			get{return _Last_config_selected;}
			set{_Last_config_selected = value;}
		}


		//guarda los cambios en el diccionario de la clase DAO
		public void Save(){
			DAOExcel.Technology_owned.save(this);
		}

		//elimina este objeto del diccionario de la clase DAO
		public void Delete(){
			DAOExcel.Technology_owned.Delete(this);
		}
		//recibe parámetros delimitados por tabuladores y los almacena en las variables
		public override void parseData(string tsv, int[] traductor){
			string[] parametros = tsv.Split ('\t');
			int i = 0;
			// traductor[i] is the column of field i, or -1 when the header lacked it, and it must
			// hold at least eleven entries; missing fields or short rows leave the previous value.
			// _Id is written directly, bypassing the setter, so an Id already set can be
			// overwritten. Example: header Health, Id gives traductor[0]=1 and traductor[6]=0.
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Id = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Id_savegame = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Id_technology = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Id_group = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Active = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Remaining_lifetime = parsefloat(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Health = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Has_mom = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Day_bought = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Purchasestate = parselong(parametros [traductor[i]]);
			i++;
			if(traductor[i]>=0 && parametros.Length > traductor[i]) _Last_config_selected = parselong(parametros [traductor[i]]);
			i++;
		}

		//aumenta el autoincremental
		//o guarda aumentado
		public long autoincrement(long au){
			// Example: with au 5, Id 0 becomes 5 and 6 is returned; Id 9 returns 10; Id 3 returns
			// 5 unchanged. The returned value is always greater than this object's Id.
			if (_Id == 0) {
				_Id = au++;
			}else
			if(_Id>=au)
				au = _Id+1;
			return au;
		}

		//recibe los nombres de los campos en un string delimitados por tabuladores y actualiza la posicion en cada variable
		public override void fillTraductor(string campos, int[] traductor){
			string[] campo = campos.Split ('\t');
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>(campo);
			// Every slot is reset to -1 first, so any slot past the eleven fields and any field
			// absent from the header read as missing; IndexOf returns -1 for an absent name and
			// the first position for a repeated one.
			for(int i=0; i<traductor.Length; i++) traductor[i]=-1;
			int index = 0;
			traductor[index] = lista.IndexOf("Id"); index++;
			traductor[index] = lista.IndexOf("Id_savegame"); index++;
			traductor[index] = lista.IndexOf("Id_technology"); index++;
			traductor[index] = lista.IndexOf("Id_group"); index++;
			traductor[index] = lista.IndexOf("Active"); index++;
			traductor[index] = lista.IndexOf("Remaining_lifetime"); index++;
			traductor[index] = lista.IndexOf("Health"); index++;
			traductor[index] = lista.IndexOf("Has_mom"); index++;
			traductor[index] = lista.IndexOf("Day_bought"); index++;
			traductor[index] = lista.IndexOf("Purchasestate"); index++;
			traductor[index] = lista.IndexOf("Last_config_selected"); index++;
		}

		//devuelve los datos delimitados por tabulaciones
		public override string formatData(){
			StringBuilder sb = new StringBuilder();
			// Value order here must match fillTraductor and getColumnNames, and a tab follows
			// every value including the last. The float is written with the current culture's
			// number formatting.
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Id_technology);
			sb.Append('\t');
			sb.Append(_Id_group);
			sb.Append('\t');
			sb.Append(_Active);
			sb.Append('\t');
			sb.Append(_Remaining_lifetime);
			sb.Append('\t');
			sb.Append(_Health);
			sb.Append('\t');
			sb.Append(_Has_mom);
			sb.Append('\t');
			sb.Append(_Day_bought);
			sb.Append('\t');
			sb.Append(_Purchasestate);
			sb.Append('\t');
			sb.Append(_Last_config_selected);
			sb.Append('\t');
			return sb.ToString();
		}

		//devuelve los nombres de la tabla original
		public virtual string getColumnNames(){
			// These names are the strings fillTraductor looks for, so this output read back as a
			// header maps each column to its own field.
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Id_technology");
			sb.Append('\t');
			sb.Append("Id_group");
			sb.Append('\t');
			sb.Append("Active");
			sb.Append('\t');
			sb.Append("Remaining_lifetime");
			sb.Append('\t');
			sb.Append("Health");
			sb.Append('\t');
			sb.Append("Has_mom");
			sb.Append('\t');
			sb.Append("Day_bought");
			sb.Append('\t');
			sb.Append("Purchasestate");
			sb.Append('\t');
			sb.Append("Last_config_selected");
			sb.Append('\t');
			return sb.ToString();
		}

	}
}
