/*
 * A list of Agenda records that refills itself from DAOExcel.Agenda; both methods clear the
 * current contents first, so each call replaces rather than appends.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Agendas : List<Agenda>
	{
		public Agendas() : base(){}
		public Agendas(int initsize) : base(initsize){}

		public void GetAll()
		{
			Clear ();
			AddRange (DAOExcel.Agenda.fill ());
		}

		public void FillData(Predicate<Agenda> pred, Comparison<Agenda> comp=null, int limit = -1, bool isShuffle = false)
		{
			Clear ();
			AddRange (DAOExcel.Agenda.FillData (pred, comp, limit, isShuffle));
		}
	}
}
