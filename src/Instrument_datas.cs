/*
 * A list that refills itself from DAO.DAOExcel.Instrument_data: GetAll and FillData clear it, then
 * copy in the records that source's fill or FillData returns.
 */
using System.Collections.Generic;
using System;

namespace DAO
{
	public class Instrument_datas : List<Instrument_data>
	{
		public Instrument_datas():base(){}
		public Instrument_datas(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear ();
			this.AddRange(DAO.DAOExcel.Instrument_data.fill());
		}

		public void FillData(Predicate<Instrument_data> pred, Comparison<Instrument_data> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAO.DAOExcel.Instrument_data.FillData (pred, comp, limit, isShuffle));
		}
	}
}
