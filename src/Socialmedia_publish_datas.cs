/*
 * Wraps a List of Socialmedia_publish_data records whose contents GetAll and FillData replace, not
 * append to, with results from DAOExcel.Socialmedia_publish_data.
 */
using System;
using System.Collections.Generic;
namespace DAO{
	public class Socialmedia_publish_datas : List<Socialmedia_publish_data>{
		public Socialmedia_publish_datas() {
		}
		public Socialmedia_publish_datas(int initsize) : base(initsize) {
		}
		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Socialmedia_publish_data.fill());
		}
		public void FillData(Predicate<Socialmedia_publish_data> pred,Comparison<Socialmedia_publish_data> comp=null,int limit=-1,bool isShuffle=false){
			this.Clear();
			this.AddRange (DAOExcel.Socialmedia_publish_data.FillData (pred,comp,limit,isShuffle));
		}
	}
}
