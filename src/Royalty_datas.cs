/*
 * Replaces its own contents with rows from DAOExcel.Royalty_data: all of them through GetAll, or a
 * filtered, sorted, shuffled or limited set through FillData.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    /// <summary>
    /// A strongly typed collection of <see cref="Royalty_data"/> objects.
    /// </summary>
    public class Royalty_datas : System.Collections.Generic.List<Royalty_data>
    {
        public Royalty_datas() : base() { }
        public Royalty_datas(int initsize) : base(initsize) { }

        public void GetAll()
        {
            // Clearing first means each call replaces what the list held instead of appending to
            // it.
            this.Clear();
            this.AddRange(DAOExcel.Royalty_data.fill());
        }

        public void FillData(Predicate<Royalty_data> pred, Comparison<Royalty_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Royalty_data.FillData(pred, comp, limit, isShuffle));
        }
    }
}
