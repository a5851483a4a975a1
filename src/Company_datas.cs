/*
 * A list of Company_data that reloads itself from DAOExcel.Company_data: GetAll clears it and
 * copies in every record, and FillData copies in a filtered, ordered, limited result.
 */
using System;
using System.Collections.Generic;
using DAO;

namespace DAO {
	public class Company_datas : List<Company_data> {
		public Company_datas() : base() { }
		public Company_datas(int initsize) : base(initsize) { }
		public void GetAll() {
			base.Clear();
			base.AddRange(DAOExcel.Company_data.fill());
		}
		public void FillData(Predicate<Company_data> pred, Comparison<Company_data> comp = null, int limit = -1, bool isShuffle = false){
			base.Clear();
			base.AddRange(DAOExcel.Company_data.FillData(pred,comp,limit,isShuffle));
		}
	}
}
