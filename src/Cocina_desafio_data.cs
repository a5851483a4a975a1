/*
 * Holds one row of a thirteen-field table and converts it to and from tab-separated text. A header
 * line goes through fillTraductor, which builds an index array mapping each field, in the class's
 * fixed order, to its column position; parseData then uses that array to read each data line.
 * formatData and getColumnNames write values and names in that same fixed order, so their output
 * lines up column for column. Save and Delete hand the object to DAOExcel.Cocina_desafio_data, and
 * autoincrement lets a store assign the Id from a running counter.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace DAO
{
  public class Cocina_desafio_data: DAOData
    {
        /// <summary>
        /// Zero means no Id yet; autoincrement and parseData write this field directly, so the
        /// property's check does not apply to them.
        /// </summary>
        private long _Id;
        /// <summary>
        /// The setter accepts a value only while the Id is still 0 and throws ArgumentException
        /// otherwise, so once a nonzero Id is set it cannot change through the property, while
        /// assigning 0 leaves it open.
        /// </summary>
        public long Id { get { return _Id; } set { if(_Id==0) { _Id=value; } else throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original"); }}
        //aqui empiezan los campos

        private string _Jugadores;
        public string Jugadores { 
            get { return _Jugadores; } 
            set { _Jugadores = value; }
        }

        private string _Platos;
        public string Platos { 
            get { return _Platos; } 
            set { _Platos = value; }
        }

        private long _Tema_del_dia;
        public long Tema_del_dia { 
            get { return _Tema_del_dia; } 
            set { _Tema_del_dia = value; }
        }

        private long _Dificultad;
        public long Dificultad { 
            get { return _Dificultad; } 
            set { _Dificultad = value; }
        }

        private long _Paciencia_tipo;
        public long Paciencia_tipo { 
            get { return _Paciencia_tipo; } 
            set { _Paciencia_tipo = value; }
        }

        private long _Puntuacion;
        public long Puntuacion { 
            get { return _Puntuacion; } 
            set { _Puntuacion = value; }
        }

        private long _Grabar_video;
        public long Grabar_video { 
            get { return _Grabar_video; } 
            set { _Grabar_video = value; }
        }

        private long _Id_organizador;
        public long Id_organizador { 
            get { return _Id_organizador; } 
            set { _Id_organizador = value; }
        }

        private float _Fecha_creacion;
        public float Fecha_creacion { 
            get { return _Fecha_creacion; } 
            set { _Fecha_creacion = value; }
        }

        private long _Combo;
        public long Combo { 
            get { return _Combo; } 
            set { _Combo = value; }
        }

        private long _Refresco;
        public long Refresco { 
            get { return _Refresco; } 
            set { _Refresco = value; }
        }

        private long _Puntuacion_a_superar;
        public long Puntuacion_a_superar { 
            get { return _Puntuacion_a_superar; } 
            set { _Puntuacion_a_superar = value; }
        }
        public Cocina_desafio_data() {}
        //y aqui empiezan las funciones

        public Cocina_desafio_data(Cocina_desafio_data o){
            // Field-by-field copy: the new object gets o's Id, including 0, so a copy of an
            // unsaved row is still unsaved; the string fields share o's immutable string
            // instances.
            _Id = o.Id;
            this.Jugadores = o.Jugadores;
            this.Platos = o.Platos;
            this.Tema_del_dia = o.Tema_del_dia;
            this.Dificultad = o.Dificultad;
            this.Paciencia_tipo = o.Paciencia_tipo;
            this.Puntuacion = o.Puntuacion;
            this.Grabar_video = o.Grabar_video;
            this.Id_organizador = o.Id_organizador;
            this.Fecha_creacion = o.Fecha_creacion;
            this.Combo = o.Combo;
            this.Refresco = o.Refresco;
            this.Puntuacion_a_superar = o.Puntuacion_a_superar;
        }

        /// <summary>
        /// Storing is delegated entirely to DAOExcel.Cocina_desafio_data; the object keeps no
        /// reference to any store of its own.
        /// </summary>
        public void Save(){DAOExcel.Cocina_desafio_data.save(this);}

        public void Delete(){DAOExcel.Cocina_desafio_data.Delete(this);}

        /// <summary>
        /// Reads one tab-separated line through the index array built by fillTraductor:
        /// traductor[k] is the column of the k-th field in the fixed order Id, Jugadores, Platos
        /// and so on up to Puntuacion_a_superar. A field keeps its previous value when its index is
        /// negative, meaning the header lacked that column, or points past the end of this line.
        /// traductor needs at least thirteen entries. Example: with traductor[1] = 4, Jugadores is
        /// read from the fifth column.
        /// </summary>
        public override void parseData(string tsv, int[] traductor) {
            string[] campos = tsv.Split('\t');
            int ind = 0;
            // Writes _Id directly, so parsing can overwrite an Id that is already set, which the
            // property would refuse.
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Id= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Jugadores= parsestring(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Platos= parsestring(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Tema_del_dia= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Dificultad= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Paciencia_tipo= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Puntuacion= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Grabar_video= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Id_organizador= parselong(campos[traductor[ind]]);
            ind++;
            // The only float field, so it goes through parsefloat rather than parselong.
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Fecha_creacion= parsefloat(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Combo= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Refresco= parselong(campos[traductor[ind]]);
            ind++;
            if (traductor[ind] >= 0 && campos.Length > traductor[ind])_Puntuacion_a_superar= parselong(campos[traductor[ind]]);
            ind++;
        }

        /// <summary>
        /// Assigns the next free Id and returns the updated counter. An unset Id takes au and the
        /// counter moves one past it; an existing Id at or above au pushes the counter to Id + 1; a
        /// lower Id leaves the counter alone. Example: with au = 5, Id 0 becomes 5 and 6 is
        /// returned; Id 9 returns 10; Id 3 returns 5.
        /// </summary>
        public long autoincrement(long au){
          if(_Id == 0)_Id = au++; else if(_Id >= au)au = _Id + 1;
          return au;
        }

        /// <summary>
        /// Builds the index array from a header line: entry k receives the header position of the
        /// k-th field name. IndexOf matches names exactly, case included, gives -1 for a missing
        /// name and the first position for a repeated one. Example: a header of Platos then Id
        /// gives traductor[0] = 1, traductor[2] = 0 and -1 for every other field.
        /// </summary>
        public override void fillTraductor(string campos, int[] traductor){
            string[] split=campos.Split('\t');
            List<string> lista=new List<string>(split);
            // Only entries past the thirteenth depend on this reset; the first thirteen are all
            // overwritten below.
            for(int i=0;i<traductor.Length;i++)traductor[i]=-1;
            int ind = 0;
            //aqui empiezan los campos
            traductor[ind] = lista.IndexOf("Id");
            ind++;
            traductor[ind] = lista.IndexOf("Jugadores");
            ind++;
            traductor[ind] = lista.IndexOf("Platos");
            ind++;
            traductor[ind] = lista.IndexOf("Tema_del_dia");
            ind++;
            traductor[ind] = lista.IndexOf("Dificultad");
            ind++;
            traductor[ind] = lista.IndexOf("Paciencia_tipo");
            ind++;
            traductor[ind] = lista.IndexOf("Puntuacion");
            ind++;
            traductor[ind] = lista.IndexOf("Grabar_video");
            ind++;
            traductor[ind] = lista.IndexOf("Id_organizador");
            ind++;
            traductor[ind] = lista.IndexOf("Fecha_creacion");
            ind++;
            traductor[ind] = lista.IndexOf("Combo");
            ind++;
            traductor[ind] = lista.IndexOf("Refresco");
            ind++;
            traductor[ind] = lista.IndexOf("Puntuacion_a_superar");
            ind++;
        }

        /// <summary>
        /// Writes the fields in the same fixed order, each followed by a tab, including the last,
        /// so splitting the result on tabs gives fourteen pieces with an empty one at the end. A
        /// null string field yields an empty column. Because the order matches getColumnNames, a
        /// header from there and a line from here read back correctly through fillTraductor and
        /// parseData.
        /// </summary>
        public override string formatData() {
            StringBuilder tsv = new StringBuilder();
            tsv.Append(_Id);
            tsv.Append('\t');
            tsv.Append(_Jugadores);
            tsv.Append('\t');
            tsv.Append(_Platos);
            tsv.Append('\t');
            tsv.Append(_Tema_del_dia);
            tsv.Append('\t');
            tsv.Append(_Dificultad);
            tsv.Append('\t');
            tsv.Append(_Paciencia_tipo);
            tsv.Append('\t');
            tsv.Append(_Puntuacion);
            tsv.Append('\t');
            tsv.Append(_Grabar_video);
            tsv.Append('\t');
            tsv.Append(_Id_organizador);
            tsv.Append('\t');
            // StringBuilder.Append formats the float with the current culture, so the decimal
            // separator follows the machine's settings.
            tsv.Append(_Fecha_creacion);
            tsv.Append('\t');
            tsv.Append(_Combo);
            tsv.Append('\t');
            tsv.Append(_Refresco);
            tsv.Append('\t');
            tsv.Append(_Puntuacion_a_superar);
            tsv.Append('\t');
            return tsv.ToString();
        }

        /// <summary>
        /// Header line matching formatData, also with a trailing tab. Passed to fillTraductor it
        /// gives traductor[k] = k for all thirteen fields, since the empty piece after the last tab
        /// matches no name.
        /// </summary>
        public virtual string getColumnNames(){
            StringBuilder tsv = new StringBuilder();
            tsv.Append("Id");
            tsv.Append('\t');
            tsv.Append("Jugadores");
            tsv.Append('\t');
            tsv.Append("Platos");
            tsv.Append('\t');
            tsv.Append("Tema_del_dia");
            tsv.Append('\t');
            tsv.Append("Dificultad");
            tsv.Append('\t');
            tsv.Append("Paciencia_tipo");
            tsv.Append('\t');
            tsv.Append("Puntuacion");
            tsv.Append('\t');
            tsv.Append("Grabar_video");
            tsv.Append('\t');
            tsv.Append("Id_organizador");
            tsv.Append('\t');
            tsv.Append("Fecha_creacion");
            tsv.Append('\t');
            tsv.Append("Combo");
            tsv.Append('\t');
            tsv.Append("Refresco");
            tsv.Append('\t');
            tsv.Append("Puntuacion_a_superar");
            tsv.Append('\t');
            return tsv.ToString();
        }

    }
}
