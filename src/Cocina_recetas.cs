/*
 * A Cocina_receta list that refills itself from the shared DAOExcel.Cocina_receta store. Both
 * GetAll and FillData first discard the current contents, then copy in either every record or the
 * filtered, ordered and trimmed result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using System.Xml.Serialization;
namespace DAO
{
    /// <summary>
    /// Colección de datos de Cocina_receta
    /// </summary>
	public class Cocina_recetas : List<Cocina_receta>
	{
		public Cocina_recetas() 
		{
        }

		public Cocina_recetas(int initsize):base(initsize) 
		{
        }

		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Cocina_receta.fill());
		}

		public void FillData(Predicate<DAO.Cocina_receta> pred, Comparison<DAO.Cocina_receta> comp = null, int limit = -1, bool isShuffle = false)
		{

			this.Clear();
			this.AddRange(DAOExcel.Cocina_receta.FillData(pred, comp, limit, isShuffle));
    }
	}
}
