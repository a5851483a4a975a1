/*
 * A list of song links that replaces its contents with what DAOExcel.Radio_station_song returns:
 * either all records, or those picked by a filter, ordering and limit.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace DAO
{
	public class Radio_station_songs: List<Radio_station_song>{
		public Radio_station_songs():base(){
		}
		public Radio_station_songs(int initsize):base(initsize){
		}

		public void GetAll()
		{
			this.Clear ();
			this.AddRange (DAOExcel.Radio_station_song.fill ());
		}

		public void FillData(Predicate<Radio_station_song> pred, Comparison<Radio_station_song> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear ();
			this.AddRange (DAOExcel.Radio_station_song.FillData (pred, comp, limit, isShuffle));
		}

	}
}
