/*
 * Holds one owned-game row with four long fields and converts it to and from tab-separated text.
 * fillTraductor reads a header line into traductor, recording which column holds each field in the
 * fixed order Id, Id_game, Id_savegame, Purchasestate. parseData then uses that map on each data
 * line, so fillTraductor must run first with the same array. formatData and getColumnNames write
 * the fields in that same order. Save and Delete pass the object to DAOExcel.Gaming_game_owned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO{

public class Gaming_game_owned  : DAOData
{
  private long _Id;
  private long _Id_game;
  private long _Id_savegame;
  private long _Purchasestate;

  public Gaming_game_owned()
  {}

  public Gaming_game_owned(Gaming_game_owned o)
  {
    _Id = o.Id;
    _Id_game = o.Id_game;
    _Id_savegame = o.Id_savegame;
    _Purchasestate = o.Purchasestate;
  }

  /// <summary>
  /// The Id can be set only once, starting from 0; any later set throws, even to the same value.
  /// The copy constructor and parseData write _Id directly and skip this check.
  /// </summary>
  public long Id
  {
    get
    {
      return _Id;
    }
    set
    {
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

  public long Id_game
  {
    get
    {
      return _Id_game;
    }
    set
    {
      _Id_game = value;
    }
  }

  public long Id_savegame
  {
    get
    {
      return _Id_savegame;
    }
    set
    {
      _Id_savegame = value;
    }
  }

  public long Purchasestate
  {
    get
    {
      return _Purchasestate;
    }
    set
    {
      _Purchasestate = value;
    }
  }

  public void Save()
  {
    DAOExcel.Gaming_game_owned.save(this);
  }

  public void Delete()
  {
    DAOExcel.Gaming_game_owned.Delete(this);
  }

  override public void  parseData(string tsv , int[] traductor)
  {
    var split = tsv.Split (new char[]{'\t'});

    int index = 0;
    // A field is left unchanged when its column is absent (-1) or the line has fewer cells than
    // that column index.
    if (traductor [index] >= 0 && split.Length > traductor [index])
      _Id = parselong (split [traductor [index]]);
    index++;
    if (traductor [index] >= 0 && split.Length > traductor [index])
      _Id_game = parselong (split [traductor [index]]);
    index++;
    if (traductor [index] >= 0 && split.Length > traductor [index])
      _Id_savegame = parselong (split [traductor [index]]);
    index++;
    if (traductor [index] >= 0 && split.Length > traductor [index])
      _Purchasestate = parselong (split [traductor [index]]);
    index++;
  
  }

  /// <summary>
  /// Example: au 1 with Id 0 gives Id 1 and returns 2. An existing Id 7 with au 3 returns 8. Id 2
  /// with au 5 returns 5 unchanged.
  /// </summary>
  public long autoincrement(long au)
  {
     if (_Id == 0)
     {
      _Id  = au++;
     }else
     if (_Id  >= au)
     {
      au = _Id  + 1;
     }
     return au ;
  }

  override public void fillTraductor(string campos , int[] traductor)
  {
  
  	string[] columns = campos.Split (new char[]{ '\t' });

	var columnsForEach = new List<string>(columns);

  	// Every slot starts at -1, so parseData skips fields whose header is missing. traductor needs
  	// at least four slots.
  	for (int i = 0; i < traductor.Length; i++) {
  			traductor[i] = -1;
  	}

  	int index = 0;
   traductor[index] = columnsForEach.IndexOf("Id");
index++;
traductor[index] = columnsForEach.IndexOf("Id_game");
index++;
traductor[index] = columnsForEach.IndexOf("Id_savegame");
index++;
traductor[index] = columnsForEach.IndexOf("Purchasestate");
index++;

  }

	override public string formatData()
	{
		StringBuilder builder = new StringBuilder ();

    // Every value, the last one included, is followed by a tab.
    builder.Append(_Id);
builder.Append('\t');            
builder.Append(_Id_game);
builder.Append('\t');            
builder.Append(_Id_savegame);
builder.Append('\t');            
builder.Append(_Purchasestate);
builder.Append('\t');       
		return builder.ToString ();
	}


	virtual public string getColumnNames()
	{
		StringBuilder builder = new StringBuilder ();
		
		builder.Append("Id");
builder.Append('\t');
builder.Append("Id_game");
builder.Append('\t');
builder.Append("Id_savegame");
builder.Append('\t');
builder.Append("Purchasestate");
builder.Append('\t');		
		return builder.ToString ();
	}

}

}
