/*
 * Provides a List of Cocina_ingrediente_owned whose GetAll and FillData replace all contents with
 * results from the store held by DAOExcel, clearing first.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;

	public class Cocina_ingrediente_owneds : List<Cocina_ingrediente_owned>
	{
		public Cocina_ingrediente_owneds()
		{}
		
		public Cocina_ingrediente_owneds(int initsize) : base(initsize)
		{}
				
		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Cocina_ingrediente_owned.fill());
		}

		public void FillData(Predicate<Cocina_ingrediente_owned > pred, Comparison<Cocina_ingrediente_owned> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Cocina_ingrediente_owned.FillData(pred, comp, limit, isShuffle));
		}
			}
}
