/*
 * Wraps a List<Moral_system_data> whose GetAll and FillData clear it and refill it from the
 * DAOExcel.Moral_system_data store, forwarding the filter, sort, limit and shuffle options.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace DAO
{
	public class Moral_system_datas : List<Moral_system_data>
	{
		public Moral_system_datas()
			: base()
		{ }

		public Moral_system_datas(int initsize)
			: base(initsize)
		{ }

		public void GetAll()
		{
			Clear();
			AddRange (DAOExcel.Moral_system_data.fill());
		}

		public void FillData(Predicate<Moral_system_data> pred, Comparison<Moral_system_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange (DAOExcel.Moral_system_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
