/*
 * A list of radio-station records that replaces its own contents with what
 * DAOExcel.Radio_station_data returns: either all records, or a filtered, ordered and limited set.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace DAO
{
	public class Radio_station_datas: List<Radio_station_data>{
		public Radio_station_datas():base(){
		}
		public Radio_station_datas(int initsize):base(initsize){
		}

		public void GetAll()
		{
			this.Clear ();
			this.AddRange (DAOExcel.Radio_station_data.fill ());
		}

		public void FillData(Predicate<Radio_station_data> pred, Comparison<Radio_station_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear ();
			this.AddRange (DAOExcel.Radio_station_data.FillData (pred, comp, limit, isShuffle));
		}

	}
}
