/*
 * A list of Narrativa_pasos rows refilled on demand from the shared DAOExcel.Narrativa_pasos
 * table, whole or filtered, sorted, shuffled and limited through its FillData.
 */
using System.Collections.Generic;

namespace DAO{
	/// <summary>
	/// Narrativa_pasoss G.
	/// </summary>
	public class Narrativa_pasoss : List<Narrativa_pasos>
	{
		public Narrativa_pasoss() : base()
		{
		}
		public Narrativa_pasoss(int initsize) : base(initsize)
		{
		}
		
		public void GetAll(){
			// Clearing first makes each call replace earlier rows rather than append to them.
			this.Clear();
			this.AddRange(DAOExcel.Narrativa_pasos.fill());
		}
		public void FillData(System.Predicate<Narrativa_pasos> pred, System.Comparison<Narrativa_pasos> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Narrativa_pasos.FillData(pred,comp,limit,isShuffle));
		}
	}
}
