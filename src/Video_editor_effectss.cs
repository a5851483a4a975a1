/*
 * A list of Video_editor_effects that refills itself from DAOExcel.Video_editor_effects: GetAll
 * copies every stored record, and FillData copies the result of the query of the same name with
 * the same arguments. Both clear the list first, so earlier contents never remain.
 */
using DAO;
using System;
using System.Collections.Generic;

namespace DAO
{
  public class Video_editor_effectss : List<Video_editor_effects> {
        public Video_editor_effectss() : base() { 
        }

        public Video_editor_effectss(int initsize) : base(initsize)
        {
        }

    	public void GetAll()
    	{
    		Clear();
    		AddRange(DAOExcel.Video_editor_effects.fill());
    	}

      public void FillData(Predicate<Video_editor_effects> pred, Comparison<Video_editor_effects> comp=null, int limit=-1, bool isShuffle=false)
      {
		Clear();
		AddRange(DAOExcel.Video_editor_effects.FillData(pred,comp,limit,isShuffle));
      }
    }
}
