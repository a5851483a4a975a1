/*
 * A list of Video_instrument_tactic records that is cleared and refilled from
 * DAOExcel.Video_instrument_tactic. GetAll fills it with every record, and FillData fills it with
 * a filtered, ordered and capped selection, passing its arguments on unchanged.
 */
using DAO;
using System;
using System.Collections.Generic;

namespace DAO
{
  public class Video_instrument_tactics : List<Video_instrument_tactic> {
        public Video_instrument_tactics() : base() { 
        }

        public Video_instrument_tactics(int initsize) : base(initsize)
        {
        }

    	public void GetAll()
    	{
    		Clear();
    		AddRange(DAOExcel.Video_instrument_tactic.fill());
    	}

      public void FillData(Predicate<Video_instrument_tactic> pred, Comparison<Video_instrument_tactic> comp=null, int limit=-1, bool isShuffle=false)
      {
		Clear();
		AddRange(DAOExcel.Video_instrument_tactic.FillData(pred,comp,limit,isShuffle));
      }
    }
}
