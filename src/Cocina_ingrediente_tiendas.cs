/*
 * Wraps a List of Cocina_ingrediente_tienda that refills itself from the shared
 * DAOExcel.Cocina_ingrediente_tienda store. Both methods clear it first, then copy the row
 * references in, so it stays a separate list from the store's cache.
 */
using System;
using System.Collections.Generic;
namespace DAO
{
	public class Cocina_ingrediente_tiendas:List<Cocina_ingrediente_tienda>
	{
		public Cocina_ingrediente_tiendas () : base (){}


		public Cocina_ingrediente_tiendas (int initsize) : base (initsize){}
		public void GetAll ()
		{
			Clear ();
			AddRange (DAOExcel.Cocina_ingrediente_tienda.fill ());
		}
			
		public void FillData(Predicate<Cocina_ingrediente_tienda> pred, Comparison<Cocina_ingrediente_tienda> comp=null,int limit=-1,bool isShuffle = false)
		{
			Clear ();
			AddRange(DAOExcel.Cocina_ingrediente_tienda.FillData (pred, comp, limit, isShuffle));
		}
	}
}
