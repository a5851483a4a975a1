using System.Collections.Generic;

namespace DAO
{
	/// <summary>
	/// Snapshot list of cached progress rows. It is not kept in step with the table after it is
	/// filled.
	/// </summary>
	public class Life_objective_counts : List<Life_objective_count>
	{
		public Life_objective_counts() : base() { }

		public Life_objective_counts(int initsize) : base(initsize) { }
		/// <summary>Carga todos los Life_objective_count actuales de la DAO en la lista</summary>
		public void GetAll() {
			// Clears before adding so that calling it again refreshes the list rather than
			// duplicating entries.
			this.Clear();
			this.AddRange(DAOExcel.Life_objective_count.fill());
		}
		/// <summary>Carga parcial los Life_objective_count actuales de la DAO en la lista</summary>
		/// <param name="pred">Funcion de filtrado tipo Collection.FilterBy</param>
		/// <param name="comp">Funcion de compara para el orden tipo Collection.OrderBy (null ignora el orden)</param>
		/// <param name="limit">Limitador de objetos devueltos (-1 desactiva esta funcion)</param>
		/// <param name="isShuffle">Mezclador de tipo estadistico en vez de ordenar por una función</param>
		public void FillData(System.Predicate<Life_objective_count> pred, System.Comparison<Life_objective_count> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear();
			// Uses the DAO's FillData rules: limit below 1 means no cap, and shuffle overrides
			// comp.
			this.AddRange(DAOExcel.Life_objective_count.FillData(pred, comp, limit, isShuffle));
		}
	}
}
