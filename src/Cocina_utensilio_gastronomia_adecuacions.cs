/*
 * Provides a list of Cocina_utensilio_gastronomia_adecuacion that refills itself from the DAO held
 * in DAOExcel. GetAll and FillData clear it and then copy in what that DAO returns, so this list
 * holds its own copy of the references and can be reordered without affecting the DAO's cache.
 */
using System;
using System.Collections.Generic;

namespace DAO
{

    //--------------------Cocina_utensilio_gastronomia_adecuacions----------------------------
    //{"IndexDAOClass": "Cocina_utensilio_gastronomia_adecuacion", "Cocina_utensilio_gastronomia_adecuacion": [], "Method": "Dicctionary"}
    public class Cocina_utensilio_gastronomia_adecuacions : List<Cocina_utensilio_gastronomia_adecuacion>
    {
        public Cocina_utensilio_gastronomia_adecuacions()
        {

        }

        public Cocina_utensilio_gastronomia_adecuacions(int initsize) : base(initsize)
        {

        }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_gastronomia_adecuacion.fill());
        }

        public void FillData(Predicate<Cocina_utensilio_gastronomia_adecuacion> pred, Comparison<Cocina_utensilio_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_gastronomia_adecuacion.FillData(pred, comp, limit, isShuffle));
        }
    }
}
