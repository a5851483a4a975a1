/*
 * Holds one row of a four-column table, an Id, two Id_familia values and an Adecuacion value,
 * exposed through getters only, so only parseData, autoincrement and the copy constructor set
 * fields. It uses the same tab-separated scheme as Cocina_desafio_data: fillTraductor maps each
 * field to a header column, parseData reads a line through that map, and formatData and
 * getColumnNames write values and names in one fixed order with a trailing tab. Save and Delete
 * pass the row to DAOExcel.Cocina_ingrediente_adecuacion.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace DAO
{
  public class Cocina_ingrediente_adecuacion: DAOData
    {
        /// <summary>
        /// Id has no setter; 0 means unset and lets autoincrement assign one.
        /// </summary>
        private long _Id;
        public long Id { get { return _Id; } }
        //aqui empiezan los campos

        private long _Id_familia1;
        public long Id_familia1 { 
            get { return _Id_familia1; } 
        }

        private long _Id_familia2;
        public long Id_familia2 { 
            get { return _Id_familia2; } 
        }

        private long _Adecuacion;
        public long Adecuacion { 
            get { return _Adecuacion; } 
        }
        public Cocina_ingrediente_adecuacion() {}
        //y aqui empiezan las funciones

        public Cocina_ingrediente_adecuacion(Cocina_ingrediente_adecuacion o){
            _Id = o.Id;
            _Id_familia1 = o.Id_familia1;
            _Id_familia2 = o.Id_familia2;
            _Adecuacion = o.Adecuacion;
        }

        public void Save(){DAOExcel.Cocina_ingrediente_adecuacion.save(this);}

        public void Delete(){DAOExcel.Cocina_ingrediente_adecuacion.Delete(this);}

        /// <summary>
        /// traductor needs at least four entries; a field whose index is negative or past the end
        /// of the line keeps its previous value.
        /// </summary>
        public override void parseData(string tsv, int[] traductor) {
            string[] campos = tsv.Split('\t');
            int ind = 0;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Id= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Id_familia1= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Id_familia2= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Adecuacion= parselong(campos[traductor[ind]]);
            ind++;
        }

        /// <summary>
        /// Same numbering rule as Cocina_desafio_data: Id 0 takes au and returns au + 1, while Id 5
        /// with au = 3 returns 6.
        /// </summary>
        public long autoincrement(long au){
          if(_Id == 0)_Id = au++; else if(_Id >= au)au = _Id + 1;
          return au;
        }

        public override void fillTraductor(string campos, int[] traductor){
            string[] split=campos.Split('\t');
            List<string> lista=new List<string>(split);
            for(int i=0;i<traductor.Length;i++)traductor[i]=-1;
            int ind = 0;
            traductor[ind] = lista.IndexOf("Id");
            ind++;
            traductor[ind] = lista.IndexOf("Id_familia1");
            ind++;
            traductor[ind] = lista.IndexOf("Id_familia2");
            ind++;
            traductor[ind] = lista.IndexOf("Adecuacion");
            ind++;
        }

        /// <summary>
        /// Four values, each followed by a tab, in the order getColumnNames lists, so a header from
        /// getColumnNames maps through fillTraductor to indices 0 to 3.
        /// </summary>
        public override string formatData() {
            StringBuilder tsv = new StringBuilder();
            tsv.Append(_Id);
            tsv.Append('\t');
            tsv.Append(_Id_familia1);
            tsv.Append('\t');
            tsv.Append(_Id_familia2);
            tsv.Append('\t');
            tsv.Append(_Adecuacion);
            tsv.Append('\t');
            return tsv.ToString();
        }

        public virtual string getColumnNames(){
            StringBuilder tsv = new StringBuilder();
            tsv.Append("Id");
            tsv.Append('\t');
            tsv.Append("Id_familia1");
            tsv.Append('\t');
            tsv.Append("Id_familia2");
            tsv.Append('\t');
            tsv.Append("Adecuacion");
            tsv.Append('\t');
            return tsv.ToString();
        }

    }
}
