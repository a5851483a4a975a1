/*
 * Represents one Npc_response_action row with eight read-only fields and moves it between
 * tab-separated text and memory. fillTraductor turns a header line into a slot-to-column map, and
 * parseData reads each data line through that map, so the map must come from the same table's
 * header. formatData writes values in the slot order that getColumnNames uses. Save and Delete
 * pass the instance to DAOExcel.Npc_response_action, and autoincrement assigns a missing Id from a
 * counter supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
    public class Npc_response_action : DAOData
    {
        private long _Id;
        private string _Name;
        private long _Min_affinity;
        private long _Dispersion_affinity;
        private long _Inc_affinity_per_day;
        private long _Inc_affinity_constant;
        private long _Inc_social_life;
        private long _Inc_relation;
        public Npc_response_action():base()
        {
        }

        /// <summary>
        /// Copies all eight fields, Id included, so the copy carries the same Id as o.
        /// </summary>
        public Npc_response_action(Npc_response_action o):base ()
        {
            _Id = o.Id;
            _Name = o.Name;
            _Min_affinity = o.Min_affinity;
            _Dispersion_affinity = o.Dispersion_affinity;
            _Inc_affinity_per_day = o.Inc_affinity_per_day;
            _Inc_affinity_constant = o.Inc_affinity_constant;
            _Inc_social_life = o.Inc_social_life;
            _Inc_relation = o.Inc_relation;
        }

        public long Id
        {
            get
            {
                return _Id; 
            }
        }
        public string Name
        {
            get
            {
                return _Name; 
            }
        }
        public long Min_affinity
        {
            get
            {
                return _Min_affinity; 
            }
        }
        public long Dispersion_affinity
        {
            get
            {
                return _Dispersion_affinity; 
            }
        }
        public long Inc_affinity_per_day
        {
            get
            {
                return _Inc_affinity_per_day; 
            }
        }
        public long Inc_affinity_constant
        {
            get
            {
                return _Inc_affinity_constant; 
            }
        }
        public long Inc_social_life
        {
            get
            {
                return _Inc_social_life; 
            }
        }
        public long Inc_relation
        {
            get
            {
                return _Inc_relation; 
            }
        }

        public void Save()
        {
            DAOExcel.Npc_response_action.save(this);
        }

        public void Delete()
        {
            DAOExcel.Npc_response_action.Delete(this);
        }

        /// <summary>
        /// Needs a traductor of at least eight slots. A missing column (slot -1), or a line with
        /// fewer fields than the mapped index, leaves the field as it was. Example: a header of
        /// Name, Id, Min_affinity maps slots 0, 1 and 2 to columns 1, 0 and 2 and leaves slots 3 to
        /// 7 at -1, so only three fields are read.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
             string[] entero = tsv.Split('\t');
             int ind = 0;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Id = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Name = parsestring(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Min_affinity = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Dispersion_affinity = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Inc_affinity_per_day = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Inc_affinity_constant = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Inc_social_life = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Inc_relation = parselong(entero[traductor[ind]]);
             ind++;
        }

        /// <summary>
        /// A row with Id 0 takes au, and au plus one is returned. Otherwise the Id is kept and the
        /// larger of au and Id plus one is returned. Example: au 3 with Id 10 returns 11.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id==0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }

        /// <summary>
        /// Every slot is cleared to -1 before matching, so names absent from the header stay marked
        /// missing. Matching is exact and case-sensitive, and the empty last column from a header
        /// ending in a tab matches no name.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] entero = campos.Split('\t');
            List<string> listacampos = new List<string>(entero);
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;
            int ind = 0;
            traductor[ind] = listacampos.IndexOf("Id");
            ind++;
            traductor[ind] = listacampos.IndexOf("Name");
            ind++;
            traductor[ind] = listacampos.IndexOf("Min_affinity");
            ind++;
            traductor[ind] = listacampos.IndexOf("Dispersion_affinity");
            ind++;
            traductor[ind] = listacampos.IndexOf("Inc_affinity_per_day");
            ind++;
            traductor[ind] = listacampos.IndexOf("Inc_affinity_constant");
            ind++;
            traductor[ind] = listacampos.IndexOf("Inc_social_life");
            ind++;
            traductor[ind] = listacampos.IndexOf("Inc_relation");
            ind++;
        }

        /// <summary>
        /// Each value is followed by a tab, the last one too. A null Name appends nothing, so the
        /// line still has eight tabs.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id); sb.Append('\t');
            sb.Append(_Name); sb.Append('\t');
            sb.Append(_Min_affinity); sb.Append('\t');
            sb.Append(_Dispersion_affinity); sb.Append('\t');
            sb.Append(_Inc_affinity_per_day); sb.Append('\t');
            sb.Append(_Inc_affinity_constant); sb.Append('\t');
            sb.Append(_Inc_social_life); sb.Append('\t');
            sb.Append(_Inc_relation); sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Virtual rather than an override. It returns names in the same order as formatData, so a
        /// header built from it maps each slot to the same-numbered column.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id"); sb.Append('\t');
            sb.Append("Name"); sb.Append('\t');
            sb.Append("Min_affinity"); sb.Append('\t');
            sb.Append("Dispersion_affinity"); sb.Append('\t');
            sb.Append("Inc_affinity_per_day"); sb.Append('\t');
            sb.Append("Inc_affinity_constant"); sb.Append('\t');
            sb.Append("Inc_social_life"); sb.Append('\t');
            sb.Append("Inc_relation"); sb.Append('\t');
            return sb.ToString();
        }
    }
}
