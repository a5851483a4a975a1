/*
 * Reloadable list of Adecuation_instrument_genre rows copied from the shared
 * DAOExcel.Adecuation_instrument_genre table, where every load replaces earlier contents.
 */
namespace DAO {
	using System.Collections.Generic;


	public class Adecuation_instrument_genres : List<Adecuation_instrument_genre> {
		public Adecuation_instrument_genres():base() { }
		public Adecuation_instrument_genres (int initsize):base(initsize) { }

		public void GetAll(){
			base.Clear ();
			base.AddRange (DAOExcel.Adecuation_instrument_genre.fill());
		}

		/// <summary>
		/// Filtering, ordering and trimming happen in the table's FillData, where a null pred takes
		/// all rows and a limit of -1 keeps every match.
		/// </summary>
		public void FillData(System.Predicate<Adecuation_instrument_genre> pred, System.Comparison<Adecuation_instrument_genre> comp = null, int limit = -1, bool isShuffle = false)
		{
            base.Clear();
            base.AddRange(DAOExcel.Adecuation_instrument_genre.FillData(pred, comp, limit, isShuffle));
		}


	}
	
}
