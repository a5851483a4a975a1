/*
 * A list of Game_balance_minigame whose methods clear it and refill it from
 * DAOExcel.Game_balance_minigame, taking either all rows or the rows a filtered, sorted or limited
 * query returns.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Game_balance_minigames : List<Game_balance_minigame>
    {
		public Game_balance_minigames():base()
		{}
		public Game_balance_minigames(int initsize):base(initsize)
		{}

		public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Game_balance_minigame.fill());
        }

        public void FillData(Predicate<Game_balance_minigame> pred, Comparison<Game_balance_minigame> comp=null, int limit=-1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Game_balance_minigame.FillData(pred, comp, limit, isShuffle));
        }
    }
}
