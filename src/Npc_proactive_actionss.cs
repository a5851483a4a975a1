/*
 * Offers a list of Npc_proactive_actions rows that reloads itself from
 * DAOExcel.Npc_proactive_actions. GetAll clears it and copies the full cached table, while
 * FillData clears it and takes the filtered, ordered or trimmed result of the store's FillData.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Npc_proactive_actionss : List<Npc_proactive_actions>
    {
        public Npc_proactive_actionss():base(){}
        public Npc_proactive_actionss(int initsize) : base(initsize){}
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Npc_proactive_actions.fill());
        }

        public void FillData(Predicate<Npc_proactive_actions> pred
            , Comparison<Npc_proactive_actions> comp = null
            , int limit = -1
            , bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Npc_proactive_actions.FillData(pred, comp, limit, isShuffle));
        }
    }
}
