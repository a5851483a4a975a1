/*
 * A List of Comment_report_data refilled from the store behind DAOExcel. GetAll copies all rows
 * and FillData copies the filtered, ordered, limited result, each replacing the previous contents.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;

    public class Comment_report_datas : List<Comment_report_data>
    {
        public Comment_report_datas() : base() { }

        public Comment_report_datas(int initsize) : base(initsize) { }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Comment_report_data.fill());
        }

        public void FillData(Predicate<Comment_report_data> pred, Comparison<Comment_report_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Comment_report_data.FillData(pred, comp, limit, isShuffle));
        }
    }
}
