/*
 * Provides a list of Cocina_utensilio_data that refills itself from the DAO held in
 * DAOExcel.Cocina_utensilio_data. GetAll and FillData clear it first and then copy in the records
 * that DAO returns, so reordering or trimming this list leaves the DAO's cached list untouched.
 */
using System;
using System.Collections.Generic;

namespace DAO
{

    //--------------------Cocina_utensilio_datas----------------------------
    //{"IndexDAOClass": "Cocina_utensilio_datas", "Cocina_utensilio_data": [], "Method": "Dicctionary"}
    public class Cocina_utensilio_datas : List<Cocina_utensilio_data>
    {
        public Cocina_utensilio_datas()
        {

        }

        public Cocina_utensilio_datas(int initsize) : base(initsize)
        {

        }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_data.fill());
        }

        public void FillData(Predicate<Cocina_utensilio_data> pred, Comparison<Cocina_utensilio_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_data.FillData(pred, comp, limit, isShuffle));
        }
    }
}
