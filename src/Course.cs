/*
 * Course rows are read-only records loaded from tab-separated text. fillTraductor maps a header
 * line to column positions, and parseData then fills the seventeen fields through that map.
 * formatData and getColumnNames write the fields back out in the same slot order. Properties have
 * getters only, so values enter only through parseData, the copy constructor or autoincrement.
 * Save and Delete forward to DAOExcel.Course.
 */
using DAO;

namespace DAO
{
	/// <summary>
	/// parseData, fillTraductor, formatData and getColumnNames share one field order, and a field
	/// added to one must be added at the same position in all four.
	/// </summary>
	public class Course : DAOData {
		long _Id; 
		long _Type; 
		long _Days; 
		long _RequiredLevel; 
		long _Prerequisite; 
		float _Price; 
		long _Cost_hunger; 
		long _Cost_energy; 
		long _Motivation; 
		long _Social_life; 
		long _Script; 
		long _Interpret; 
		long _Audio; 
		long _Edition; 
		long _Effects; 
		long _Level_stars; 
		long _Channel_type; 
		
		public Course() {
		}
		/// <summary>
		/// Copies all seventeen fields through the getters, including Id, so the copy keeps the
		/// source id.
		/// </summary>
		public Course(Course o) {
			_Id = o.Id;
			_Type = o.Type;
			_Days = o.Days;
			_RequiredLevel = o.RequiredLevel;
			_Prerequisite = o.Prerequisite;
			_Price = o.Price;
			_Cost_hunger = o.Cost_hunger;
			_Cost_energy = o.Cost_energy;
			_Motivation = o.Motivation;
			_Social_life = o.Social_life;
			_Script = o.Script;
			_Interpret = o.Interpret;
			_Audio = o.Audio;
			_Edition = o.Edition;
			_Effects = o.Effects;
			_Level_stars = o.Level_stars;
			_Channel_type = o.Channel_type;
		}
				
		/// <summary>
		/// Id has no setter. Only parseData and autoincrement write it, and both write _Id
		/// directly.
		/// </summary>
		public long Id {
			get { return _Id; }
		}
		public long Type {
			get { return _Type; }
		}
		public long Days {
			get { return _Days; }
		}
		public long RequiredLevel {
			get { return _RequiredLevel; }
		}
		public long Prerequisite {
			get { return _Prerequisite; }
		}
		public float Price {
			get { return _Price; }
		}
		public long Cost_hunger {
			get { return _Cost_hunger; }
		}
		public long Cost_energy {
			get { return _Cost_energy; }
		}
		public long Motivation {
			get { return _Motivation; }
		}
		public long Social_life {
			get { return _Social_life; }
		}
		public long Script {
			get { return _Script; }
		}
		public long Interpret {
			get { return _Interpret; }
		}
		public long Audio {
			get { return _Audio; }
		}
		public long Edition {
			get { return _Edition; }
		}
		public long Effects {
			get { return _Effects; }
		}
		public long Level_stars {
			get { return _Level_stars; }
		}
		public long Channel_type {
			get { return _Channel_type; }
		}
		
		/// <summary>
		/// Because Course exposes no setters, a stored row can change only when new data is parsed
		/// into it.
		/// </summary>
		public void Save() {
			DAOExcel.Course.save(this);
		}
		public void Delete() {
			DAOExcel.Course.Delete(this);
		}
		/// <summary>
		/// traductor needs at least seventeen entries, and slot k holds the column of field k. A -1
		/// slot, or a column beyond the end of a short line, leaves that field at its previous
		/// value. The header "Price\tId" gives traductor[0] = 1 and traductor[5] = 0.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] splits = tsv.Split('\t');
			int index = 0;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Id =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Type =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Days =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _RequiredLevel =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Prerequisite =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Price =  parsefloat(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Cost_hunger =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Cost_energy =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Motivation =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Social_life =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Script =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Interpret =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Audio =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Edition =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Effects =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Level_stars =  parselong(splits[traductor[index]]); }
			index++;
			if ( traductor[index] >= 0 && splits.Length > traductor[index] ) { _Channel_type =  parselong(splits[traductor[index]]); }
			index++;
			
		}
		/// <summary>
		/// Returns the caller's counter after numbering this row. With au at 4, an Id of 0 becomes
		/// 4 and 5 is returned. An Id of 12 returns 13, and an Id of 2 returns 4 unchanged.
		/// </summary>
		public long autoincrement(long au) {
			if (_Id == 0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}
		
		/// <summary>
		/// Resets every slot to -1, then looks each name up in the header. A name that is missing
		/// or differs in case stays -1, so parseData skips that field.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor) {
			string[] tokencampos = campos.Split('\t');
			System.Collections.Generic.List<string> listacampos = new System.Collections.Generic.List<string>(tokencampos);
			for (int i = 0; i < traductor.Length; i++) {			
				traductor[i] = -1;
			}
			int index = 0;
			
			traductor[index] = listacampos.IndexOf("Id");
			index++;
			traductor[index] = listacampos.IndexOf("Type");
			index++;
			traductor[index] = listacampos.IndexOf("Days");
			index++;
			traductor[index] = listacampos.IndexOf("RequiredLevel");
			index++;
			traductor[index] = listacampos.IndexOf("Prerequisite");
			index++;
			traductor[index] = listacampos.IndexOf("Price");
			index++;
			traductor[index] = listacampos.IndexOf("Cost_hunger");
			index++;
			traductor[index] = listacampos.IndexOf("Cost_energy");
			index++;
			traductor[index] = listacampos.IndexOf("Motivation");
			index++;
			traductor[index] = listacampos.IndexOf("Social_life");
			index++;
			traductor[index] = listacampos.IndexOf("Script");
			index++;
			traductor[index] = listacampos.IndexOf("Interpret");
			index++;
			traductor[index] = listacampos.IndexOf("Audio");
			index++;
			traductor[index] = listacampos.IndexOf("Edition");
			index++;
			traductor[index] = listacampos.IndexOf("Effects");
			index++;
			traductor[index] = listacampos.IndexOf("Level_stars");
			index++;
			traductor[index] = listacampos.IndexOf("Channel_type");
			index++;
			
		}
		
		/// <summary>
		/// Every value, the last included, is followed by a tab, in the column order that
		/// getColumnNames produces.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(_Id);
			str.Append('\t');
			str.Append(_Type);
			str.Append('\t');
			str.Append(_Days);
			str.Append('\t');
			str.Append(_RequiredLevel);
			str.Append('\t');
			str.Append(_Prerequisite);
			str.Append('\t');
			str.Append(_Price);
			str.Append('\t');
			str.Append(_Cost_hunger);
			str.Append('\t');
			str.Append(_Cost_energy);
			str.Append('\t');
			str.Append(_Motivation);
			str.Append('\t');
			str.Append(_Social_life);
			str.Append('\t');
			str.Append(_Script);
			str.Append('\t');
			str.Append(_Interpret);
			str.Append('\t');
			str.Append(_Audio);
			str.Append('\t');
			str.Append(_Edition);
			str.Append('\t');
			str.Append(_Effects);
			str.Append('\t');
			str.Append(_Level_stars);
			str.Append('\t');
			str.Append(_Channel_type);
			str.Append('\t');
			return str.ToString();
		}
		
		/// <summary>
		/// Passing this header to fillTraductor maps each slot to the same column index, which
		/// makes formatData lines readable by parseData.
		/// </summary>
		public virtual string getColumnNames() {
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("Id");
			str.Append('\t');
			str.Append("Type");
			str.Append('\t');
			str.Append("Days");
			str.Append('\t');
			str.Append("RequiredLevel");
			str.Append('\t');
			str.Append("Prerequisite");
			str.Append('\t');
			str.Append("Price");
			str.Append('\t');
			str.Append("Cost_hunger");
			str.Append('\t');
			str.Append("Cost_energy");
			str.Append('\t');
			str.Append("Motivation");
			str.Append('\t');
			str.Append("Social_life");
			str.Append('\t');
			str.Append("Script");
			str.Append('\t');
			str.Append("Interpret");
			str.Append('\t');
			str.Append("Audio");
			str.Append('\t');
			str.Append("Edition");
			str.Append('\t');
			str.Append("Effects");
			str.Append('\t');
			str.Append("Level_stars");
			str.Append('\t');
			str.Append("Channel_type");
			str.Append('\t');
			return str.ToString();
		}

	}
}
