/*
 * Holds one platform record with fourteen read-only values (six long, six float and two string
 * fields) that move to and from tab-separated text. fillTraductor maps each field slot to a column
 * in a header line, and parseData reads a row through that same array, so the header must be
 * mapped before any row is parsed. formatData and getColumnNames emit one fixed field order. Save
 * and Delete pass the record to the DAOExcel.Gaming_platform store, and autoincrement gives a
 * record with Id 0 the next free number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace DAO {
// Campos comunes de los objetos de datos de la DAO
public class Gaming_platform : DAOData {





	private long _Id;



	private float _Anounce_date;



	private float _Launch_date;




	private float _Anounce_retire_date;



	private float _Retire_date;



	private float _Traction;



	private float _Price;



	private string _Name;



	private string _Image;



	private long _Is_mobile;



	private long _Digital_games;



	private long _Physical_games;



	private long _Platform_type;



	private long _Id_company;

















	////////////////////////////////////////
	/// Constructores
	////////////////////////////////////////
	public Gaming_platform() {
	}
	/// <summary>
	/// Copies all fourteen fields, Id included, so the copy and the original share one key in a
	/// store indexed by Id.
	/// </summary>
	public Gaming_platform(Gaming_platform o) {
		_Id = o.Id;
		_Anounce_date = o.Anounce_date;
		_Launch_date = o.Launch_date;
		_Anounce_retire_date = o.Anounce_retire_date;
		_Retire_date = o.Retire_date;
		_Traction = o.Traction;
		_Price = o.Price;
		_Name = o.Name;
		_Image = o.Image;
		_Is_mobile = o.Is_mobile;
		_Digital_games = o.Digital_games;
		_Physical_games = o.Physical_games;
		_Platform_type = o.Platform_type;
		_Id_company = o.Id_company;
	}



	////////////////////////////////////////
	/// Acceso a campos
	////////////////////////////////////////








	public long Id {
		get {
	return _Id;
		}
	}





	public float Anounce_date {
		get {
	return _Anounce_date;
		}
	}





	public float Launch_date {
		get {
	return _Launch_date;
		}
	}





	public float Anounce_retire_date {
		get {
	return _Anounce_retire_date;
		}
	}





	public float Retire_date {
		get {
	return _Retire_date;
		}
	}





	public float Traction {
		get {
	return _Traction;
		}
	}





	public float Price {
		get {
	return _Price;
		}
	}





	public string Name {
		get {
	return _Name;
		}
	}





	public string Image {
		get {
	return _Image;
		}
	}





	public long Is_mobile {
		get {
	return _Is_mobile;
		}
	}





	public long Digital_games {
		get {
	return _Digital_games;
		}
	}





	public long Physical_games {
		get {
	return _Physical_games;
		}
	}





	public long Platform_type {
		get {
	return _Platform_type;
		}
	}





	public long Id_company {
		get {
	return _Id_company;
		}
	}












	////////////////////////////////////////
	/// Acceso a datos
	////////////////////////////////////////

	public void Save() {
		DAOExcel.Gaming_platform.save(this );
	}

	public void Delete() {
		DAOExcel.Gaming_platform.Delete(this );
	}





	////////////////////////////////////////
	/// Parseo de datos
	////////////////////////////////////////
	public override void parseData(string tsv, int[] traductor) {
		// Slot p of traductor gives the column of the p-th field in declaration order, Id first
		// and Id_company fourteenth, so the array needs at least fourteen slots. A negative index,
		// or a row too short for it, leaves that field as it was.
		string[] campos = tsv.Split('\t');

		int p = 0;


		// Splitting a line that ends in a tab, as formatData writes it, yields one extra empty
		// entry; no slot points to it, so it is ignored.
		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Id = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Anounce_date = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Launch_date = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Anounce_retire_date = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Retire_date = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Traction = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Price = parsefloat(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Name = parsestring(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Image = parsestring(campos[traductor[p]]);}
		++p;



		// Is_mobile is read as a long, not a bool, so any whole number in that column is kept as
		// it is.
		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Is_mobile = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Digital_games = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Physical_games = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Platform_type = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Id_company = parselong(campos[traductor[p]]);}
		++p;





	}


	////////////////////////////////////////
	/// Aumentonimico
	////////////////////////////////////////
	public long autoincrement(long au) {




		// With au 12, Id 0 becomes 12 and 13 is returned; Id 20 returns 21, so later new records
		// start past it; Id 4 returns 12 unchanged.
		if (_Id==0) _Id = au++;
		else if (_Id>=au) au = _Id + 1;



		return au;



		}






	////////////////////////////////////////
	/// Metodos de compatibilidad
	////////////////////////////////////////
	public override void fillTraductor(string campos, int[] traductor) {
		// indices de los campos del objeto en el fichero
		string[] c = campos.Split('\t');
		List<string> er = new List<string>(c);

		// A larger array is accepted; the slots past the fourteenth stay -1.
		for (int i = 0; i<traductor.Length; i++) traductor[i] = -1;
		int p = 0;

		// Lookups are exact and case-sensitive; a missing name leaves -1, and a repeated name maps
		// to its first column.
		traductor[p] = er.IndexOf("Id");
		++p;

		traductor[p] = er.IndexOf("Anounce_date");
		++p;

		traductor[p] = er.IndexOf("Launch_date");
		++p;

		traductor[p] = er.IndexOf("Anounce_retire_date");
		++p;

		traductor[p] = er.IndexOf("Retire_date");
		++p;

		traductor[p] = er.IndexOf("Traction");
		++p;

		traductor[p] = er.IndexOf("Price");
		++p;

		traductor[p] = er.IndexOf("Name");
		++p;

		traductor[p] = er.IndexOf("Image");
		++p;

		traductor[p] = er.IndexOf("Is_mobile");
		++p;

		traductor[p] = er.IndexOf("Digital_games");
		++p;

		traductor[p] = er.IndexOf("Physical_games");
		++p;

		traductor[p] = er.IndexOf("Platform_type");
		++p;

		traductor[p] = er.IndexOf("Id_company");
		++p;


	}

	public override string formatData() {
		StringBuilder bob = new StringBuilder();


		bob.Append(_Id);

		bob.Append('\t');


		// StringBuilder.Append on a float formats with the current culture, so the decimal
		// separator written depends on the machine's settings.
		bob.Append(_Anounce_date);

		bob.Append('\t');


		bob.Append(_Launch_date);

		bob.Append('\t');


		bob.Append(_Anounce_retire_date);

		bob.Append('\t');


		bob.Append(_Retire_date);

		bob.Append('\t');


		bob.Append(_Traction);

		bob.Append('\t');


		bob.Append(_Price);

		bob.Append('\t');


		// A null Name or Image appends nothing, leaving that column empty.
		bob.Append(_Name);

		bob.Append('\t');


		bob.Append(_Image);

		bob.Append('\t');


		bob.Append(_Is_mobile);

		bob.Append('\t');


		bob.Append(_Digital_games);

		bob.Append('\t');


		bob.Append(_Physical_games);

		bob.Append('\t');


		bob.Append(_Platform_type);

		bob.Append('\t');


		bob.Append(_Id_company);

		// The last field is also followed by a tab, so every line ends in one.
		bob.Append('\t');



		return bob.ToString();
	}


	/// <summary>
	/// Builds the header in the same order as formatData, with the same trailing tab, so passing it
	/// to fillTraductor maps slot p to column p.
	/// </summary>
	virtual public string    getColumnNames() {
		StringBuilder bob = new StringBuilder();

		bob.Append("Id");

		bob.Append('\t');


		bob.Append("Anounce_date");

		bob.Append('\t');


		bob.Append("Launch_date");

		bob.Append('\t');


		bob.Append("Anounce_retire_date");

		bob.Append('\t');


		bob.Append("Retire_date");

		bob.Append('\t');


		bob.Append("Traction");

		bob.Append('\t');


		bob.Append("Price");

		bob.Append('\t');


		bob.Append("Name");

		bob.Append('\t');


		bob.Append("Image");

		bob.Append('\t');


		bob.Append("Is_mobile");

		bob.Append('\t');


		bob.Append("Digital_games");

		bob.Append('\t');


		bob.Append("Physical_games");

		bob.Append('\t');


		bob.Append("Platform_type");

		bob.Append('\t');


		bob.Append("Id_company");

		bob.Append('\t');



		return bob.ToString();


	}


}

}
