/*
 * A list of Company that reloads itself from DAOExcel.Company: GetAll clears it and copies in
 * every record, and FillData copies in a filtered, ordered, limited result.
 */
using System;
using System.Collections.Generic;
using DAO;

namespace DAO {
	public class Companys : List<Company> {
		public Companys() : base() { }
		public Companys(int initsize) : base(initsize) { }
		public void GetAll() {
			base.Clear();
			base.AddRange(DAOExcel.Company.fill());
		}
		public void FillData(Predicate<Company> pred, Comparison<Company> comp = null, int limit = -1, bool isShuffle = false){
			base.Clear();
			base.AddRange(DAOExcel.Company.FillData(pred,comp,limit,isShuffle));
		}
	}
}
