/*
 * Holds one row of five fields, exposed through get-only properties, and converts it to and from
 * tab-separated text. fillTraductor turns a header line into a slot-to-column map, and parseData
 * applies that map to each data row. formatData writes the fields back in the same order
 * getColumnNames lists them. autoincrement gives a row lacking an Id the next counter value, and
 * Save and Delete forward to the store behind DAOExcel.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DAO
{
    public class Cocina_utensilio_skill : DAOData
    {
        private long _Id;
        private long _Id_utensilio;
        private long _Id_skill;
        private float _Skill_amount;
        private long _Skill_bonus;
        public Cocina_utensilio_skill() { }

        public Cocina_utensilio_skill(Cocina_utensilio_skill o)
        {
            _Id = o.Id;
            _Id_utensilio = o.Id_utensilio;
            _Id_skill = o.Id_skill;
            _Skill_amount = o.Skill_amount;
            _Skill_bonus = o.Skill_bonus;
        }
        public long Id { get { return _Id; } }
        public long Id_utensilio { get { return _Id_utensilio; } }
        public long Id_skill { get { return _Id_skill; } }
        public float Skill_amount { get { return _Skill_amount; } }
        public long Skill_bonus { get { return _Skill_bonus; } }
        public void Save()
        {
            DAOExcel.Cocina_utensilio_skill.save(this);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_skill.Delete(this);
        }
        /// <summary>
        /// Slots run Id, Id_utensilio, Id_skill, Skill_amount, Skill_bonus, so traductor needs at
        /// least five entries. A slot of -1, or a column past the row's end, leaves that field
        /// unchanged, which keeps defaults for short rows.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            string[] valores = tsv.Split('\t');
            int index = 0;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Id = parselong(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Id_utensilio = parselong(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Id_skill = parselong(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Skill_amount = parsefloat(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Skill_bonus = parselong(valores[traductor[index]]); index++;
        }
        /// <summary>
        /// Id 0 means unassigned: the row takes the counter and the counter advances. An explicit
        /// Id at or above the counter pushes the counter past it. Starting from au 1, Ids 5, 0 and
        /// 3 end as 5 (au becomes 6), 6 (au becomes 7) and 3 (au stays 7).
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }
        /// <summary>
        /// Every slot is reset to -1 first, and IndexOf also yields -1 for a missing name. A header
        /// of Id_skill then Id gives 1, -1, 0, -1, -1.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] trad = campos.Split('\t');
            List<string> lista = new List<string>(trad);
            for (int j = 0; j < traductor.Length; j++)
            {
                traductor[j] = -1;
            }
            int index = 0;
            traductor[index] = lista.IndexOf("Id"); index++;
            traductor[index] = lista.IndexOf("Id_utensilio"); index++;
            traductor[index] = lista.IndexOf("Id_skill"); index++;
            traductor[index] = lista.IndexOf("Skill_amount"); index++;
            traductor[index] = lista.IndexOf("Skill_bonus"); index++;
        }
        /// <summary>
        /// Each field, the last included, is followed by a tab, the same layout getColumnNames
        /// uses, so header and rows line up column for column.
        /// </summary>
        public override string formatData()
        {
            StringBuilder s = new StringBuilder();
            s.Append(_Id);
            s.Append('\t');
            s.Append(_Id_utensilio);
            s.Append('\t');
            s.Append(_Id_skill);
            s.Append('\t');
            s.Append(_Skill_amount);
            s.Append('\t');
            s.Append(_Skill_bonus);
            s.Append('\t');
            return s.ToString();
        }
        public virtual string getColumnNames()
        {
            StringBuilder s = new StringBuilder();
            s.Append("Id");
            s.Append('\t');
            s.Append("Id_utensilio");
            s.Append('\t');
            s.Append("Id_skill");
            s.Append('\t');
            s.Append("Skill_amount");
            s.Append('\t');
            s.Append("Skill_bonus");
            s.Append('\t');
            return s.ToString();
        }
    }
}
