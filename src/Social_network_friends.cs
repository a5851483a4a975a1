/*
 * A list of Social_network_friend refilled from the DAOExcel.Social_network_friend store. Both
 * methods clear the old contents first, then copy all cached records or a query result.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
public class Social_network_friends: List<Social_network_friend> {
	public Social_network_friends ():base(){}
	public Social_network_friends (int initsize):base(initsize){}


	public void GetAll()
	{
		this.Clear ();
		this.AddRange ( DAOExcel.Social_network_friend.fill());
	}
	
	public void FillData(Predicate<Social_network_friend> pred, Comparison<Social_network_friend> comp = null, int limit =-1, bool isShuffle = false) 
	{
		this.Clear ();
		this.AddRange ( DAOExcel.Social_network_friend.FillData(pred, comp, limit, isShuffle));
	}

}
}
