/*
 * Wraps a List<Mission> that refills itself from the DAOExcel.Mission store, either with every row
 * or with a filtered, sorted, shuffled or limited query.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace DAO
{
	public class Missions : List<Mission>
	{
		public Missions()
			: base()
		{ }

		public Missions(int initsize)
			: base(initsize)
		{ }

		public void GetAll()
		{
			Clear();
			AddRange (DAOExcel.Mission.fill());
		}

		public void FillData(Predicate<Mission> pred, Comparison<Mission> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange (DAOExcel.Mission.FillData(pred, comp, limit, isShuffle));
		}
	}
}
