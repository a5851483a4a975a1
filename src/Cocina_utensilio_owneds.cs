/*
 * A List of Cocina_utensilio_owned that refills itself from the store reached through DAOExcel.
 * GetAll copies every record, and FillData copies the filtered, ordered, limited result; each
 * replaces the previous contents.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;

    public class Cocina_utensilio_owneds : List<Cocina_utensilio_owned>
    {
        public Cocina_utensilio_owneds() : base() { }

        public Cocina_utensilio_owneds(int initsize) : base(initsize) { }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_owned.fill());
        }

        public void FillData(Predicate<Cocina_utensilio_owned> pred, Comparison<Cocina_utensilio_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_owned.FillData(pred, comp, limit, isShuffle));
        }
    }
}
