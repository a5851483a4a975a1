/*
 * The same wrapper for Network: GetAll and FillData clear the list, then copy in results from
 * DAOExcel.Network.
 */
using System;
using System.Collections.Generic;

namespace DAO{
public class Networks : List<Network>
{
	public Networks() : base() {}
	public Networks(int initsize) : base(initsize){}

	public void GetAll()
	{
		Clear();
		AddRange(DAOExcel.Network.fill());
	}
		
	public void FillData(System.Predicate<Network> pred, System.Comparison<Network> comp = null, int limit = -1, bool isShuffle = false)
	{
		Clear();
		AddRange(DAOExcel.Network.FillData(pred, comp, limit, isShuffle));
	}
}
}
