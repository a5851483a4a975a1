using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace DAO {
	///<summary>
	/// 
	/// Technology_owneds is a List of Technology_owned with functions for easy data obtaining
	/// 
	///</summary>
	public class Technology_owneds : List<Technology_owned>
    {
		///<summary>
		/// 
		/// Constructor (initial size by default)
		/// 
		///</summary>
		public Technology_owneds() {}
		///<summary>
		/// 
		/// Constructor (initial size = initsize )
		/// 
		///</summary>
		public Technology_owneds(int initsize):base(initsize) {}
		///<summary>
		/// 
		/// Clear the List and load all Technology_owned in the list
		/// 
		///</summary>
		public void GetAll() {
			// Clear comes first so the list is replaced, not appended to.
			Clear();
			// Takes a copy of the rows, so later changes to the table are not reflected here.
			AddRange( DAOExcel.Technology_owned.fill());
		}
		///<summary>
		/// 
		/// Clear the List and load the data that someone fill the predicate
		/// 
		///</summary>
		public void FillData(Predicate<Technology_owned> pred, Comparison<Technology_owned> comp=null,int limit=-1, bool isShuffle= false) {
			// Replaces the current contents with the filtered, ordered and trimmed result.
			Clear();
			AddRange( DAOExcel.Technology_owned.FillData(pred, comp, limit, isShuffle));
		}
    }
}
