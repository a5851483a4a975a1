/*
 * Holds one name-generation record with seven read-only values that move to and from tab-separated
 * text. fillTraductor maps each field slot to its column in a header line, and parseData reads a
 * data row through that same array, so the header must be mapped before any row is parsed.
 * formatData and getColumnNames write the fields in one fixed order. Save and Delete hand the
 * record to the DAOExcel.Gaming_name_generation store, and autoincrement gives a record with Id 0
 * the next free number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace DAO {
// Campos comunes de los objetos de datos de la DAO
public class Gaming_name_generation : DAOData {





	private long _Id;



	private string _Name;



	private long _Position;



	private long _Genre;



	private long _Channel_type;



	private long _Name_type;



	private long _Group;

















	////////////////////////////////////////
	/// Constructores
	////////////////////////////////////////
	public Gaming_name_generation() {
	}
	/// <summary>
	/// Copies every field from o, Id included, so a store keyed by Id treats the copy and the
	/// original as one entry.
	/// </summary>
	public Gaming_name_generation(Gaming_name_generation o) {
		_Id = o.Id;
		_Name = o.Name;
		_Position = o.Position;
		_Genre = o.Genre;
		_Channel_type = o.Channel_type;
		_Name_type = o.Name_type;
		_Group = o.Group;
	}



	////////////////////////////////////////
	/// Acceso a campos
	////////////////////////////////////////








	public long Id {
		get {
	return _Id;
		}
	}





	public string Name {
		get {
	return _Name;
		}
	}





	public long Position {
		get {
	return _Position;
		}
	}





	public long Genre {
		get {
	return _Genre;
		}
	}





	public long Channel_type {
		get {
	return _Channel_type;
		}
	}





	public long Name_type {
		get {
	return _Name_type;
		}
	}





	public long Group {
		get {
	return _Group;
		}
	}












	////////////////////////////////////////
	/// Acceso a datos
	////////////////////////////////////////

	public void Save() {
		DAOExcel.Gaming_name_generation.save(this );
	}

	public void Delete() {
		DAOExcel.Gaming_name_generation.Delete(this );
	}





	////////////////////////////////////////
	/// Parseo de datos
	////////////////////////////////////////
	public override void parseData(string tsv, int[] traductor) {
		// Slot p of traductor holds the column of the p-th field, Id first and Group seventh, so
		// the array needs at least seven slots. A negative index, or a row too short for that
		// index, leaves the field as it was.
		string[] campos = tsv.Split('\t');

		int p = 0;


		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Id = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Name = parsestring(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Position = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Genre = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Channel_type = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Name_type = parselong(campos[traductor[p]]);}
		++p;



		if (traductor[p] >= 0 && campos.Length > traductor[p]) {_Group = parselong(campos[traductor[p]]);}
		++p;





	}


	////////////////////////////////////////
	/// Aumentonimico
	////////////////////////////////////////
	public long autoincrement(long au) {




		// An Id of 0 takes the value of au, and au moves up one; an Id at or above au pushes au
		// past it. With au 5, Id 0 becomes 5 and 6 is returned; Id 9 returns 10; Id 3 returns 5
		// unchanged.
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

		// Every slot is reset first, so slots past the seventh stay -1.
		for (int i = 0; i<traductor.Length; i++) traductor[i] = -1;
		int p = 0;

		// IndexOf matches names exactly and is case-sensitive; a missing name gives -1, and a
		// repeated name maps to its first column.
		traductor[p] = er.IndexOf("Id");
		++p;

		traductor[p] = er.IndexOf("Name");
		++p;

		traductor[p] = er.IndexOf("Position");
		++p;

		traductor[p] = er.IndexOf("Genre");
		++p;

		traductor[p] = er.IndexOf("Channel_type");
		++p;

		traductor[p] = er.IndexOf("Name_type");
		++p;

		traductor[p] = er.IndexOf("Group");
		++p;


	}

	/// <summary>
	/// Writes the fields in the slot order of fillTraductor, each followed by a tab, so the line
	/// ends with a tab; a null Name appends nothing and leaves that column empty.
	/// </summary>
	public override string formatData() {
		StringBuilder bob = new StringBuilder();


		bob.Append(_Id);

		bob.Append('\t');


		bob.Append(_Name);

		bob.Append('\t');


		bob.Append(_Position);

		bob.Append('\t');


		bob.Append(_Genre);

		bob.Append('\t');


		bob.Append(_Channel_type);

		bob.Append('\t');


		bob.Append(_Name_type);

		bob.Append('\t');


		bob.Append(_Group);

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


		bob.Append("Name");

		bob.Append('\t');


		bob.Append("Position");

		bob.Append('\t');


		bob.Append("Genre");

		bob.Append('\t');


		bob.Append("Channel_type");

		bob.Append('\t');


		bob.Append("Name_type");

		bob.Append('\t');


		bob.Append("Group");

		bob.Append('\t');



		return bob.ToString();


	}


}

}
