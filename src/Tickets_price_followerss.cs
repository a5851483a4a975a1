using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace DAO {
	///<summary>
	/// 
	/// Tickets_price_followerss is a List of Tickets_price_followers with functions for easy data obtaining
	/// 
	///</summary>
	public class Tickets_price_followerss : List<Tickets_price_followers>
    {
		///<summary>
		/// 
		/// Constructor (initial size by default)
		/// 
		///</summary>
		public Tickets_price_followerss() {}
		///<summary>
		/// 
		/// Constructor (initial size = initsize )
		/// 
		///</summary>
		public Tickets_price_followerss(int initsize):base(initsize) {}
		///<summary>
		/// 
		/// Clear the List and load all Tickets_price_followers in the list
		/// 
		///</summary>
		public void GetAll() {
			// Clear comes first so the list ends up holding exactly the table's rows.
			Clear();
			AddRange( DAOExcel.Tickets_price_followers.fill());
		}
		///<summary>
		/// 
		/// Clear the List and load the data that someone fill the predicate
		/// 
		///</summary>
		public void FillData(Predicate<Tickets_price_followers> pred, Comparison<Tickets_price_followers> comp=null,int limit=-1, bool isShuffle= false) {
			// The filter, ordering and limit are passed on unchanged, so the same rules apply as
			// in the table's FillData.
			Clear();
			AddRange( DAOExcel.Tickets_price_followers.FillData(pred, comp, limit, isShuffle));
		}
    }
}
