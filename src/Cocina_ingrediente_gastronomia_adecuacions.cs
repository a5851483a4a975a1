/*
 * Provides a List of Cocina_ingrediente_gastronomia_adecuacion that refills itself from the store
 * held by DAOExcel. GetAll and FillData both clear the list, then copy in the store's results, so
 * earlier contents never survive a call.
 */
namespace DAO {
	using System;
	using System.Collections.Generic;

	public class Cocina_ingrediente_gastronomia_adecuacions : List<Cocina_ingrediente_gastronomia_adecuacion>
	{
		public Cocina_ingrediente_gastronomia_adecuacions()
		{}
		
		public Cocina_ingrediente_gastronomia_adecuacions(int initsize) : base(initsize)
		{}
				
		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.fill());
		}

		public void FillData(Predicate<Cocina_ingrediente_gastronomia_adecuacion > pred, Comparison<Cocina_ingrediente_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.FillData(pred, comp, limit, isShuffle));
		}
			}
}
