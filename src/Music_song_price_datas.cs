/*
 * A list of Music_song_price_data that refills itself from DAOExcel.Music_song_price_data,
 * clearing its old contents first. GetAll copies every row, while FillData copies a filtered,
 * ordered and limited selection.
 */
using System;
using System.Collections.Generic;


namespace DAO {
    public class Music_song_price_datas : List<Music_song_price_data> {

        public Music_song_price_datas() {
        }

        public Music_song_price_datas(int initsize) : base(initsize) {
        }
        
        public void GetAll() {
			this.Clear ();
			AddRange (DAOExcel.Music_song_price_data.fill ());
        }
		
		public void FillData(Predicate<Music_song_price_data> pred, Comparison<Music_song_price_data> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear ();
			AddRange(DAOExcel.Music_song_price_data.FillData (pred, comp, limit, isShuffle));
		}
		
	}
	
}
