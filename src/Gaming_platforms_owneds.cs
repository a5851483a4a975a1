using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DAO{
	public class Gaming_platforms_owneds:List<Gaming_platforms_owned>{
		public Gaming_platforms_owneds():base()
		{}
		public Gaming_platforms_owneds(int initsize):base(initsize)
		{}
		/// <summary>
		/// Replaces this list's contents with a copy of the DAO's rows, so editing it leaves the
		/// DAO's cached list unchanged.
		/// </summary>
		public void GetAll(){
			this.Clear();
			//Obtiene lista de assets con el getall correspondiente...
			this.AddRange(DAOExcel.Gaming_platforms_owned.fill());

		}
		//Carga una lista de Gaming_platforms_owned filtrada por el predicado...
		public void FillData(System.Predicate<Gaming_platforms_owned> pred, System.Comparison<Gaming_platforms_owned> comp = null, int limit = -1, bool isShuffle=false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Gaming_platforms_owned.FillData(pred,comp,limit,isShuffle));
		}
	}

}
