/*
 * A list of Friend_data whose two methods replace its contents with rows from
 * DAOExcel.Friend_data: either every row or the result of a filtered, ordered and limited query.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Friend_datas : List<Friend_data>
    {
		public Friend_datas():base()
		{}
		public Friend_datas(int initsize):base(initsize)
		{}

		public void GetAll()
        {
            base.Clear();
            // AddRange copies the references, so this list does not change when the cached list is
            // rebuilt.
            base.AddRange(DAOExcel.Friend_data.fill());
        }

        public void FillData(Predicate<Friend_data> pred, Comparison<Friend_data> comp=null, int limit=-1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Friend_data.FillData(pred, comp, limit, isShuffle));
        }
    }
}
