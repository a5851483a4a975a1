/*
 * Holds one exam record and converts it to and from a tab-separated text row. fillTraductor turns
 * a header line into a slot map that gives, for each of the ten fields, its column index or -1.
 * parseData then reads a data row through that map. formatData and getColumnNames write the same
 * ten fields in the same fixed order, each followed by a tab. autoincrement lets a store give an
 * id to a record that has none and keep its counter past ids that are already in use.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
    /// <summary>
    /// Exam extends DAOData and overrides its parseData, fillTraductor and formatData. The ten
    /// private fields are the row's columns, in the order that every text method here uses.
    /// </summary>
    public class Exam : DAOData
    {
        private long _Id;
        private long _Id_savegame;
        private float _Hours_study_week;
        private long _Times_study_week;
        private long _Times_study_month;
        private float _Mark;
        private float _Day;
        private long _Done;
        private long _Mom_appeared;
        private long _Mom_appeared_after;

        

        public Exam()
        {
        }

        /// <summary>
        /// Copies all ten fields from o and writes _Id directly, so the one-time guard on the Id
        /// setter is not triggered.
        /// </summary>
        public Exam(Exam o)
        {
            _Id = o.Id;
            _Id_savegame = o.Id_savegame;
            _Hours_study_week = o.Hours_study_week;
            _Times_study_week = o.Times_study_week;
            _Times_study_month = o.Times_study_month;
            _Mark = o.Mark;
            _Day = o.Day;
            _Done = o.Done;
            _Mom_appeared = o.Mom_appeared;
            _Mom_appeared_after = o.Mom_appeared_after;
        }

        public long Id
        {
            get { return _Id; }
            set
            {
                // Id can be set only while it is still 0; any later assignment throws, even with
                // the same value. parseData and autoincrement write _Id directly and skip this
                // check.
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
        }

        public long Id_savegame
        {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }

        public float Hours_study_week
        {
            get { return _Hours_study_week; }
            set { _Hours_study_week = value; }
        }

        public long Times_study_week
        {
            get { return _Times_study_week; }
            set { _Times_study_week = value; }
        }

        public long Times_study_month
        {
            get { return _Times_study_month; }
            set { _Times_study_month = value; }
        }

        public float Mark
        {
            get { return _Mark; }
            set { _Mark = value; }
        }

        public float Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        public long Done
        {
            get { return _Done; }
            set { _Done = value; }
        }

        public long Mom_appeared
        {
            get { return _Mom_appeared; }
            set { _Mom_appeared = value; }
        }

        public long Mom_appeared_after
        {
            get { return _Mom_appeared_after; }
            set { _Mom_appeared_after = value; }
        }

        public void Save()
        {
            // Hands this record to DAOExcel.Exam.save; Delete below hands it to
            // DAOExcel.Exam.Delete in the same way.
            DAOExcel.Exam.save(this);
        }

        public void Delete()
        {
            DAOExcel.Exam.Delete(this);
        }

        public override void parseData(string tsv, int[] traductor)
        {
            // traductor must come from fillTraductor and hold at least ten slots. A field keeps
            // its old value when its slot is -1 or the row has too few tokens. Example: header
            // "Mark\tId" gives slot 0 = 1 and slot 5 = 0, so row "7.5\t3" sets _Id to 3 and _Mark
            // to 7.5 and leaves the other eight fields unchanged.
            string[] tokens = tsv.Split('\t');
            int comodin = 0;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Id = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Id_savegame = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Hours_study_week = parsefloat(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Times_study_week = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Times_study_month = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Mark = parsefloat(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Day = parsefloat(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Done = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Mom_appeared = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
            if (traductor[comodin] >= 0 && (tokens.Length > traductor[comodin]))
            {
                _Mom_appeared_after = parselong(tokens[traductor[comodin]]);
            }

            comodin++;
        }

        public long autoincrement(long au)
        {
            // Returns the counter the caller should keep. Example with au 4: an exam with _Id 0
            // takes 4 and 5 is returned. One already holding 4 or 9 returns 5 or 10, so that id is
            // not handed out again. One holding 2 returns 4 unchanged.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }

            return au;
        }

        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] traductorColumns = campos.Split('\t');
            List<string> dt = new List<string>(traductorColumns);
            for (int i = 0; i < traductor.Length; i++)
            {
                // Every slot is reset to -1 first, so slots past the tenth stay -1 as well.
                traductor[i] = -1;
            }

            int comodin = 0;
            // Slots are filled in the same order in which parseData reads them. IndexOf returns -1
            // for a missing name and the first position for a repeated one.
            traductor[comodin] = dt.IndexOf("Id");
            comodin++;
            traductor[comodin] = dt.IndexOf("Id_savegame");
            comodin++;
            traductor[comodin] = dt.IndexOf("Hours_study_week");
            comodin++;
            traductor[comodin] = dt.IndexOf("Times_study_week");
            comodin++;
            traductor[comodin] = dt.IndexOf("Times_study_month");
            comodin++;
            traductor[comodin] = dt.IndexOf("Mark");
            comodin++;
            traductor[comodin] = dt.IndexOf("Day");
            comodin++;
            traductor[comodin] = dt.IndexOf("Done");
            comodin++;
            traductor[comodin] = dt.IndexOf("Mom_appeared");
            comodin++;
            traductor[comodin] = dt.IndexOf("Mom_appeared_after");
            comodin++;
        }

        public override string formatData()
        {
            // Each value is followed by a tab, the last one included, so splitting the result on
            // tabs yields an empty eleventh token.
            StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(_Id);
            sb.Append('\t');
            sb.Append(_Id_savegame);
            sb.Append('\t');
            sb.Append(_Hours_study_week);
            sb.Append('\t');
            sb.Append(_Times_study_week);
            sb.Append('\t');
            sb.Append(_Times_study_month);
            sb.Append('\t');
            sb.Append(_Mark);
            sb.Append('\t');
            sb.Append(_Day);
            sb.Append('\t');
            sb.Append(_Done);
            sb.Append('\t');
            sb.Append(_Mom_appeared);
            sb.Append('\t');
            sb.Append(_Mom_appeared_after);
            sb.Append('\t');
            return sb.ToString();
        }

        public virtual string getColumnNames()
        {
            // The names match the field order of formatData and the names that fillTraductor looks
            // for. A header from this method plus formatData rows therefore reads back through
            // fillTraductor and parseData.
            StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Id_savegame");
            sb.Append('\t');
            sb.Append("Hours_study_week");
            sb.Append('\t');
            sb.Append("Times_study_week");
            sb.Append('\t');
            sb.Append("Times_study_month");
            sb.Append('\t');
            sb.Append("Mark");
            sb.Append('\t');
            sb.Append("Day");
            sb.Append('\t');
            sb.Append("Done");
            sb.Append('\t');
            sb.Append("Mom_appeared");
            sb.Append('\t');
            sb.Append("Mom_appeared_after");
            sb.Append('\t');
            return sb.ToString();
        }
    }
}
