/*
 * A list of Video records that refills itself from the DAOExcel.Video store, either with every
 * record or with a filtered, sorted, limited or shuffled selection.
 */
namespace DAO
{
	using System;
	using System.Collections.Generic;

	
	public class Videos : List<Video>
	{
		public Videos() : base()
		{
		
		}

		public Videos(int initsize) : base(initsize)
		{
		
		}

		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Video.fill());
		}

		public void FillData(Predicate<Video> pred,Comparison<Video> comp=null,int limit=-1,bool isShuffle=false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Video.FillData(pred,comp,limit,isShuffle));
		}

	}
}
