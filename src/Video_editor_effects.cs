/*
 * Holds one row of a tab-separated table with the columns Id, Name, Software_version,
 * Render_points, Skill and Improvement, exposed as read-only properties over private fields.
 * fillTraductor runs first on the header line and builds a map from each field to its column
 * position. parseData then reads a data line through that map. formatData and getColumnNames write
 * the same six fields back out in one fixed order. Save and Delete pass the record to
 * DAOExcel.Video_editor_effects, and autoincrement gives a zero Id the next free number.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;


namespace DAO
{
    public class Video_editor_effects:DAOData
    {
   	  private long _Id; 
   	  private string _Name; 
   	  private long _Software_version; 
   	  private long _Render_points; 
   	  private long _Skill; 
   	  private long _Improvement; 
   	
      public Video_editor_effects()
      {
      }

      /// <summary>
      /// Copies all six field values, Id included, so the copy has the same key as the original in
      /// any store indexed by Id.
      /// </summary>
      public Video_editor_effects(Video_editor_effects o)
      {
          _Id = o.Id;
          _Name = o.Name;
          _Software_version = o.Software_version;
          _Render_points = o.Render_points;
          _Skill = o.Skill;
          _Improvement = o.Improvement;
      }

	public long Id
	{
		get{
			return(_Id);
		}
	}
	public string Name
	{
		get{
			return(_Name);
		}
	}
	public long Software_version
	{
		get{
			return(_Software_version);
		}
	}
	public long Render_points
	{
		get{
			return(_Render_points);
		}
	}
	public long Skill
	{
		get{
			return(_Skill);
		}
	}
	public long Improvement
	{
		get{
			return(_Improvement);
		}
	}
	public void Save()
	{
		DAOExcel.Video_editor_effects.save(this);
		}
	public void Delete()
	{
		DAOExcel.Video_editor_effects.Delete(this);
		}

      /// <summary>
      /// A field is left untouched when its map entry is -1 (header absent) or points past the end
      /// of this row, so a new record keeps 0 or null there. For example, header "Name\tId" gives
      /// the map [1,0,-1,-1,-1,-1], and the row "Blur\t7" sets _Id from "7" and _Name from "Blur"
      /// while the other four stay 0. traductor needs at least six slots, in the order
      /// fillTraductor fills them.
      /// </summary>
      override public void parseData(string tsv,int[] traductor)
      {
	var campos = tsv.Split('\t');
            int i=0;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Id =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Name =  parsestring(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Software_version =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Render_points =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Skill =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Improvement =  parselong(campos[traductor[i]]);
                }
		i++;
      }

      /// <summary>
      /// Takes the next-free-Id counter and returns the updated one. A zero Id claims the counter:
      /// au 1 gives Id 1 and returns 2. A set Id at or above the counter pushes the counter past
      /// it: Id 5 with au 2 returns 6. A set Id below the counter, such as 3 with au 6, leaves au
      /// at 6.
      /// </summary>
      public long autoincrement(long au)
      {
        if(_Id==0)
        {
            _Id = au++;
        }else if (_Id >= au)
        {
            au = _Id + 1;
        }

        return au;
      }

	  /// <summary>
	  /// Resets every slot to -1 first, so columns that are not found and slots past the sixth stay
	  /// marked as missing. IndexOf returns the first header cell that matches exactly and
	  /// case-sensitively. The array needs at least six slots.
	  /// </summary>
	  override public void fillTraductor(string campos,int[] traductor){
	   var str = campos.Split('\t');
	   List<string> ss = new List<string>(str) ;
	        for(int n=0;n<traductor.Length;n++)
	        {
	            traductor[n] = -1;
	        }
int i=0;			traductor[i]=ss.IndexOf("Id");
			i++;
				traductor[i]=ss.IndexOf("Name");
			i++;
				traductor[i]=ss.IndexOf("Software_version");
			i++;
				traductor[i]=ss.IndexOf("Render_points");
			i++;
				traductor[i]=ss.IndexOf("Skill");
			i++;
				traductor[i]=ss.IndexOf("Improvement");
			i++;
	}

       /// <summary>
       /// Writes the fields in the same order as getColumnNames, each followed by a tab, so the
       /// line ends in a tab and splitting it gives seven pieces, the last one empty.
       /// </summary>
       override public string formatData()
      {
        var result = new StringBuilder();
	result.Append(_Id);
	result.Append('\t');
	result.Append(_Name);
	result.Append('\t');
	result.Append(_Software_version);
	result.Append('\t');
	result.Append(_Render_points);
	result.Append('\t');
	result.Append(_Skill);
	result.Append('\t');
	result.Append(_Improvement);
	result.Append('\t');        
	  return result.ToString();
      }
      /// <summary>
      /// Feeding this line to fillTraductor gives the identity map, slot n to column n, because the
      /// names appear in the same order that fillTraductor looks them up.
      /// </summary>
      public virtual string getColumnNames()
      {
        var result = new StringBuilder();
	result.Append("Id");
	result.Append('\t');
	result.Append("Name");
	result.Append('\t');
	result.Append("Software_version");
	result.Append('\t');
	result.Append("Render_points");
	result.Append('\t');
	result.Append("Skill");
	result.Append('\t');
	result.Append("Improvement");
	result.Append('\t');        
	  return result.ToString();
      }
    }
}
