/*
 * A list of Music_song that refills itself from DAOExcel.Music_song, clearing its old contents
 * first. GetAll copies all rows, and FillData passes its arguments through to the store's
 * FillData.
 */
using System;
using System.Collections.Generic;


namespace DAO {
    public class Music_songs : List<Music_song> {

        public Music_songs() {
        }

        public Music_songs(int initsize) : base(initsize) {
        }
        
        public void GetAll() {
			this.Clear ();
			AddRange (DAOExcel.Music_song.fill ());
        }
		
		public void FillData(Predicate<Music_song> pred, Comparison<Music_song> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear ();
			AddRange(DAOExcel.Music_song.FillData (pred, comp, limit, isShuffle));
		}
		
	}
	
}
