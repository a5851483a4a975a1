/*
 * Reloadable list of Action_card rows copied from the shared DAOExcel.Action_card table.
 */
namespace DAO {
	using System.Collections.Generic;


	public class Action_cards : List<Action_card> {
		public Action_cards():base() { }
		public Action_cards (int initsize):base(initsize) { }

		public void GetAll(){
			// Clearing first keeps repeated calls from appending duplicates, and AddRange copies
			// the cached rows so the table's own list stays untouched.
			base.Clear ();
			base.AddRange (DAOExcel.Action_card.fill());
		}

		public void FillData(System.Predicate<Action_card> pred, System.Comparison<Action_card> comp = null, int limit = -1, bool isShuffle = false)
		{
            base.Clear();
            base.AddRange(DAOExcel.Action_card.FillData(pred, comp, limit, isShuffle));
		}


	}
	
}
