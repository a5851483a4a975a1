/*
 * Holds one row of an action card table and converts it to and from tab-separated text.
 * fillTraductor reads a header line and records, for each of the fifteen fields in declaration
 * order, which column holds it, with -1 when the column is missing. parseData then uses that map
 * to read a data line, so the map must be filled from the matching header before any row is
 * parsed. formatData and getColumnNames write the same fields in the same fixed order. Save and
 * Delete pass the object to DAOExcel.Action_card, and autoincrement lets a caller carry an id
 * counter across objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System;
/// <summary>Online Excel </summary>
namespace DAO
{
	/// <summary>
	/// table action card
	/// </summary>
	public class Action_card : DAOData
	{
		/// <summary>
		/// Primary key. Zero means no id has been given yet, and autoincrement replaces it.
		/// </summary>
		long _Id;// PK, 
		public long Id{ get{ return _Id;}}
		string _Title;// 
		public string Title{ get{ return _Title;}}
		long _Channel_type;// 
		public long Channel_type{ get{ return _Channel_type;}}
		long _Section;// 
		public long Section{ get{ return _Section;}}
		long _Target_age;// 
		public long Target_age{ get{ return _Target_age;}}
		long _Target_gender;// 
		public long Target_gender{ get{ return _Target_gender;}}
		long _Target_tone;// 
		public long Target_tone{ get{ return _Target_tone;}}
		long _Target_style;// 
		public long Target_style{ get{ return _Target_style;}}
		long _Skill;// 
		public long Skill{ get{ return _Skill;}}
		long _Skill_points;// 
		public long Skill_points{ get{ return _Skill_points;}}
		long _Skill2;// 
		public long Skill2{ get{ return _Skill2;}}
		long _Skill2_points;// 
		public long Skill2_points{ get{ return _Skill2_points;}}
		long _Energy_cost;// 
		public long Energy_cost{ get{ return _Energy_cost;}}
		long _Min_level;// 
		public long Min_level{ get{ return _Min_level;}}
		long _Copyright;// 
		public long Copyright{ get{ return _Copyright;}}
		/// <summary>
		/// Leaves every long at zero and Title null until parseData fills them.
		/// </summary>
		public Action_card ()
		{
		}
		/// <summary>
		/// Constructor de copia
		/// </summary>
		/// <param name="o">Original.</param>
		public Action_card (Action_card o)
		{
				// Every field is a long or a string, so the copy holds no mutable state shared
				// with o. A null o throws NullReferenceException.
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
		/// Persiste la tupla en la table
		/// </summary>
		public void Save(){
				DAOExcel.Action_card.save(this);
		}

		/// <summary>
		/// Elimina de la tabla
		/// </summary>
		public void Delete(){
				DAOExcel.Action_card.Delete(this);
		}
		/// <summary>
		/// Sobreescribe los datos en el objeto
		/// </summary>
		/// <param name="tsv">Tabulado de datos</param>
		public override void parseData (string tsv, int[] traductor)
		{
				string[] tabulado;
				// Split keeps empty entries, so an empty cell still takes its position and the
				// indices stay aligned with the header.
				tabulado = tsv.Split('\t');
				// t walks traductor in the same field order that fillTraductor used. Each line
				// below advances t whether or not it assigns, so every field keeps its slot.
				int t = 0;
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id = parselong(tabulado[traductor[t]]);}t++;//Id
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Title = parsestring(tabulado[traductor[t]]);}t++;//Title
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Channel_type = parselong(tabulado[traductor[t]]);}t++;//Channel_type
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Section = parselong(tabulado[traductor[t]]);}t++;//Section
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Target_age = parselong(tabulado[traductor[t]]);}t++;//Target_age
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Target_gender = parselong(tabulado[traductor[t]]);}t++;//Target_gender
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Target_tone = parselong(tabulado[traductor[t]]);}t++;//Target_tone
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Target_style = parselong(tabulado[traductor[t]]);}t++;//Target_style
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Skill = parselong(tabulado[traductor[t]]);}t++;//Skill
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Skill_points = parselong(tabulado[traductor[t]]);}t++;//Skill_points
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Skill2 = parselong(tabulado[traductor[t]]);}t++;//Skill2
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Skill2_points = parselong(tabulado[traductor[t]]);}t++;//Skill2_points
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Energy_cost = parselong(tabulado[traductor[t]]);}t++;//Energy_cost
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Min_level = parselong(tabulado[traductor[t]]);}t++;//Min_level
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Copyright = parselong(tabulado[traductor[t]]);}t++;//Copyright
		}

		/// <summary>
		/// Asigna el siguiente id si no tiene y devuelve el proximo id libre
		/// </summary>
		public long autoincrement(long au){
				// With au=5, an Id of 0 becomes 5 and 6 is returned. An Id of 9 is kept and 10 is
				// returned. An Id of 3 is kept and 5 is returned. The counter only moves past ids
				// already seen.
				if (_Id == 0){
					_Id = au++;
				}
				if (_Id>=au){
					au = _Id+1;
				}
				return au;
		}



		/// <summary>
		/// Sobreescribe el diccionario de traducción del tabulado
		/// </summary>
		/// <param name="campos">Nombres de columnas tabulados</param>
		public override void fillTraductor (string campos, int[] traductor)
		{
				string[] tabulado;
				tabulado = campos.Split('\t');
				List<string> columns = new List<string>(tabulado);
				// Every slot starts at -1, so a header with no match, or any slot past the fifteen
				// set below, counts as absent in parseData.
				for (int i=0; i<traductor.Length; i++){
						traductor[i] = -1;
				}
				int t = 0;
				// IndexOf is case-sensitive and returns the first match. A repeated header name
				// therefore maps to its first column.
				traductor[t] = columns.IndexOf("Id");t++;
				traductor[t] = columns.IndexOf("Title");t++;
				traductor[t] = columns.IndexOf("Channel_type");t++;
				traductor[t] = columns.IndexOf("Section");t++;
				traductor[t] = columns.IndexOf("Target_age");t++;
				traductor[t] = columns.IndexOf("Target_gender");t++;
				traductor[t] = columns.IndexOf("Target_tone");t++;
				traductor[t] = columns.IndexOf("Target_style");t++;
				traductor[t] = columns.IndexOf("Skill");t++;
				traductor[t] = columns.IndexOf("Skill_points");t++;
				traductor[t] = columns.IndexOf("Skill2");t++;
				traductor[t] = columns.IndexOf("Skill2_points");t++;
				traductor[t] = columns.IndexOf("Energy_cost");t++;
				traductor[t] = columns.IndexOf("Min_level");t++;
				traductor[t] = columns.IndexOf("Copyright");t++;
		}

		/// <summary>
		/// Concatena la informacion en un tabulado
		/// </summary>
		/// <returns>tabulado con la informacion</returns>
		public override string formatData()
		{
				StringBuilder sb = new StringBuilder();
				// A null Title appends nothing and leaves an empty cell, so the column count stays
				// fixed.
				sb.Append(_Id);
				sb.Append('\t');
				sb.Append(_Title);
				sb.Append('\t');
				sb.Append(_Channel_type);
				sb.Append('\t');
				sb.Append(_Section);
				sb.Append('\t');
				sb.Append(_Target_age);
				sb.Append('\t');
				sb.Append(_Target_gender);
				sb.Append('\t');
				sb.Append(_Target_tone);
				sb.Append('\t');
				sb.Append(_Target_style);
				sb.Append('\t');
				sb.Append(_Skill);
				sb.Append('\t');
				sb.Append(_Skill_points);
				sb.Append('\t');
				sb.Append(_Skill2);
				sb.Append('\t');
				sb.Append(_Skill2_points);
				sb.Append('\t');
				sb.Append(_Energy_cost);
				sb.Append('\t');
				sb.Append(_Min_level);
				sb.Append('\t');
				sb.Append(_Copyright);
				// The final tab leaves an extra empty cell after the last field. Rows and headers
				// from getColumnNames both carry it, so their columns still line up.
				sb.Append('\t');
				return sb.ToString();
		}

		/// <summary>
		/// Devuelve una cadena con los nombres de las columnas separados por tab
		/// </summary>
		/// <returns>nombres de campos</returns>
		public virtual string getColumnNames()
		{
				StringBuilder sb = new StringBuilder();
				// These names must match the strings looked up in fillTraductor. A header built
				// here followed by formatData rows then reads back through fillTraductor and
				// parseData.
				sb.Append("Id");
				sb.Append('\t');
				sb.Append("Title");
				sb.Append('\t');
				sb.Append("Channel_type");
				sb.Append('\t');
				sb.Append("Section");
				sb.Append('\t');
				sb.Append("Target_age");
				sb.Append('\t');
				sb.Append("Target_gender");
				sb.Append('\t');
				sb.Append("Target_tone");
				sb.Append('\t');
				sb.Append("Target_style");
				sb.Append('\t');
				sb.Append("Skill");
				sb.Append('\t');
				sb.Append("Skill_points");
				sb.Append('\t');
				sb.Append("Skill2");
				sb.Append('\t');
				sb.Append("Skill2_points");
				sb.Append('\t');
				sb.Append("Energy_cost");
				sb.Append('\t');
				sb.Append("Min_level");
				sb.Append('\t');
				sb.Append("Copyright");
				sb.Append('\t');
				return sb.ToString();
		}
	}
}
