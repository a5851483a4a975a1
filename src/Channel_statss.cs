/*
 * A list of Channel_stats that refills itself from the shared store reached through
 * DAOExcel.Channel_stats; each call clears the list first, so it replaces the contents rather than
 * adding to them.
 */
using System;
using System.Collections.Generic;


namespace DAO{
public class Channel_statss : List<Channel_stats>
{
    public Channel_statss()
    {
    }
    public Channel_statss(int initsize) : base(initsize)
    {
    }
    public void GetAll()
    {
      Clear();
      AddRange(DAOExcel.Channel_stats.fill());
    }
    public void FillData(Predicate<Channel_stats> pred, Comparison<Channel_stats> comp = null, int limit = -1, bool isShuffle = false)
    {
      Clear();
      AddRange(DAOExcel.Channel_stats.FillData(pred, comp, limit, isShuffle));
    }   
}
}
