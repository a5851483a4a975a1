/*
 * A List of Situation_card_discovery filled from DAOExcel.Situation_card_discovery. Each loader
 * clears first, so calling it again replaces the contents instead of appending.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Situation_card_discoverys : List<Situation_card_discovery>
	{
		public Situation_card_discoverys(){}
		public Situation_card_discoverys(int initsize) : base (initsize)
		{}
		public void GetAll(){
			Clear ();
			AddRange (DAOExcel.Situation_card_discovery.fill ());
		}

		/// <summary>
		/// Arguments pass straight through, so the same limit and shuffle rules apply.
		/// </summary>
		public void FillData(Predicate<Situation_card_discovery> pred, Comparison<Situation_card_discovery> comp = null, int limit = -1, bool isShuffle = false){
			Clear ();
			AddRange (DAOExcel.Situation_card_discovery.FillData (pred, comp, limit, isShuffle));
		}
	}
}
