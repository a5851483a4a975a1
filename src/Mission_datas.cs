/*
 * A list of Mission_data that refills itself from DAOExcel.Mission_data: GetAll copies in every
 * cached row and FillData a filtered, sorted or limited result, each clearing old contents first.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Mission_datas : List<Mission_data>
	{
		public Mission_datas() : base() { }
		public Mission_datas(int initsize) : base (initsize) { }

		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Mission_data.fill());
		}

		public void FillData(Predicate<Mission_data> pred,Comparison<Mission_data> comp=null, int limit = -1,
			bool isShuffle= false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Mission_data.FillData(pred,comp,limit,isShuffle));
		}
	}
}
