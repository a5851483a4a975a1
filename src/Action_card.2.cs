namespace DAO {
  using System.Collections.Generic; 


    /// <summary>
    /// Vista DAO de la tabla : Action_card
    /// Notese que esta vista solo disponen de campos lectura
    /// Si quieres campos de lectura y escritura usa <see cref="Action_card"/>
    /// </summary>

	public class Action_card : DAOData
	{
		private long _Id;
		private string _Title;
		private long _Channel_type;
		private long _Section;
		private long _Target_age;
		private long _Target_gender;
		private long _Target_tone;
		private long _Target_style;
		private long _Skill;
		private long _Skill_points;
		private long _Skill2;
		private long _Skill2_points;
		private long _Energy_cost;
		private long _Min_level;
		private long _Copyright;

		/// <summary>
		/// DAO para solo lectura. Para lectura/escritura utilizar <see cref="Action_card"/>
		/// </summary>
		public Action_card()
		{
		}

		public Action_card(Action_card o)
		{
			_Id = o.Id;
			_Title = o.Title;
			_Channel_type = o.Channel_type;
			_Section = o.Section;
			_Target_age = o.Target_age;
			_Target_gender = o.Target_gender;
			_Target_tone = o.Target_tone;
			_Target_style = o.Target_style;
			_Skill = o.Skill;
			_Skill_points = o.Skill_points;
			_Skill2 = o.Skill2;
			_Skill2_points = o.Skill2_points;
			_Energy_cost = o.Energy_cost;
			_Min_level = o.Min_level;
			_Copyright = o.Copyright;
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
		/// Interfaz <code>public string Title </code>. Getter de del campo indicado
		/// </summary>
		public string Title{
			get {
				return _Title;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Channel_type </code>. Getter de del campo indicado
		/// </summary>
		public long Channel_type{
			get {
				return _Channel_type;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Section </code>. Getter de del campo indicado
		/// </summary>
		public long Section{
			get {
				return _Section;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Target_age </code>. Getter de del campo indicado
		/// </summary>
		public long Target_age{
			get {
				return _Target_age;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Target_gender </code>. Getter de del campo indicado
		/// </summary>
		public long Target_gender{
			get {
				return _Target_gender;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Target_tone </code>. Getter de del campo indicado
		/// </summary>
		public long Target_tone{
			get {
				return _Target_tone;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Target_style </code>. Getter de del campo indicado
		/// </summary>
		public long Target_style{
			get {
				return _Target_style;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Skill </code>. Getter de del campo indicado
		/// </summary>
		public long Skill{
			get {
				return _Skill;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Skill_points </code>. Getter de del campo indicado
		/// </summary>
		public long Skill_points{
			get {
				return _Skill_points;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Skill2 </code>. Getter de del campo indicado
		/// </summary>
		public long Skill2{
			get {
				return _Skill2;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Skill2_points </code>. Getter de del campo indicado
		/// </summary>
		public long Skill2_points{
			get {
				return _Skill2_points;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Energy_cost </code>. Getter de del campo indicado
		/// </summary>
		public long Energy_cost{
			get {
				return _Energy_cost;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Min_level </code>. Getter de del campo indicado
		/// </summary>
		public long Min_level{
			get {
				return _Min_level;
			}
		}

		/// <summary>
		/// Interfaz <code>public long Copyright </code>. Getter de del campo indicado
		/// </summary>
		public long Copyright{
			get {
				return _Copyright;
			}
		}

		/// <summary>
		/// Almacena tu registro en la mesa que le corresponda
		/// </summary>
		public void Save(){
            DAOExcel.Action_card.save(this);
		}


		/// <summary>
		/// Remueve tu registro de la mesa correspondiente
		/// </summary>
		public void Delete(){
            DAOExcel.Action_card.Delete (this);
		}


        /// <summary>
        /// Interfaz que introduce los valores de traducción y deconversión de datos de la capa aplicación
        /// </summary>
        public override void parseData(string tsv, int[] traductor){
			// The slots of traductor follow the field order below and must match fillTraductor;
			// each slot holds the column index of that field in the row, or -1 when the header
			// lacks it.
			string[] v = tsv.Split ('\t');
            int i = 0;

			// A field is left at its current value when its column is missing from the header or
			// the row is shorter than that column index, so short rows do not throw.
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Id = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Title = parsestring(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Channel_type = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Section = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Target_age = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Target_gender = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Target_tone = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Target_style = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Skill = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Skill_points = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Skill2 = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Skill2_points = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Energy_cost = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Min_level = parselong(v[traductor[i]]);
            i++;
            
			if (traductor [i] >= 0 && v.Length > traductor [i])
                 _Copyright = parselong(v[traductor[i]]);
            i++;
            
        }


        /// <summary>
        /// Takes the next free id and returns the updated one. An id of 0 means unassigned and gets
        /// au, which then advances; an explicit id at or above au pushes au past it. Example: au 5,
        /// record id 0 gives id 5 and returns 6; au 5, record id 9 keeps 9 and returns 10.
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
			// The header is split exactly like the rows in parseData, so the IndexOf results line
			// up with the row fields.
			string[] v = campos.Split ('\t');
			List<string> c = new List<string> (v);		
			// Every slot is reset to -1 first, so a slot this method does not fill reads as a
			// missing column.
			for (int i = 0; i < traductor.Length; i++)
				traductor [i] = -1;
			
			
			// The order of these lookups is the slot order parseData reads; adding or moving a
			// field means changing both methods in the same way.
			int k = 0;
            // IndexOf returns -1 when the name is absent, and the first match when a name repeats
            // in the header.
            traductor[k] = c.IndexOf("Id");
            k++;
			
			
			traductor[k] = c.IndexOf("Title");
            k++;
			
			
			traductor[k] = c.IndexOf("Channel_type");
            k++;
			
			
			traductor[k] = c.IndexOf("Section");
            k++;
			
			
			traductor[k] = c.IndexOf("Target_age");
            k++;
			
			
			traductor[k] = c.IndexOf("Target_gender");
            k++;
			
			
			traductor[k] = c.IndexOf("Target_tone");
            k++;
			
			
			traductor[k] = c.IndexOf("Target_style");
            k++;
			
			
			traductor[k] = c.IndexOf("Skill");
            k++;
			
			
			traductor[k] = c.IndexOf("Skill_points");
            k++;
			
			
			traductor[k] = c.IndexOf("Skill2");
            k++;
			
			
			traductor[k] = c.IndexOf("Skill2_points");
            k++;
			
			
			traductor[k] = c.IndexOf("Energy_cost");
            k++;
			
			
			traductor[k] = c.IndexOf("Min_level");
            k++;
			
			
			traductor[k] = c.IndexOf("Copyright");
            k++;
			
        }

		/// <summary>
		/// Interfaz que serializa los campos al pasarlos de la capa data a la aplicación
		/// </summary>
        public override string formatData()
        {
            // Writes fields in the same order as getColumnNames. Every field, the last included,
            // is followed by a tab, so the line ends in a trailing tab.
            System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append (_Id);
			s.Append ('\t');
			
			
			
			// A tab inside Title would shift every later column when the line is read back.
			s.Append (_Title);
			s.Append ('\t');
			
			
			
			s.Append (_Channel_type);
			s.Append ('\t');
			
			
			
			s.Append (_Section);
			s.Append ('\t');
			
			
			
			s.Append (_Target_age);
			s.Append ('\t');
			
			
			
			s.Append (_Target_gender);
			s.Append ('\t');
			
			
			
			s.Append (_Target_tone);
			s.Append ('\t');
			
			
			
			s.Append (_Target_style);
			s.Append ('\t');
			
			
			
			s.Append (_Skill);
			s.Append ('\t');
			
			
			
			s.Append (_Skill_points);
			s.Append ('\t');
			
			
			
			s.Append (_Skill2);
			s.Append ('\t');
			
			
			
			s.Append (_Skill2_points);
			s.Append ('\t');
			
			
			
			s.Append (_Energy_cost);
			s.Append ('\t');
			
			
			
			s.Append (_Min_level);
			s.Append ('\t');
			
			
			
			s.Append (_Copyright);
			s.Append ('\t');
			
			
			return s.ToString ();;
		}

		/// <summary>
		/// Interfaz que define el formato de la cabecera con los campos disponibles
		/// </summary>
        public virtual string getColumnNames(){
			// Must list the same names, in the same order, that fillTraductor looks up, so written
			// data can be read back.
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append ("Id");
			s.Append ('\t');
			
			
			s.Append ("Title");
			s.Append ('\t');
			
			
			s.Append ("Channel_type");
			s.Append ('\t');
			
			
			s.Append ("Section");
			s.Append ('\t');
			
			
			s.Append ("Target_age");
			s.Append ('\t');
			
			
			s.Append ("Target_gender");
			s.Append ('\t');
			
			
			s.Append ("Target_tone");
			s.Append ('\t');
			
			
			s.Append ("Target_style");
			s.Append ('\t');
			
			
			s.Append ("Skill");
			s.Append ('\t');
			
			
			s.Append ("Skill_points");
			s.Append ('\t');
			
			
			s.Append ("Skill2");
			s.Append ('\t');
			
			
			s.Append ("Skill2_points");
			s.Append ('\t');
			
			
			s.Append ("Energy_cost");
			s.Append ('\t');
			
			
			s.Append ("Min_level");
			s.Append ('\t');
			
			
			s.Append ("Copyright");
			s.Append ('\t');
			
			return s.ToString ();
		}

	}
	
}
