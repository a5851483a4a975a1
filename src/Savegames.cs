/*
 * A List of Savegame whose GetAll and FillData load results through DAOExcel.Savegame. Each clears
 * first, so repeated calls replace the contents instead of accumulating duplicates.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Savegames : List<Savegame>
	{
		public Savegames(){}
		public Savegames(int initsize) : base (initsize)
		{}
		public void GetAll(){
			Clear ();
			AddRange (DAOExcel.Savegame.fill ());
		}

		public void FillData(Predicate<Savegame> pred, Comparison<Savegame> comp = null, int limit = -1, bool isShuffle = false){
			Clear ();
			AddRange (DAOExcel.Savegame.FillData (pred, comp, limit, isShuffle));
		}
	}
}
