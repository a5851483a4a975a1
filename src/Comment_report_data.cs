/*
 * Represents one row holding an Id, a long Value and a string Key, and converts it to and from
 * tab-separated text. fillTraductor maps a header once, parseData reads each row through that map,
 * and formatData writes the three fields back in getColumnNames order. autoincrement gives rows
 * lacking an Id the next counter value, and Save and Delete forward to the store behind DAOExcel.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DAO
{
    public class Comment_report_data : DAOData
    {
        private long _Id;
        private long _Value;
        private string _Key;
        public Comment_report_data() { }

        public Comment_report_data(Comment_report_data o)
        {
            _Id = o.Id;
            _Value = o.Value;
            _Key = o.Key;
        }
        public long Id { get { return _Id; } }
        public long Value { get { return _Value; } }
        public string Key { get { return _Key; } }
        public void Save()
        {
            DAOExcel.Comment_report_data.save(this);
        }
        public void Delete()
        {
            DAOExcel.Comment_report_data.Delete(this);
        }
        /// <summary>
        /// Slots are Id, Value, Key, so traductor needs three entries. A missing column or a short
        /// row leaves that field unchanged, so Key stays null if it is never set.
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            string[] valores = tsv.Split('\t');
            int index = 0;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Id = parselong(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Value = parselong(valores[traductor[index]]); index++;
            if (traductor[index] >= 0 && valores.Length > traductor[index]) _Key = parsestring(valores[traductor[index]]); index++;
        }
        /// <summary>
        /// Starting from au 3: Id 0 becomes 3 and 4 is returned; Id 10 returns 11; Id 2 returns 3
        /// unchanged.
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
        /// Reset to -1 first, so a header lacking Key leaves its slot at -1.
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
            traductor[index] = lista.IndexOf("Value"); index++;
            traductor[index] = lista.IndexOf("Key"); index++;
        }
        /// <summary>
        /// A null Key appends nothing, so the row ends with two adjacent tabs.
        /// </summary>
        public override string formatData()
        {
            StringBuilder s = new StringBuilder();
            s.Append(_Id);
            s.Append('\t');
            s.Append(_Value);
            s.Append('\t');
            s.Append(_Key);
            s.Append('\t');
            return s.ToString();
        }
        public virtual string getColumnNames()
        {
            StringBuilder s = new StringBuilder();
            s.Append("Id");
            s.Append('\t');
            s.Append("Value");
            s.Append('\t');
            s.Append("Key");
            s.Append('\t');
            return s.ToString();
        }
    }
}
