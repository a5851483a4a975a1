/*
 * Wraps a list of Music_song_default and replaces its contents from DAOExcel.Music_song_default.
 * AddRange copies the references, so adding to or removing from this list leaves the source's
 * lists unchanged, while the element objects stay shared.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Music_song_defaults : List<Music_song_default>
    {
        public Music_song_defaults() { }
        public Music_song_defaults(int initsize) : base(initsize){ }

        /// <summary>
        /// Clears first, so repeated calls do not accumulate duplicates.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Music_song_default.fill());
        }

        public void FillData(Predicate<Music_song_default> pred, Comparison<Music_song_default> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            // Passes the predicate, sort, limit and shuffle options through unchanged.
            this.AddRange(DAOExcel.Music_song_default.FillData(pred, comp, limit, isShuffle));
        }
    }
}
