using System;
using System.Collections.Generic;

namespace DAO
{
	/// <summary>
	/// List view over the Avatar_piece table. GetAll and FillData clear this list first, then copy
	/// the chosen rows in.
	/// </summary>
	public class Avatar_pieces : List<Avatar_piece>
	{
		public Avatar_pieces() : base(){}
		public Avatar_pieces(int initsize) : base(initsize){}

		public void GetAll()
		{
			Clear ();
			AddRange (DAOExcel.Avatar_piece.fill ());
		}

		public void FillData(Predicate<Avatar_piece> pred, Comparison<Avatar_piece> comp=null, int limit = -1, bool isShuffle = false)
		{
			Clear ();
			AddRange (DAOExcel.Avatar_piece.FillData (pred, comp, limit, isShuffle));
		}
	}
}
