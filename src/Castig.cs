/*
 * Holds one Castig record (Id, Enum_type, Id_savegame and a float End_date) and converts it to and
 * from tab-separated text. fillTraductor maps header names to columns, and parseData reads rows
 * through that map. formatData and getColumnNames write fields in one fixed order. Save and Delete
 * pass the record to DAOExcel.Castig.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
public class Castig : DAOData
{
    private long _Id;
    private long _Enum_type;
    private long _Id_savegame;
    private float _End_date;
	public Castig() : base()
	{}

	public Castig(Castig o)
	{
	    _Id = o.Id;
	    _Enum_type = o.Enum_type;
	    _Id_savegame = o.Id_savegame;
	    _End_date = o.End_date;
	}

	/// <summary>
	/// 0 marks an unassigned Id; once the Id is nonzero, setting it again throws.
	/// </summary>
	public long Id{
	    set{
		if(_Id == 0)
		    _Id = value;
		else
		    throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
	    }
	    get{
		return _Id;
	    }
	}
	public long Enum_type{
	    set{
		_Enum_type = value;
	    }
	    get{
		return _Enum_type;
	    }
	}
	public long Id_savegame{
	    set{
		_Id_savegame = value;
	    }
	    get{
		return _Id_savegame;
	    }
	}
	public float End_date{
	    set{
		_End_date = value;
	    }
	    get{
		return _End_date;
	    }
	}

	public void Save()
	{
		DAOExcel.Castig.save (this);
	}

	public void Delete()
	{
		DAOExcel.Castig.Delete (this);
	}

	public override void parseData(string tsv, int[] traductor)
	{
	    string[] r = tsv.Split('\t');
	    int i=0;
	    // traductor needs at least four slots; a -1 slot, or a row too short for its column,
	    // leaves that field unchanged.
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Enum_type = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id_savegame = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		// End_date is the only float field and goes through parsefloat, while the other fields use
		// parselong.
		_End_date = parsefloat(r[ traductor[i] ]);
	    }
	    i++;
	}
	public long autoincrement(long au)
	{
	    // Example: with au=4, a record with Id 0 gets Id 4 and returns 5; one with Id 9 keeps it
	    // and returns 10; one with Id 2 returns 4 unchanged.
	    if(_Id == 0)
		_Id = au++;
	    else if(_Id >= au)
		au = _Id+1;
	    return au;
	}

	public override void fillTraductor(string campos, int[] traductor)
	{
	    string[] a = campos.Split('\t');
	    List<string> l = new List<string>(a);
	    for(int i=0;i<traductor.Length;i++)
		traductor[i] = -1;

	    int index=0;
	    traductor[index] = l.IndexOf("Id");
	    index++;
	    traductor[index] = l.IndexOf("Enum_type");
	    index++;
	    traductor[index] = l.IndexOf("Id_savegame");
	    index++;
	    traductor[index] = l.IndexOf("End_date");
	    index++;
	}

	public override string formatData()
	{
	    StringBuilder sb = new StringBuilder ();
	    sb.Append (_Id);
	    sb.Append ('\t');
	    sb.Append (_Enum_type);
	    sb.Append ('\t');
	    sb.Append (_Id_savegame);
	    sb.Append ('\t');
	    // StringBuilder formats the float with the current culture; like the header from
	    // getColumnNames, the row ends with a tab.
	    sb.Append (_End_date);
	    sb.Append ('\t');
	    return sb.ToString ();
	}

	public virtual string getColumnNames()
	{
	    StringBuilder sb = new StringBuilder ();
	    sb.Append ("Id");
	    sb.Append ('\t');
	    sb.Append ("Enum_type");
	    sb.Append ('\t');
	    sb.Append ("Id_savegame");
	    sb.Append ('\t');
	    sb.Append ("End_date");
	    sb.Append ('\t');
	    return sb.ToString ();
	}
}
}
