using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;



using System.Xml.Serialization;


namespace DAO
{
	/// <summary>
	/// Clase de datos de tipo Cocina_utensilio_data
	/// </summary>
	public class Cocina_utensilio_data : DAOData
	{
	/// <summary>
	/// The field order here must match the order of traductor slots in parseData and fillTraductor,
	/// and the column order in formatData and getColumnNames.
	/// </summary>
	private long _Id;
	private float _Traction;
	private float _Price;
	private string _Name;
	private string _Image;
	private long _Min_level;
	private long _Min_house;
	private long _Min_cooking_desk;
	private long _Req_talent;
	private long _Id_family;
	private long _Tipo_uso;
	private long _Previous_utensilio;
	private long _Size;
	private long _Id_companyia;

	    /// <summary>
	    /// Constructor de la clase
	    /// </summary>
	    public Cocina_utensilio_data ()
	    {
	    }
	
		/// <summary>
		/// Constructo de copia de la clase
		/// </summary>
		/// <param name="o">elemento a copiar</param>
		public Cocina_utensilio_data(Cocina_utensilio_data o){
			// Copies all fields. The string fields share their references, which is harmless
			// because strings are immutable.
			_Id = o.Id;
			_Traction = o.Traction;
			_Price = o.Price;
			_Name = o.Name;
			_Image = o.Image;
			_Min_level = o.Min_level;
			_Min_house = o.Min_house;
			_Min_cooking_desk = o.Min_cooking_desk;
			_Req_talent = o.Req_talent;
			_Id_family = o.Id_family;
			_Tipo_uso = o.Tipo_uso;
			_Previous_utensilio = o.Previous_utensilio;
			_Size = o.Size;
			_Id_companyia = o.Id_companyia;
		}


		// Getter para Id
		public long Id{
			 get{ return this._Id; }
		}
		// Getter para Traction
		public float Traction{
			 get{ return this._Traction; }
		}
		// Getter para Price
		public float Price{
			 get{ return this._Price; }
		}
		// Getter para Name
		public string Name{
			 get{ return this._Name; }
		}
		// Getter para Image
		public string Image{
			 get{ return this._Image; }
		}
		// Getter para Min_level
		public long Min_level{
			 get{ return this._Min_level; }
		}
		// Getter para Min_house
		public long Min_house{
			 get{ return this._Min_house; }
		}
		// Getter para Min_cooking_desk
		public long Min_cooking_desk{
			 get{ return this._Min_cooking_desk; }
		}
		// Getter para Req_talent
		public long Req_talent{
			 get{ return this._Req_talent; }
		}
		// Getter para Id_family
		public long Id_family{
			 get{ return this._Id_family; }
		}
		// Getter para Tipo_uso
		public long Tipo_uso{
			 get{ return this._Tipo_uso; }
		}
		// Getter para Previous_utensilio
		public long Previous_utensilio{
			 get{ return this._Previous_utensilio; }
		}
		// Getter para Size
		public long Size{
			 get{ return this._Size; }
		}
		// Getter para Id_companyia
		public long Id_companyia{
			 get{ return this._Id_companyia; }
		}
	   
		/// <summary>
		/// Guardamos en bbdd
		/// </summary>
		public void Save()
		{
	        DAO.DAOExcel.Cocina_utensilio_data.save(this);
		}
		
		/// <summary>
		/// Borramos de bbdd
		/// </summary>
		public void Delete()
		{
	        DAO.DAOExcel.Cocina_utensilio_data.Delete (this);
		}
	
	    /// <summary>
	    /// Procesa una linea de texto en formato tsv
	    /// </summary>
	    /// <param name="tsv">tsv.</param>
	    /// <param name="traductor">map de campos</param>
		public override  void parseData (string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int traductorPos = 0;


			// Map de Id
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Id = parselong(campos[(traductor[traductorPos])]);
			// traductorPos must advance even when the field is skipped, or every later field would
			// read the wrong slot.
			traductorPos++;
			// Map de Traction
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Traction = parsefloat(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Price
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Price = parsefloat(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Name
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Name = parsestring(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Image
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Image = parsestring(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Min_level
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Min_level = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Min_house
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Min_house = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Min_cooking_desk
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Min_cooking_desk = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Req_talent
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Req_talent = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Id_family
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Id_family = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Tipo_uso
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Tipo_uso = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Previous_utensilio
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Previous_utensilio = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Size
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Size = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;
			// Map de Id_companyia
			if (traductor[traductorPos] >=0 && campos.Length > traductor[traductorPos])
				this._Id_companyia = parselong(campos[(traductor[traductorPos])]);
			traductorPos++;

	    }
	
		/// <summary>
		/// Autonumericos
		/// </summary>
		/// <param name="au">siguiente valor autonumerico</param>
		public long autoincrement(long au)
		{
			if (this._Id==0) {
				this._Id=au++;
			} else if (this._Id>= au ) {
				// Keeps the counter past every explicit id, so a later row with Id 0 cannot
				// collide with one loaded earlier.
				au = this.Id +1;
			}
			return au;
		}
		
	    /// <summary>
	    /// Procesa una linea de texto con los campos de la tabla para generer el traductor
	    /// </summary>
	    /// <param name="campos">linea de texto</param>
		public override void fillTraductor (string campos, int[] traductor)
		{
			string[] camposArray = campos.Split('\t');
			List<string> camposList = new List<string>(camposArray);
			// Starts every slot at -1, so any slot beyond the 14 fields is treated as a missing
			// column.
			for(int i=0;i<traductor.Length;i++)
				traductor[i]=-1;		
			int traductorPos=0;
			// Map de Id
			traductor[traductorPos]=camposList.IndexOf("Id");
			traductorPos++;
			// Map de Traction
			traductor[traductorPos]=camposList.IndexOf("Traction");
			traductorPos++;
			// Map de Price
			traductor[traductorPos]=camposList.IndexOf("Price");
			traductorPos++;
			// Map de Name
			traductor[traductorPos]=camposList.IndexOf("Name");
			traductorPos++;
			// Map de Image
			traductor[traductorPos]=camposList.IndexOf("Image");
			traductorPos++;
			// Map de Min_level
			traductor[traductorPos]=camposList.IndexOf("Min_level");
			traductorPos++;
			// Map de Min_house
			traductor[traductorPos]=camposList.IndexOf("Min_house");
			traductorPos++;
			// Map de Min_cooking_desk
			traductor[traductorPos]=camposList.IndexOf("Min_cooking_desk");
			traductorPos++;
			// Map de Req_talent
			traductor[traductorPos]=camposList.IndexOf("Req_talent");
			traductorPos++;
			// Map de Id_family
			traductor[traductorPos]=camposList.IndexOf("Id_family");
			traductorPos++;
			// Map de Tipo_uso
			traductor[traductorPos]=camposList.IndexOf("Tipo_uso");
			traductorPos++;
			// Map de Previous_utensilio
			traductor[traductorPos]=camposList.IndexOf("Previous_utensilio");
			traductorPos++;
			// Map de Size
			traductor[traductorPos]=camposList.IndexOf("Size");
			traductorPos++;
			// Map de Id_companyia
			traductor[traductorPos]=camposList.IndexOf("Id_companyia");
			traductorPos++;

		}
		
	    /// <summary>
	    /// Transforma un objeto en la representacion de texto de la linea con los tabuladores correspondientes
	    /// </summary>
	    /// <returns>devuelve la representacion de texto</returns>
	    public override string formatData ()
	    {
			StringBuilder sb = new StringBuilder ();
			sb.Append (this._Id);	
			sb.Append ('\t');
			// StringBuilder.Append formats floats with the current culture, so the decimal
			// separator depends on the device settings.
			sb.Append (this._Traction);	
			sb.Append ('\t');
			sb.Append (this._Price);	
			sb.Append ('\t');
			sb.Append (this._Name);	
			sb.Append ('\t');
			sb.Append (this._Image);	
			sb.Append ('\t');
			sb.Append (this._Min_level);	
			sb.Append ('\t');
			sb.Append (this._Min_house);	
			sb.Append ('\t');
			sb.Append (this._Min_cooking_desk);	
			sb.Append ('\t');
			sb.Append (this._Req_talent);	
			sb.Append ('\t');
			sb.Append (this._Id_family);	
			sb.Append ('\t');
			sb.Append (this._Tipo_uso);	
			sb.Append ('\t');
			sb.Append (this._Previous_utensilio);	
			sb.Append ('\t');
			sb.Append (this._Size);	
			sb.Append ('\t');
			sb.Append (this._Id_companyia);	
			sb.Append ('\t');
			return sb.ToString ();
	    }


		
	    /// <summary>
	    /// Devuelve la cabecera de los campos de la tabla
	    /// </summary>
	    /// <returns>devuelve la cabecera de los campos de la tabla</returns>
	    public virtual string getColumnNames ()
	    {
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Traction");
			sb.Append ('\t');
			sb.Append ("Price");
			sb.Append ('\t');
			sb.Append ("Name");
			sb.Append ('\t');
			sb.Append ("Image");
			sb.Append ('\t');
			sb.Append ("Min_level");
			sb.Append ('\t');
			sb.Append ("Min_house");
			sb.Append ('\t');
			sb.Append ("Min_cooking_desk");
			sb.Append ('\t');
			sb.Append ("Req_talent");
			sb.Append ('\t');
			sb.Append ("Id_family");
			sb.Append ('\t');
			sb.Append ("Tipo_uso");
			sb.Append ('\t');
			sb.Append ("Previous_utensilio");
			sb.Append ('\t');
			sb.Append ("Size");
			sb.Append ('\t');
			sb.Append ("Id_companyia");
			sb.Append ('\t');
			return sb.ToString ();
	    }
	}
}
