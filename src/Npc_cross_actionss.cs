/*
 * Provides a list of Npc_cross_actions that refills itself from DAOExcel.Npc_cross_actions,
 * replacing its contents on each call. GetAll copies the whole cached table, and FillData passes
 * its filter, ordering, limit and shuffle options straight through.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Npc_cross_actionss : List<Npc_cross_actions>
    {
        public Npc_cross_actionss():base(){}
        public Npc_cross_actionss(int initsize) : base(initsize){}
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Npc_cross_actions.fill());
        }

        public void FillData(Predicate<Npc_cross_actions> pred
            , Comparison<Npc_cross_actions> comp = null
            , int limit = -1
            , bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Npc_cross_actions.FillData(pred, comp, limit, isShuffle));
        }
    }
}
