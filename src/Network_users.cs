/*
 * A list of Network_user that clears itself and then copies in results from DAOExcel.Network_user,
 * either everything or a filtered, ordered or limited selection.
 */
using System;
using System.Collections.Generic;

namespace DAO{
public class Network_users : List<Network_user>
{
	public Network_users() : base() {}
	public Network_users(int initsize) : base(initsize){}

	public void GetAll()
	{
		Clear();
		AddRange(DAOExcel.Network_user.fill());
	}
		
	public void FillData(System.Predicate<Network_user> pred, System.Comparison<Network_user> comp = null, int limit = -1, bool isShuffle = false)
	{
		Clear();
		AddRange(DAOExcel.Network_user.FillData(pred, comp, limit, isShuffle));
	}
}
}
