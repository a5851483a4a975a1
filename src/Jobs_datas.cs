using System.Collections.Generic;

namespace DAO
{
	/// <summary>
	/// A snapshot list of cached Jobs_data objects. Later changes to the table do not add or remove
	/// entries here until it is filled again.
	/// </summary>
	public class Jobs_datas : List<Jobs_data>
	{
		public Jobs_datas() : base() { }

		public Jobs_datas(int initsize) : base(initsize) { }
		/// <summary>Carga todos los Jobs_data actuales de la DAO en la lista</summary>
		public void GetAll() {
			// Cleared first so that repeated calls replace the contents instead of appending.
			this.Clear();
			this.AddRange(DAOExcel.Jobs_data.fill());
		}
		/// <summary>Carga parcial los Jobs_data actuales de la DAO en la lista</summary>
		/// <param name="pred">Funcion de filtrado tipo Collection.FilterBy</param>
		/// <param name="comp">Funcion de compara para el orden tipo Collection.OrderBy (null ignora el orden)</param>
		/// <param name="limit">Limitador de objetos devueltos (-1 desactiva esta funcion)</param>
		/// <param name="isShuffle">Mezclador de tipo estadistico en vez de ordenar por una función</param>
		public void FillData(System.Predicate<Jobs_data> pred, System.Comparison<Jobs_data> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear();
			// Copies the DAO result, so limit, sort and shuffle rules are those of
			// Jobs_dataDAO.FillData.
			this.AddRange(DAOExcel.Jobs_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
