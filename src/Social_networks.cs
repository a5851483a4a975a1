/*
 * List of Social_network that refills itself from the DAO reached through DAOExcel.Social_network;
 * each call clears the list first, so it holds a copy of the latest query rather than a live view.
 */
using UnityEngine;
using System.Collections.Generic;
using DAO;
namespace DAO {
	public class Social_networks : List<Social_network> {
		public Social_networks() : base () { }
		public Social_networks(int initsize) : base (initsize) { }
		public void GetAll(){
			Clear ();
			AddRange (DAOExcel.Social_network.fill ());
		}
		public void FillData(System.Predicate<Social_network> pred, System.Comparison<Social_network> comp = null, int limit = -1, bool isShuffle = false){
			Clear ();
			AddRange (DAOExcel.Social_network.FillData(pred, comp, limit, isShuffle));
		}
	}
}
