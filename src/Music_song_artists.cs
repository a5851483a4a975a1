/*
 * A list of artists that refills itself from the store reached through DAOExcel.Music_song_artist.
 * Each call clears the list before copying in the returned records.
 */
using System.Collections.Generic;
using System;

namespace DAO {
	public class Music_song_artists: List<Music_song_artist> {
		
		public Music_song_artists () {
			
		}
		public Music_song_artists(int initsize) : base(initsize) {
			
		}
		
		public void GetAll() {
			this.Clear ();
			this.AddRange(DAOExcel.Music_song_artist.fill());
		}
		
		public void FillData(Predicate<Music_song_artist> pred, Comparison<Music_song_artist> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear();
			this.AddRange(DAOExcel.Music_song_artist.FillData(pred, comp, limit, isShuffle));
		}
	}
	

}
