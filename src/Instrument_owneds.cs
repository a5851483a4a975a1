/*
 * A list that refills itself from DAO.DAOExcel.Instrument_owned: GetAll and FillData clear it,
 * then copy in the records that source's fill or FillData returns.
 */
using System.Collections.Generic;
using System;

namespace DAO
{
	public class Instrument_owneds : List<Instrument_owned>
	{
		public Instrument_owneds():base(){}
		public Instrument_owneds(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear ();
			this.AddRange(DAO.DAOExcel.Instrument_owned.fill());
		}

		public void FillData(Predicate<Instrument_owned> pred, Comparison<Instrument_owned> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAO.DAOExcel.Instrument_owned.FillData (pred, comp, limit, isShuffle));
		}
	}
}
