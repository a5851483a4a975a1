/*
 * Wraps a List<Moral_system_actions_data> that reloads its contents from the
 * DAOExcel.Moral_system_actions_data store on request.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace DAO
{
	public class Moral_system_actions_datas : List<Moral_system_actions_data>
	{
		public Moral_system_actions_datas()
			: base()
		{ }

		public Moral_system_actions_datas(int initsize)
			: base(initsize)
		{ }

		public void GetAll()
		{
			// Clearing first makes each reload replace the contents rather than append; AddRange
			// then copies the store's row references into this list.
			Clear();
			AddRange (DAOExcel.Moral_system_actions_data.fill());
		}

		public void FillData(Predicate<Moral_system_actions_data> pred, Comparison<Moral_system_actions_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange (DAOExcel.Moral_system_actions_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
