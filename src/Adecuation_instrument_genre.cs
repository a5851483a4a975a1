namespace DAO {
  using System.Collections.Generic; 


    /// <summary>
    /// Vista DAO de la tabla : Adecuation_instrument_genre
    /// Notese que esta vista solo disponen de campos lectura
    /// Si quieres campos de lectura y escritura usa <see cref="Adecuation_instrument_genre"/>
    /// </summary>

	public class Adecuation_instrument_genre : DAOData
	{
		private long _Id;
		private long _Id_family;
		private long _Id_genre;
		private long _Adecuation;

		/// <summary>
		/// DAO para solo lectura. Para lectura/escritura utilizar <see cref="Adecuation_instrument_genre"/>
		/// </summary>
		public Adecuation_instrument_genre()
		{
		}

		public Adecuation_instrument_genre(Adecuation_instrument_genre o)
		{
			_Id = o.Id;
			_Id_family = o.Id_family;
			_Id_genre = o.Id_genre;
			_Adecuation = o.Adecuation;
		}


		/// <summary>
		/// Interfaz <code>public long Id </code>. Getter de del campo indicado
		/// </summary>
		public long Id{
			get {
				return _Id;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Id_family </code>. Getter de del campo indicado
		/// </summary>
		public long Id_family{
			get {
				return _Id_family;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Id_genre </code>. Getter de del campo indicado
		/// </summary>
		public long Id_genre{
			get {
				return _Id_genre;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Adecuation </code>. Getter de del campo indicado
		/// </summary>
		public long Adecuation{
			get {
				return _Adecuation;
			}
		}

		/// <summary>
		/// Almacena tu registro en la mesa que le corresponda
		/// </summary>
		public void Save(){
            DAOExcel.Adecuation_instrument_genre.save(this);
		}


		/// <summary>
		/// Remueve tu registro de la mesa correspondiente
		/// </summary>
		public void Delete(){
            DAOExcel.Adecuation_instrument_genre.Delete (this);
		}


        /// <summary>
        /// Interfaz que introduce los valores de traducción y deconversión de datos de la capa aplicación
        /// </summary>
        public override void parseData(string tsv, int[] traductor){
			// The slots of traductor follow the field order below and must match fillTraductor; a
			// missing column or a short row leaves the field unchanged.
			string[] v = tsv.Split ('\t');
            int i = 0;

			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id_family = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id_genre = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Adecuation = parselong(v[traductor[i]]);
            i++;
            
        }


        /// <summary>
        /// Id 0 means unassigned and takes au, which advances; a larger explicit id moves au past
        /// it. Example: au 3, id 7 keeps 7 and returns 8.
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
			// Reset to -1 so unfilled slots read as missing columns in parseData.
			for (int i = 0; i < traductor.Length; i++)
				traductor [i] = -1;
			
			
			// Lookup order defines the slot order parseData reads; both methods change together.
			int k = 0;
            traductor[k] = c.IndexOf("Id");
            k++;
			
			
			traductor[k] = c.IndexOf("Id_family");
            k++;
			
			
			traductor[k] = c.IndexOf("Id_genre");
            k++;
			
			
			traductor[k] = c.IndexOf("Adecuation");
            k++;
			
        }

		/// <summary>
		/// Interfaz que serializa los campos al pasarlos de la capa data a la aplicación
		/// </summary>
        public override string formatData()
        {
            // Field order matches getColumnNames; every field, the last included, is followed by a
            // tab.
            System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append (_Id);
			s.Append ('\t');
			
			
			
			s.Append (_Id_family);
			s.Append ('\t');
			
			
			
			s.Append (_Id_genre);
			s.Append ('\t');
			
			
			
			s.Append (_Adecuation);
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
			
			
			s.Append ("Id_family");
			s.Append ('\t');
			
			
			s.Append ("Id_genre");
			s.Append ('\t');
			
			
			s.Append ("Adecuation");
			s.Append ('\t');
			
			return s.ToString ();
		}

	}
	
}
