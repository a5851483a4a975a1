/*
 * A list of Situation_card that refills itself from the DAOExcel.Situation_card store. GetAll
 * copies every cached record, and FillData copies a filtered, ordered or capped query result.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
public class Situation_cards: List<Situation_card> {
	public Situation_cards ():base(){}
	public Situation_cards (int initsize):base(initsize){}


	public void GetAll()
	{
		this.Clear ();
		this.AddRange ( DAOExcel.Situation_card.fill());
	}
	
	public void FillData(Predicate<Situation_card> pred, Comparison<Situation_card> comp = null, int limit =-1, bool isShuffle = false) 
	{
		this.Clear ();
		this.AddRange ( DAOExcel.Situation_card.FillData(pred, comp, limit, isShuffle));
	}

}
}
