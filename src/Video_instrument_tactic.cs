/*
 * Holds one row of a tab-separated table with the columns Id, Id_instrument_family, Tecnica_num
 * and Recording_order. fillTraductor turns the header line into a column map that parseData then
 * uses for each data line. formatData and getColumnNames write the four fields back in that fixed
 * order. Its properties have setters, and Id is writable only while it is still 0. Save and Delete
 * hand the record to DAOExcel.Video_instrument_tactic.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;


namespace DAO
{
    public class Video_instrument_tactic:DAOData
    {
   	  private long _Id; 
   	  private long _Id_instrument_family; 
   	  private long _Tecnica_num; 
   	  private long _Recording_order; 
   	
      public Video_instrument_tactic()
      {
      }

      public Video_instrument_tactic(Video_instrument_tactic o)
      {
          _Id = o.Id;
          _Id_instrument_family = o.Id_instrument_family;
          _Tecnica_num = o.Tecnica_num;
          _Recording_order = o.Recording_order;
      }

	public long Id
	{
		get{
			return(_Id);
		}
        // Id can be set only once: any value is accepted while _Id is 0, and after that every
        // assignment throws ArgumentException, even one that repeats the current value. Assigning
        // 0 leaves Id open for a later assignment.
        set{
          if(_Id==0){
             _Id = value ;
          }else{
          throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original"); 
          }
        }
	}
	public long Id_instrument_family
	{
		get{
			return(_Id_instrument_family);
		}
        set{
              _Id_instrument_family = value ;
        }
	}
	public long Tecnica_num
	{
		get{
			return(_Tecnica_num);
		}
        set{
              _Tecnica_num = value ;
        }
	}
	public long Recording_order
	{
		get{
			return(_Recording_order);
		}
        set{
              _Recording_order = value ;
        }
	}
	public void Save()
	{
		DAOExcel.Video_instrument_tactic.save(this);
		}
	public void Delete()
	{
		DAOExcel.Video_instrument_tactic.Delete(this);
		}

      /// <summary>
      /// Reads the four fields through the map from fillTraductor, which needs at least four slots.
      /// A slot holding -1, or pointing past the row's last field, leaves that field unchanged.
      /// This writes _Id directly, so it bypasses the set-once rule of the Id setter.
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
                    _Id_instrument_family =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Tecnica_num =  parselong(campos[traductor[i]]);
                }
		i++;
		if(traductor[i]>=0 && campos.Length>traductor[i])
                {
                    _Recording_order =  parselong(campos[traductor[i]]);
                }
		i++;
      }

      /// <summary>
      /// Returns the updated Id counter: Id 0 with au 4 becomes Id 4 and returns 5; Id 9 with au 5
      /// returns 10; Id 2 with au 5 returns 5 unchanged. It also writes _Id directly, bypassing the
      /// setter.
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
	  /// All slots start at -1. Slots 0 to 3 then get the first exact header match for each field
	  /// name, or -1 when the header lacks it.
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
				traductor[i]=ss.IndexOf("Id_instrument_family");
			i++;
				traductor[i]=ss.IndexOf("Tecnica_num");
			i++;
				traductor[i]=ss.IndexOf("Recording_order");
			i++;
	}

       /// <summary>
       /// Four values, each followed by a tab, in the order getColumnNames lists them.
       /// </summary>
       override public string formatData()
      {
        var result = new StringBuilder();
	result.Append(_Id);
	result.Append('\t');
	result.Append(_Id_instrument_family);
	result.Append('\t');
	result.Append(_Tecnica_num);
	result.Append('\t');
	result.Append(_Recording_order);
	result.Append('\t');        
	  return result.ToString();
      }
      public virtual string getColumnNames()
      {
        var result = new StringBuilder();
	result.Append("Id");
	result.Append('\t');
	result.Append("Id_instrument_family");
	result.Append('\t');
	result.Append("Tecnica_num");
	result.Append('\t');
	result.Append("Recording_order");
	result.Append('\t');        
	  return result.ToString();
      }
    }
}
