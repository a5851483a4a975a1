/*
 * Holds one Npc_proactive_actions row in read-only fields and converts it to and from
 * tab-separated text. fillTraductor reads a header line and records, for each of eleven fixed
 * field slots, which column holds that field. parseData then fills fields from each data line
 * through that map, so the map must be built first and reused for every line of the same table.
 * formatData and getColumnNames write values and names in the same slot order. Save and Delete
 * hand the instance to DAOExcel.Npc_proactive_actions.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
    /// <summary>
    /// Fields are set only by parseData, the copy constructor and, for Id, autoincrement; the
    /// properties expose them read-only.
    /// </summary>
    public class Npc_proactive_actions : DAOData
    {
        private long _Id;
        private string _Relation;
        private long _Affinity_min;
        private long _Affinity_max;
        private long _Only_not_engaged;
        private long _Probablility;
        private string _Via;
        private string _Npc_action;
        private string _Scene;
        private long _Affinity_yes;
        private long _Affinity_no;
        public Npc_proactive_actions():base()
        {
        }

        /// <summary>
        /// Copies every field from o, Id included, so the copy and o share an Id.
        /// </summary>
        public Npc_proactive_actions(Npc_proactive_actions o):base ()
        {
            _Id = o.Id;
            _Relation = o.Relation;
            _Affinity_min = o.Affinity_min;
            _Affinity_max = o.Affinity_max;
            _Only_not_engaged = o.Only_not_engaged;
            _Probablility = o.Probablility;
            _Via = o.Via;
            _Npc_action = o.Npc_action;
            _Scene = o.Scene;
            _Affinity_yes = o.Affinity_yes;
            _Affinity_no = o.Affinity_no;
        }

        public long Id
        {
            get
            {
                return _Id; 
            }
        }
        public string Relation
        {
            get
            {
                return _Relation; 
            }
        }
        public long Affinity_min
        {
            get
            {
                return _Affinity_min; 
            }
        }
        public long Affinity_max
        {
            get
            {
                return _Affinity_max; 
            }
        }
        public long Only_not_engaged
        {
            get
            {
                return _Only_not_engaged; 
            }
        }
        public long Probablility
        {
            get
            {
                return _Probablility; 
            }
        }
        public string Via
        {
            get
            {
                return _Via; 
            }
        }
        public string Npc_action
        {
            get
            {
                return _Npc_action; 
            }
        }
        public string Scene
        {
            get
            {
                return _Scene; 
            }
        }
        public long Affinity_yes
        {
            get
            {
                return _Affinity_yes; 
            }
        }
        public long Affinity_no
        {
            get
            {
                return _Affinity_no; 
            }
        }

        public void Save()
        {
            DAOExcel.Npc_proactive_actions.save(this);
        }

        public void Delete()
        {
            DAOExcel.Npc_proactive_actions.Delete(this);
        }

        /// <summary>
        /// traductor must hold at least eleven slots, in the order fillTraductor sets. A slot of
        /// -1, or a column index past the end of a short line, leaves that field unchanged, which
        /// for a new instance means 0 or null. Example: a header of Relation then Id sets slots 0
        /// and 1 to 1 and 0, so Id is parsed from column 1 and Relation from column 0.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
             string[] entero = tsv.Split('\t');
             // ind walks the slots in fixed field order, and each step below must keep the same
             // order as in fillTraductor.
             int ind = 0;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Id = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Relation = parsestring(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Affinity_min = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Affinity_max = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Only_not_engaged = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Probablility = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Via = parsestring(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Npc_action = parsestring(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Scene = parsestring(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Affinity_yes = parselong(entero[traductor[ind]]);
             ind++;
             if (traductor[ind] >= 0 && entero.Length > traductor[ind])
                 _Affinity_no = parselong(entero[traductor[ind]]);
             ind++;
        }

        /// <summary>
        /// Returns the next free Id. Example with au 4: Id 0 becomes 4 and 5 is returned. Id 9 is
        /// kept and 10 is returned. Id 2 is kept and 4 is returned unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id==0)
            {
                // Post-increment: the record takes the current value, and the returned counter is
                // one higher.
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
            return au;
        }

        /// <summary>
        /// Resets every slot to -1 first, so fields with no matching header stay marked as missing.
        /// IndexOf matches exactly and case-sensitively, takes the first of any duplicate header
        /// names, and gives -1 for absent names. traductor needs at least eleven slots.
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
            traductor[ind] = listacampos.IndexOf("Relation");
            ind++;
            traductor[ind] = listacampos.IndexOf("Affinity_min");
            ind++;
            traductor[ind] = listacampos.IndexOf("Affinity_max");
            ind++;
            traductor[ind] = listacampos.IndexOf("Only_not_engaged");
            ind++;
            traductor[ind] = listacampos.IndexOf("Probablility");
            ind++;
            traductor[ind] = listacampos.IndexOf("Via");
            ind++;
            traductor[ind] = listacampos.IndexOf("Npc_action");
            ind++;
            traductor[ind] = listacampos.IndexOf("Scene");
            ind++;
            traductor[ind] = listacampos.IndexOf("Affinity_yes");
            ind++;
            traductor[ind] = listacampos.IndexOf("Affinity_no");
            ind++;
        }

        /// <summary>
        /// Writes the fields in slot order with a tab after each one, including the last. A null
        /// string field writes nothing between its tabs.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id); sb.Append('\t');
            sb.Append(_Relation); sb.Append('\t');
            sb.Append(_Affinity_min); sb.Append('\t');
            sb.Append(_Affinity_max); sb.Append('\t');
            sb.Append(_Only_not_engaged); sb.Append('\t');
            sb.Append(_Probablility); sb.Append('\t');
            sb.Append(_Via); sb.Append('\t');
            sb.Append(_Npc_action); sb.Append('\t');
            sb.Append(_Scene); sb.Append('\t');
            sb.Append(_Affinity_yes); sb.Append('\t');
            sb.Append(_Affinity_no); sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Gives the header that matches formatData, so fillTraductor run on this header maps slot
        /// i to column i.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id"); sb.Append('\t');
            sb.Append("Relation"); sb.Append('\t');
            sb.Append("Affinity_min"); sb.Append('\t');
            sb.Append("Affinity_max"); sb.Append('\t');
            sb.Append("Only_not_engaged"); sb.Append('\t');
            sb.Append("Probablility"); sb.Append('\t');
            sb.Append("Via"); sb.Append('\t');
            sb.Append("Npc_action"); sb.Append('\t');
            sb.Append("Scene"); sb.Append('\t');
            sb.Append("Affinity_yes"); sb.Append('\t');
            sb.Append("Affinity_no"); sb.Append('\t');
            return sb.ToString();
        }
    }
}
