/*
 * A list of Youtuber_skill records that refills itself from DAOExcel.Youtuber_skill; both fill
 * methods clear the list first, so earlier contents are replaced rather than merged.
 */
namespace DAO
{
	using System;
	using System.Collections.Generic;

	
	public class Youtuber_skills : List<Youtuber_skill>
	{
		public Youtuber_skills() : base()
		{
		
		}

		public Youtuber_skills(int initsize) : base(initsize)
		{
		
		}

		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Youtuber_skill.fill());
		}

		public void FillData(Predicate<Youtuber_skill> pred,Comparison<Youtuber_skill> comp=null,int limit=-1,bool isShuffle=false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Youtuber_skill.FillData(pred,comp,limit,isShuffle));
		}

	}
}
