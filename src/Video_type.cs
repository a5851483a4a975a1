/*
 * Holds one row of a twelve-column tab-separated table: Id, Name and ten numeric fields.
 * fillTraductor turns a header line into a column map, and parseData reads a data line through
 * that map. formatData and getColumnNames write the fields and their names in one shared order.
 * All properties are getters only, so values come from parseData, the copy constructor or
 * autoincrement. Save and Delete pass the record to DAOExcel.Video_type.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;


namespace DAO
{
    public class Video_type:DAOData
    {
   	  private long _Id; 
   	  private string _Name; 
   	  private long _Channel_type; 
   	  private long _Max_videos_per_item; 
   	  private long _Best_sound_set; 
   	  private long _Best_background_music; 
   	  private long _Chroma_required; 
   	  private long _Requires_channel_item; 
   	  private long _Script; 
   	  private long _Acting; 
   	  private long _Audio; 
   	  private long _Video; 
   	
      public Video_type()
      {
      }

      /// <summary>
      /// Copies all twelve values, Id included, so the copy and the original share one key in any
      /// store indexed by Id.
      /// </summary>
      public Video_type(Video_type o)
      {
          _Id = o.Id;
          _Name = o.Name;
          _Channel_type = o.Channel_type;
          _Max_videos_per_item = o.Max_videos_per_item;
          _Best_sound_set = o.Best_sound_set;
          _Best_background_music = o.Best_background_music;
          _Chroma_required = o.Chroma_required;
          _Requires_channel_item = o.Requires_channel_item;
          _Script = o.Script;
          _Acting = o.Acting;
          _Audio = o.Audio;
          _Video = o.Video;
      }

	/// <summary>
	/// There are no setters, so outside this class the fields change only through the methods
	/// below.
	/// </summary>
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
	public long Channel_type
	{
		get{
			return(_Channel_type);
		}
	}
	public long Max_videos_per_item
	{
		get{
			return(_Max_videos_per_item);
		}
	}
	public long Best_sound_set
	{
		get{
			return(_Best_sound_set);
		}
	}
	public long Best_background_music
	{
		get{
			return(_Best_background_music);
		}
	}
	public long Chroma_required
	{
		get{
			return(_Chroma_required);
		}
	}
	public long Requires_channel_item
	{
		get{
			return(_Requires_channel_item);
		}
	}
	public long Script
	{
		get{
			return(_Script);
		}
	}
	public long Acting
	{
		get{
			return(_Acting);
		}
	}
	public long Audio
	{
		get{
			return(_Audio);
		}
	}
	public long Video
	{
		get{
			return(_Video);
		}
	}
	/// <summary>
	/// Passes this record to DAOExcel.Video_type; nothing is stored or removed within this class
	/// itself.
	/// </summary>
	public void Save()
	{
		DAOExcel.Video_type.save(this);
		}
	public void Delete()
	{
		DAOExcel.Video_type.Delete(this);
		}

      /// <summary>
      /// Reads up to twelve fields through traductor, which must hold at least twelve slots in
      /// fillTraductor's order. For example, header "Id\tVideo" maps slot 0 to column 0, slot 11 to
      /// column 1 and every other slot to -1, so the row "4\t2" fills _Id and _Video and leaves the
      /// rest as they were. In a short row, any slot that points beyond its last field is skipped.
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
                    _Channel_type =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Max_videos_per_item =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Best_sound_set =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Best_background_music =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Chroma_required =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Requires_channel_item =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Script =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Acting =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Audio =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Video =  parselong(campos[traductor[i]]);
                }
		i++;
      }

      /// <summary>
      /// Keeps au above every Id it has seen: Id 0 with au 3 takes Id 3 and returns 4; Id 8 with au
      /// 4 returns 9; Id 1 with au 9 returns 9.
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
	  /// Sets every slot to -1, then fills slots 0 to 11 from exact, case-sensitive header matches.
	  /// A header repeated in the line maps to its first occurrence, and any slot past the eleventh
	  /// keeps -1.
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
				traductor[i]=ss.IndexOf("Channel_type");
			i++;
				traductor[i]=ss.IndexOf("Max_videos_per_item");
			i++;
				traductor[i]=ss.IndexOf("Best_sound_set");
			i++;
				traductor[i]=ss.IndexOf("Best_background_music");
			i++;
				traductor[i]=ss.IndexOf("Chroma_required");
			i++;
				traductor[i]=ss.IndexOf("Requires_channel_item");
			i++;
				traductor[i]=ss.IndexOf("Script");
			i++;
				traductor[i]=ss.IndexOf("Acting");
			i++;
				traductor[i]=ss.IndexOf("Audio");
			i++;
				traductor[i]=ss.IndexOf("Video");
			i++;
	}

       /// <summary>
       /// Twelve values, each followed by a tab, in the same order as getColumnNames. A Name
       /// containing a tab would shift every later column when parseData splits the line.
       /// </summary>
       override public string formatData()
      {
        var result = new StringBuilder();
	result.Append(_Id);
	result.Append('\t');
	result.Append(_Name);
	result.Append('\t');
	result.Append(_Channel_type);
	result.Append('\t');
	result.Append(_Max_videos_per_item);
	result.Append('\t');
	result.Append(_Best_sound_set);
	result.Append('\t');
	result.Append(_Best_background_music);
	result.Append('\t');
	result.Append(_Chroma_required);
	result.Append('\t');
	result.Append(_Requires_channel_item);
	result.Append('\t');
	result.Append(_Script);
	result.Append('\t');
	result.Append(_Acting);
	result.Append('\t');
	result.Append(_Audio);
	result.Append('\t');
	result.Append(_Video);
	result.Append('\t');        
	  return result.ToString();
      }
      /// <summary>
      /// Header line for formatData output: the twelve field names, each followed by a tab, so
      /// passing it to fillTraductor maps slot n to column n.
      /// </summary>
      public virtual string getColumnNames()
      {
        var result = new StringBuilder();
	result.Append("Id");
	result.Append('\t');
	result.Append("Name");
	result.Append('\t');
	result.Append("Channel_type");
	result.Append('\t');
	result.Append("Max_videos_per_item");
	result.Append('\t');
	result.Append("Best_sound_set");
	result.Append('\t');
	result.Append("Best_background_music");
	result.Append('\t');
	result.Append("Chroma_required");
	result.Append('\t');
	result.Append("Requires_channel_item");
	result.Append('\t');
	result.Append("Script");
	result.Append('\t');
	result.Append("Acting");
	result.Append('\t');
	result.Append("Audio");
	result.Append('\t');
	result.Append("Video");
	result.Append('\t');        
	  return result.ToString();
      }
    }
}
