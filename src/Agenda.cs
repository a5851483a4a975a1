namespace DAO {
  using System.Collections.Generic; 


    /// <summary>
    /// Vista DAO de la tabla : Agenda
    /// Esta vista dispone de campos de lectura y escritura
    /// </summary>
	public class Agenda : DAOData
	{
		private long _Id;
		private long _Id_savegame;
		private float _Day;
		private string _Literal;
		private long _Type;
		private string _Extra_data;
		private long _Appear_day;
        private long _Notificado;

		/// <summary>
		/// DAO para lectura/escritura
		/// </summary>
		public Agenda()
		{
		}

		public Agenda(Agenda o)
		{
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Day = o.Day;
			_Literal = o.Literal;
			_Type = o.Type;
			_Extra_data = o.Extra_data;
			_Appear_day = o.Appear_day;
            _Notificado = o.Notificado;
        }


		/// <summary>
		/// Interfaz <code>public long Id </code>. Setter y Getter de del campo indicado
		/// </summary>
		public long Id{
			get {
				return _Id;
			}
			// The id can be set only while it is 0; once a value is set, or assigned by
			// autoincrement, any further set throws, even to the same value.
			set {
                if (_Id == 0)
                    _Id = value;
                else
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");

            }

        }

		/// <summary>
		/// Interfaz <code>public long Id_savegame </code>. Setter y Getter de del campo indicado
		/// </summary>
		public long Id_savegame{
			get {
				return _Id_savegame;
			}
			set {
                _Id_savegame = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public float Day </code>. Setter y Getter de del campo indicado
		/// </summary>
		public float Day{
			get {
				return _Day;
			}
			set {
                _Day = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public string Literal </code>. Setter y Getter de del campo indicado
		/// </summary>
		public string Literal{
			get {
				return _Literal;
			}
			set {
                _Literal = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public long Type </code>. Setter y Getter de del campo indicado
		/// </summary>
		public long Type{
			get {
				return _Type;
			}
			set {
                _Type = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public string Extra_data </code>. Setter y Getter de del campo indicado
		/// </summary>
		public string Extra_data{
			get {
				return _Extra_data;
			}
			set {
                _Extra_data = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public long Appear_day </code>. Setter y Getter de del campo indicado
		/// </summary>
		public long Appear_day{
			get {
				return _Appear_day;
			}
			set {
                _Appear_day = value;
            }
		}

		/// <summary>
		/// Interfaz <code>public long Notificado </code>. Setter y Getter de del campo indicado
		/// </summary>
		public long Notificado{
			get {
				return _Notificado;
			}
			set {
                _Notificado = value;
            }
		}

		/// <summary>
		/// Almacena tu registro en la mesa que le corresponda
		/// </summary>
		public void Save(){
            DAOExcel.Agenda.save(this);
		}


		/// <summary>
		/// Remueve tu registro de la mesa correspondiente
		/// </summary>
		public void Delete(){
            DAOExcel.Agenda.Delete (this);
		}


        /// <summary>
        /// Interfaz que introduce los valores de traducción y deconversión de datos de la capa aplicación
        /// </summary>
        public override void parseData(string tsv, int[] traductor){
			// Slots follow the field order below and must match fillTraductor; missing columns or
			// short rows leave fields unchanged.
			string[] v = tsv.Split ('\t');
            int i = 0;

			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id_savegame = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Day = parsefloat(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Literal = parsestring(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Type = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Extra_data = parsestring(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Appear_day = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Notificado = parselong(v[traductor[i]]);
            i++;
            
        }


        /// <summary>
        /// Id 0 means unassigned and takes au, which advances; a larger explicit id moves au past
        /// it. Example: au 4, id 0 gives id 4 and returns 5.
        /// </summary>
        public long autoincrement(long au){
			if (_Id == 0) 
				_Id = au++;
			else if (_Id >= au)
				au = _Id + 1;
			return au;
		}

		/// <summary>
		/// Interfaz que verifica y ajusta el vector de traducción entre los nombres de los campos y su posición en el tabulado
		/// </summary>
        public override void fillTraductor(string campos, int[] traductor)
        {
			string[] v = campos.Split ('\t');
			List<string> c = new List<string> (v);		
			// Reset to -1 so a slot not set below reads as a missing column.
			for (int i = 0; i < traductor.Length; i++)
				traductor [i] = -1;
			
			
			// Lookup order defines the slot order parseData reads; change both together.
			int k = 0;
            traductor[k] = c.IndexOf("Id");
            k++;
			
			
			traductor[k] = c.IndexOf("Id_savegame");
            k++;
			
			
			traductor[k] = c.IndexOf("Day");
            k++;
			
			
			traductor[k] = c.IndexOf("Literal");
            k++;
			
			
			traductor[k] = c.IndexOf("Type");
            k++;
			
			
			traductor[k] = c.IndexOf("Extra_data");
            k++;
			
			
			traductor[k] = c.IndexOf("Appear_day");
            k++;
			
			
			traductor[k] = c.IndexOf("Notificado");
            k++;
			
        }

		/// <summary>
		/// Interfaz que serializa los campos al pasarlos de la capa data a la aplicación
		/// </summary>
        public override string formatData()
        {
            // Field order matches getColumnNames, with a tab after every field.
            System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append (_Id);
			s.Append ('\t');
			
			
			
			s.Append (_Id_savegame);
			s.Append ('\t');
			
			
			
			// The float is written with StringBuilder's default formatting, which follows the
			// current culture.
			s.Append (_Day);
			s.Append ('\t');
			
			
			
			// A tab inside Literal or Extra_data would shift later columns on read.
			s.Append (_Literal);
			s.Append ('\t');
			
			
			
			s.Append (_Type);
			s.Append ('\t');
			
			
			
			s.Append (_Extra_data);
			s.Append ('\t');
			
			
			
			s.Append (_Appear_day);
			s.Append ('\t');
			
			
			
			s.Append (_Notificado);
			s.Append ('\t');
			
			
			return s.ToString ();;
		}

		/// <summary>
		/// Interfaz que define el formato de la cabecera con los campos disponibles
		/// </summary>
        public virtual string getColumnNames(){
			// Must list the same names, in the same order, that fillTraductor looks up.
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append ("Id");
			s.Append ('\t');
			
			
			s.Append ("Id_savegame");
			s.Append ('\t');
			
			
			s.Append ("Day");
			s.Append ('\t');
			
			
			s.Append ("Literal");
			s.Append ('\t');
			
			
			s.Append ("Type");
			s.Append ('\t');
			
			
			s.Append ("Extra_data");
			s.Append ('\t');
			
			
			s.Append ("Appear_day");
			s.Append ('\t');
			
			
			s.Append ("Notificado");
			s.Append ('\t');
			
			return s.ToString ();
		}

	}
	
}
