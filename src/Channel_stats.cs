/*
 * Holds one day's statistics row for a channel and converts it to and from a tab-separated line.
 * fillTraductor reads a header line once and records, for each of the nine fields, which column
 * holds it. parseData then uses that map on any number of data lines, so the header may list
 * columns in any order or leave some out. formatData writes fields in the fixed order of
 * getColumnNames. Save and Delete hand the row to the shared store reached through
 * DAOExcel.Channel_stats.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace DAO{
public class Channel_stats:DAOData
{
    
    
    /// <summary>
    /// Zero means no id yet: the Id setter accepts a value only while this is zero, and
    /// autoincrement assigns one when it is zero.
    /// </summary>
    private long _Id;

    private long _Id_channel;

    private long _Day;

    private long _Views;

    private long _Subs;

    private long _Likes;

    private long _Dislikes;

    private float _Status;

    private float _Money;

    public Channel_stats()
    {        
    }
    /// <summary>
    /// Copies every field; the id goes straight into _Id, so the once-only rule of the Id setter
    /// does not apply to the copy.
    /// </summary>
    public Channel_stats(Channel_stats o)
    {
      _Id=o.Id;
      _Id_channel=o.Id_channel;
      _Day=o.Day;
      _Views=o.Views;
      _Subs=o.Subs;
      _Likes=o.Likes;
      _Dislikes=o.Dislikes;
      _Status=o.Status;
      _Money=o.Money;
    }
    
    
    public long Id
    {
      get{return this._Id;}
      set
      {
        // An id can be set once; any later assignment throws, even of the same value. parseData
        // and autoincrement write _Id directly and are not held to this.
        if (this._Id==0)
        {
          this._Id = value;
        }
        else
        {
          throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
        }
      }        
    }
    public long Id_channel
    {
      get{return this._Id_channel;}
      set
      {
        this._Id_channel = value;
      }        
    }
    public long Day
    {
      get{return this._Day;}
      set
      {
        this._Day = value;
      }        
    }
    public long Views
    {
      get{return this._Views;}
      set
      {
        this._Views = value;
      }        
    }
    public long Subs
    {
      get{return this._Subs;}
      set
      {
        this._Subs = value;
      }        
    }
    public long Likes
    {
      get{return this._Likes;}
      set
      {
        this._Likes = value;
      }        
    }
    public long Dislikes
    {
      get{return this._Dislikes;}
      set
      {
        this._Dislikes = value;
      }        
    }
    public float Status
    {
      get{return this._Status;}
      set
      {
        this._Status = value;
      }        
    }
    public float Money
    {
      get{return this._Money;}
      set
      {
        this._Money = value;
      }        
    }
    
    public void Save()
    {
      DAOExcel.Channel_stats.save(this);
    }
    public void Delete()
    {
      DAOExcel.Channel_stats.Delete(this);
    }
    /// <summary>
    /// traductor needs at least nine entries, in the field order below, each a column index or -1.
    /// A field whose entry is -1, or whose column lies past the end of this line, keeps its current
    /// value.
    /// </summary>
    public override void parseData(string tsv, int[] traductor){
		
		string[] obj_fields = tsv.Split('\t');
		
		int idx=0;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Id=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Id_channel=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Day=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Views=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Subs=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Likes=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Dislikes=(parselong(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Status=(parsefloat(obj_fields[traductor[idx]]));
		}

	    idx++;
		if(traductor[idx] >= 0 && obj_fields.Length>traductor [idx])
		{
			this._Money=(parsefloat(obj_fields[traductor[idx]]));
		}

	    idx++;
	}
	/// <summary>
	/// Gives this row an id from counter au and returns the next counter value, staying above every
	/// id seen. With au 5: id 0 becomes 5 and 6 is returned; id 9 returns 10; id 3 returns 5
	/// unchanged.
	/// </summary>
	public long autoincrement(long au)
	{
		if (this._Id == 0)
		{
			this._Id = au++;
		}
		else if (this._Id >= au)
		{
			au = this._Id + 1;
		}
		return au;
	}
	/// <summary>
	/// Every slot is first set to -1; then the first nine get the position of their column name in
	/// the header, or -1 if IndexOf finds none. A header of Day then Id gives slot 0 (Id) the value
	/// 1 and slot 2 (Day) the value 0.
	/// </summary>
	public override void fillTraductor (string campos, int [] traductor)
	{
		
		List<string> columnas = new List<string>(campos.Split('\t'));
		
		for (int i = 0; i < traductor.Length; i++)
		{
			traductor [i] = -1;
		}
		
		int idx = 0;
		traductor [idx] = (columnas.IndexOf ("Id"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Id_channel"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Day"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Views"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Subs"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Likes"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Dislikes"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Status"));
        idx ++;
		traductor [idx] = (columnas.IndexOf ("Money"));
        idx ++;
	}
 
	/// <summary>
	/// Each field is followed by a tab, the last one included; read back, that trailing tab yields
	/// an extra empty field that no traductor entry points to.
	/// </summary>
	public override string formatData()
	{
		StringBuilder builder = new StringBuilder ();
	    builder.Append(_Id);
	    builder.Append('\t');
	    builder.Append(_Id_channel);
	    builder.Append('\t');
	    builder.Append(_Day);
	    builder.Append('\t');
	    builder.Append(_Views);
	    builder.Append('\t');
	    builder.Append(_Subs);
	    builder.Append('\t');
	    builder.Append(_Likes);
	    builder.Append('\t');
	    builder.Append(_Dislikes);
	    builder.Append('\t');
	    builder.Append(_Status);
	    builder.Append('\t');
	    builder.Append(_Money);
	    builder.Append('\t');
		return builder.ToString();
	}

	/// <summary>
	/// Matches formatData's order; passing this header to fillTraductor maps the nine fields to
	/// columns 0 through 8.
	/// </summary>
	public virtual string getColumnNames ()
	{
		StringBuilder names = new StringBuilder ();
	    names.Append("Id");
	    names.Append('\t');
	    names.Append("Id_channel");
	    names.Append('\t');
	    names.Append("Day");
	    names.Append('\t');
	    names.Append("Views");
	    names.Append('\t');
	    names.Append("Subs");
	    names.Append('\t');
	    names.Append("Likes");
	    names.Append('\t');
	    names.Append("Dislikes");
	    names.Append('\t');
	    names.Append("Status");
	    names.Append('\t');
	    names.Append("Money");
	    names.Append('\t');		
		return names.ToString();
	}    
}
}
