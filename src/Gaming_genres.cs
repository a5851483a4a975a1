/*
 * A list of Gaming_genre records that refills itself from the DAOExcel.Gaming_genre store, either
 * with everything or with a filtered, sorted, shuffled or limited selection.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
public class Gaming_genres : List<Gaming_genre>
{
	public Gaming_genres() {}

	public Gaming_genres(int initsize) : base(initsize) { }

	public void GetAll() {
		this.Clear();
		this.AddRange(DAOExcel.Gaming_genre.fill());
	}

	public void FillData(Predicate<Gaming_genre> pred,Comparison<Gaming_genre> comp=null,int limit=-1,bool isShuffle=false) {
		this.Clear();
		this.AddRange(DAOExcel.Gaming_genre.FillData(pred, comp, limit, isShuffle));
	}
}
}
