/*
 * A list of Cocina_receta_default that refills itself from the shared DAO, replacing its whole
 * contents on each call.
 */
using System;
using System.Collections.Generic;
using DAO;
using UnityEngine;

namespace DAO{
	public class Cocina_receta_defaults : List<Cocina_receta_default> {
		public Cocina_receta_defaults() :base(){
		}
		
		public Cocina_receta_defaults(int initsize):base(initsize){
		}
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Cocina_receta_default.fill());
		}
		public void FillData(Predicate<Cocina_receta_default> pred, Comparison<Cocina_receta_default> comp=null, int limit=-1, bool isShuffle = false)//lista de elementos llenada según los filtros aportados
		{
			this.Clear ();
			// Filtering, ordering and limiting are delegated to the DAO's FillData, so the same
			// argument rules apply here.
			this.AddRange (DAOExcel.Cocina_receta_default.FillData(pred, comp, limit, isShuffle));
		}

	}
}
