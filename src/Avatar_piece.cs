/*
 * Holds one avatar piece record as eleven long fields and converts it to and from a tab-separated
 * row. Reading takes two steps: fillTraductor maps a header line to column positions once, then
 * parseData uses that map for each data row. formatData and getColumnNames write the same fixed
 * field order, so a header and its rows line up. Save and Delete hand the record to
 * DAOExcel.Avatar_piece, and autoincrement lets a store assign or track Ids.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
public class Avatar_piece : DAOData
{
    private long _Id;
    private long _Enum_type;
    private long _Type;
    private long _Variation;
    private long _Color;
    private long _Default_type;
    private long _Default_variation;
    private long _Default_color;
    private long _Id_savegame;
    private long _Id_youtuber;
    private long _Id_cloth;
	public Avatar_piece() : base()
	{}

	/// <summary>
	/// Copies every field including Id, so the copy and the original share an Id. If both are saved
	/// to one Avatar_pieceDAO, they land on the same key and the later save replaces the earlier.
	/// </summary>
	public Avatar_piece(Avatar_piece o)
	{
	    _Id = o.Id;
	    _Enum_type = o.Enum_type;
	    _Type = o.Type;
	    _Variation = o.Variation;
	    _Color = o.Color;
	    _Default_type = o.Default_type;
	    _Default_variation = o.Default_variation;
	    _Default_color = o.Default_color;
	    _Id_savegame = o.Id_savegame;
	    _Id_youtuber = o.Id_youtuber;
	    _Id_cloth = o.Id_cloth;
	}

	/// <summary>
	/// Id 0 means unassigned: it can be set once while still 0, and any later set of a nonzero Id
	/// throws, even with the same value.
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
	public long Type{
	    set{
		_Type = value;
	    }
	    get{
		return _Type;
	    }
	}
	public long Variation{
	    set{
		_Variation = value;
	    }
	    get{
		return _Variation;
	    }
	}
	public long Color{
	    set{
		_Color = value;
	    }
	    get{
		return _Color;
	    }
	}
	public long Default_type{
	    set{
		_Default_type = value;
	    }
	    get{
		return _Default_type;
	    }
	}
	public long Default_variation{
	    set{
		_Default_variation = value;
	    }
	    get{
		return _Default_variation;
	    }
	}
	public long Default_color{
	    set{
		_Default_color = value;
	    }
	    get{
		return _Default_color;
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
	public long Id_youtuber{
	    set{
		_Id_youtuber = value;
	    }
	    get{
		return _Id_youtuber;
	    }
	}
	public long Id_cloth{
	    set{
		_Id_cloth = value;
	    }
	    get{
		return _Id_cloth;
	    }
	}

	public void Save()
	{
		DAOExcel.Avatar_piece.save (this);
	}

	public void Delete()
	{
		DAOExcel.Avatar_piece.Delete (this);
	}

	public override void parseData(string tsv, int[] traductor)
	{
	    // traductor[i] is the column of field i in the row, or -1 when the header lacks it; a
	    // missing column or a short row leaves that field as it was. Example: header Type\tId
	    // gives traductor[0]=1 and traductor[2]=0, so row 7\t42 sets _Id=42 and _Type=7. _Id is
	    // written directly, bypassing the setter's once-only check.
	    string[] r = tsv.Split('\t');
	    // traductor must hold at least eleven slots, one per field in this order, or indexing it
	    // throws.
	    int i=0;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Enum_type = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Type = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Variation = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Color = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Default_type = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Default_variation = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Default_color = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id_savegame = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id_youtuber = parselong(r[ traductor[i] ]);
	    }
	    i++;
	    if(traductor[i]>=0 && r.Length > traductor[i]){
		_Id_cloth = parselong(r[ traductor[i] ]);
	    }
	    i++;
	}
	public long autoincrement(long au)
	{
	    // Returns the counter to carry forward. With au=1 and Ids 5, 0, 3 in turn: 5 raises au to
	    // 6, 0 takes Id 6 and leaves au at 7, and 3 leaves au at 7.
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
	    // Resetting first marks any slot past the eleven fields as missing; header names that are
	    // absent also yield -1 through IndexOf.
	    for(int i=0;i<traductor.Length;i++)
		traductor[i] = -1;

	    int index=0;
	    // IndexOf takes the first column with a given name, so a duplicated header name maps to
	    // its leftmost column; names must match exactly, including case.
	    traductor[index] = l.IndexOf("Id");
	    index++;
	    traductor[index] = l.IndexOf("Enum_type");
	    index++;
	    traductor[index] = l.IndexOf("Type");
	    index++;
	    traductor[index] = l.IndexOf("Variation");
	    index++;
	    traductor[index] = l.IndexOf("Color");
	    index++;
	    traductor[index] = l.IndexOf("Default_type");
	    index++;
	    traductor[index] = l.IndexOf("Default_variation");
	    index++;
	    traductor[index] = l.IndexOf("Default_color");
	    index++;
	    traductor[index] = l.IndexOf("Id_savegame");
	    index++;
	    traductor[index] = l.IndexOf("Id_youtuber");
	    index++;
	    traductor[index] = l.IndexOf("Id_cloth");
	    index++;
	}

	public override string formatData()
	{
	    // Fields go out in the same order getColumnNames lists them, each followed by a tab, so
	    // the row ends with a trailing tab. Splitting it back yields one extra empty element,
	    // which the traductor never points to.
	    StringBuilder sb = new StringBuilder ();
	    sb.Append (_Id);
	    sb.Append ('\t');
	    sb.Append (_Enum_type);
	    sb.Append ('\t');
	    sb.Append (_Type);
	    sb.Append ('\t');
	    sb.Append (_Variation);
	    sb.Append ('\t');
	    sb.Append (_Color);
	    sb.Append ('\t');
	    sb.Append (_Default_type);
	    sb.Append ('\t');
	    sb.Append (_Default_variation);
	    sb.Append ('\t');
	    sb.Append (_Default_color);
	    sb.Append ('\t');
	    sb.Append (_Id_savegame);
	    sb.Append ('\t');
	    sb.Append (_Id_youtuber);
	    sb.Append ('\t');
	    sb.Append (_Id_cloth);
	    sb.Append ('\t');
	    return sb.ToString ();
	}

	/// <summary>
	/// Header line in formatData's field order, suitable as the input to fillTraductor.
	/// </summary>
	public virtual string getColumnNames()
	{
	    StringBuilder sb = new StringBuilder ();
	    sb.Append ("Id");
	    sb.Append ('\t');
	    sb.Append ("Enum_type");
	    sb.Append ('\t');
	    sb.Append ("Type");
	    sb.Append ('\t');
	    sb.Append ("Variation");
	    sb.Append ('\t');
	    sb.Append ("Color");
	    sb.Append ('\t');
	    sb.Append ("Default_type");
	    sb.Append ('\t');
	    sb.Append ("Default_variation");
	    sb.Append ('\t');
	    sb.Append ("Default_color");
	    sb.Append ('\t');
	    sb.Append ("Id_savegame");
	    sb.Append ('\t');
	    sb.Append ("Id_youtuber");
	    sb.Append ('\t');
	    sb.Append ("Id_cloth");
	    sb.Append ('\t');
	    return sb.ToString ();
	}
}
}
