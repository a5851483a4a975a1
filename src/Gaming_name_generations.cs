/*
 * A list of Gaming_name_generation records that reloads from the DAOExcel.Gaming_name_generation
 * store; each load clears the list first, so a call replaces the contents rather than appending.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
public class Gaming_name_generations : List<Gaming_name_generation>
{
	public Gaming_name_generations() {}

	public Gaming_name_generations(int initsize) : base(initsize) { }

	public void GetAll() {
		this.Clear();
		this.AddRange(DAOExcel.Gaming_name_generation.fill());
	}

	public void FillData(Predicate<Gaming_name_generation> pred,Comparison<Gaming_name_generation> comp=null,int limit=-1,bool isShuffle=false) {
		this.Clear();
		this.AddRange(DAOExcel.Gaming_name_generation.FillData(pred, comp, limit, isShuffle));
	}
}
}
