/*
 * List of Socialmedia_publication_data refilled from the DAO reached through
 * DAOExcel.Socialmedia_publication_data. GetAll and FillData clear the list and copy in the query
 * result, so later changes in the DAO do not show here until the next call.
 */
using UnityEngine;
using System.Collections.Generic;
using DAO;
namespace DAO {
	public class Socialmedia_publication_datas : List<Socialmedia_publication_data> {
		public Socialmedia_publication_datas() : base () { }
		public Socialmedia_publication_datas(int initsize) : base (initsize) { }
		public void GetAll(){
			Clear ();
			AddRange (DAOExcel.Socialmedia_publication_data.fill ());
		}
		public void FillData(System.Predicate<Socialmedia_publication_data> pred, System.Comparison<Socialmedia_publication_data> comp = null, int limit = -1, bool isShuffle = false){
			Clear ();
			AddRange (DAOExcel.Socialmedia_publication_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
