/*
 * Wraps a List of Cocina_minijuego_tema_alimento that reloads from the shared
 * DAOExcel.Cocina_minijuego_tema_alimento store. GetAll and FillData both clear the list first, so
 * each call replaces its contents rather than appending.
 */
using System;
using System.Collections.Generic;
namespace DAO
{
	public class Cocina_minijuego_tema_alimentos:List<Cocina_minijuego_tema_alimento>
	{
		public Cocina_minijuego_tema_alimentos () : base (){}


		public Cocina_minijuego_tema_alimentos (int initsize) : base (initsize){}
		public void GetAll ()
		{
			Clear ();
			AddRange (DAOExcel.Cocina_minijuego_tema_alimento.fill ());
		}
			
		public void FillData(Predicate<Cocina_minijuego_tema_alimento> pred, Comparison<Cocina_minijuego_tema_alimento> comp=null,int limit=-1,bool isShuffle = false)
		{
			Clear ();
			AddRange(DAOExcel.Cocina_minijuego_tema_alimento.FillData (pred, comp, limit, isShuffle));
		}
	}
}
