using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{


    /// <summary>
    /// This class represents the object of Royalty_data table.
    /// </summary>
    public class Royalty_data : DAOData
    {
        //--------------  Local Copy of Data  -----------------

        private long _Id;
        private long _Id_icon;
        private string _Name;
        private long _Price;
        private long _Views;


        //--------------  Constructors  -----------------

        /// <summary>
        /// Constructor, it does nothing.
        /// </summary>
        public Royalty_data() { }

        /// <summary>
        /// Constructor for copying, creates an exact copy of the parameter object.
        /// </summary>
        /// <param name="o">objeto a copiar</param>
        public Royalty_data(Royalty_data o)
        {
            _Id = o.Id;
            _Id_icon = o.Id_icon;
            _Name = o.Name;
            _Price = o.Price;
            _Views = o.Views;

        }

        //--------------  Properties  -----------------

        //PK property

        /// <summary>
        /// Id property
        /// </summary>
        public long Id { get{ return _Id; }}

        //Writable properties

        /// <summary>
        /// Id_icon property
        /// </summary>
        public long Id_icon { get { return _Id_icon; } }

        /// <summary>
        /// Name property
        /// </summary>
        public string Name { get { return _Name; } }

        /// <summary>
        /// Price property
        /// </summary>
        public long Price { get { return _Price; } }

        /// <summary>
        /// Views property
        /// </summary>
        public long Views { get { return _Views; } }



        //--------------  Write to database  -----------------


        /// <summary>
        /// Saves the current object to the table.
        /// </summary>
        public void Save()
        {
            DAOExcel.Royalty_data.save(this);
        }

        /// <summary>
        /// Deletes the current object.
        /// </summary>
        public void Delete()
        {
            DAOExcel.Royalty_data.Delete(this);
        }

        /// <summary>
        /// parse data from a tab separated string
        /// </summary>
        public override void parseData(string tsv, int[] traductor)
        {
            // Columns are located through traductor, so the file's column order may differ from
            // the field order here.
            string[] datos = tsv.Split('\t');
            int i = 0;
            //Field Id
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Id = parselong(datos[traductor[i]]);
            i++;
            //Field Id_icon
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Id_icon = parselong(datos[traductor[i]]);
            i++;
            //Field Name
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Name = parsestring(datos[traductor[i]]);
            i++;
            //Field Price
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Price = parselong(datos[traductor[i]]);
            i++;
            //Field Views
            if(traductor[i]>=0 && datos.Length>traductor[i]) this._Views = parselong(datos[traductor[i]]);
            i++;
        }

        /// <summary>
        /// Assigns an id only when Id is 0, then returns the next free id; for an existing id at or
        /// above au it moves au past it. Example: au 5, Id 0 gives Id 5, returns 6; Id 9 returns
        /// 10.
        /// </summary>
        public long autoincrement(long au)
        {
            if (this._Id == 0)
                this._Id = au++;
            else if (_Id >= au)
                au = _Id + 1;
            return au;
        }

        /// <summary>
        /// traductor slot order must match the field order read in parseData; each slot gets the
        /// header position of that column, or -1 when absent.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
            string[] camposSeparados = campos.Split('\t');
            List<string> listaCampos= new List<string>(camposSeparados);
            //inicializa el traductor
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            //trata los campos del fichero
            int t= 0;
            //Campo Id
            traductor[t] = listaCampos.IndexOf("Id");
            t++;
            //Campo Id_icon
            traductor[t] = listaCampos.IndexOf("Id_icon");
            t++;
            //Campo Name
            traductor[t] = listaCampos.IndexOf("Name");
            t++;
            //Campo Price
            traductor[t] = listaCampos.IndexOf("Price");
            t++;
            //Campo Views
            traductor[t] = listaCampos.IndexOf("Views");
            t++;
        }

        /// <summary>
        /// Field order must match getColumnNames so a written row lines up with its header; each
        /// value, the last included, is followed by a tab.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_Id);
            sb.Append('\t');
            sb.Append(_Id_icon);
            sb.Append('\t');
            sb.Append(_Name);
            sb.Append('\t');
            sb.Append(_Price);
            sb.Append('\t');
            sb.Append(_Views);
            sb.Append('\t');
            return sb.ToString();
        }

        /// <summary>
        /// Header line for formatData output, with the same trailing tab.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Id");
            sb.Append('\t');
            sb.Append("Id_icon");
            sb.Append('\t');
            sb.Append("Name");
            sb.Append('\t');
            sb.Append("Price");
            sb.Append('\t');
            sb.Append("Views");
            sb.Append('\t');
            return sb.ToString();
        }
    }
}
