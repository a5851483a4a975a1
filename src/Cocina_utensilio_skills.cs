/*
 * A List of Cocina_utensilio_skill refilled from the store behind DAOExcel. GetAll copies every
 * row, and FillData copies the filtered, ordered, limited result; both clear the previous contents
 * first.
 */
namespace DAO
{
    using System;
    using System.Collections.Generic;

    public class Cocina_utensilio_skills : List<Cocina_utensilio_skill>
    {
        public Cocina_utensilio_skills() : base() { }

        public Cocina_utensilio_skills(int initsize) : base(initsize) { }

        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_skill.fill());
        }

        public void FillData(Predicate<Cocina_utensilio_skill> pred, Comparison<Cocina_utensilio_skill> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_skill.FillData(pred, comp, limit, isShuffle));
        }
    }
}
