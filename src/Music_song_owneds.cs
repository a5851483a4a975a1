/*
 * Wraps a list of Music_song_owned and replaces its contents from DAOExcel.Music_song_owned,
 * either with all records or with a FillData query whose options are passed through unchanged.
 * Clearing first prevents duplicates.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Music_song_owneds : List<Music_song_owned>
    {
        public Music_song_owneds() { }
        public Music_song_owneds(int initsize) : base(initsize){ }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Music_song_owned.fill());
        }

        public void FillData(Predicate<Music_song_owned> pred, Comparison<Music_song_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Music_song_owned.FillData(pred, comp, limit, isShuffle));
        }
    }
}
