using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DAO{
	public class Gaming_platforms:List<Gaming_platform>{
		public Gaming_platforms():base()
		{}
		public Gaming_platforms(int initsize):base(initsize)
		{}
		/// <summary>
		/// Copies the DAO's rows into this list, so later changes here leave the DAO's cached list
		/// unchanged.
		/// </summary>
		public void GetAll(){
			this.Clear();
			//Obtiene lista de assets con el getall correspondiente...
			this.AddRange(DAOExcel.Gaming_platform.fill());

		}
		//Carga una lista de Gaming_platform filtrada por el predicado...
		public void FillData(System.Predicate<Gaming_platform> pred, System.Comparison<Gaming_platform> comp = null, int limit = -1, bool isShuffle=false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Gaming_platform.FillData(pred,comp,limit,isShuffle));
		}
	}

}
