/*
 * Holds one read-only row of a tab-separated table; its properties have only getters, so values
 * come in only through parseData, the copy constructor or autoincrement. fillTraductor first maps
 * the header's column names to positions, and parseData then reads each data line through that
 * map, so columns may appear in any order or be missing. formatData writes the values, and
 * getColumnNames the names, in the same fixed order with a tab after each. Save and Delete pass
 * the record to the table in DAOExcel.Story_data.
 */
using System.Collections.Generic;
using System.Text;
using System;
namespace DAO{
	public class Story_data : DAOData{
public Story_data(){}
	/// <summary>
	/// Copies all fields straight into the backing fields, since the properties have no setters.
	/// </summary>
	public Story_data(Story_data o){
		this._Id=o.Id;
		this._Name=o.Name;
		this._Condition1_type=o.Condition1_type;
		this._Condition1_min_val=o.Condition1_min_val;
		this._Condition2_type=o.Condition2_type;
		this._Condition2_min_val=o.Condition2_min_val;
		this._Duration=o.Duration;
		this._Generate_random=o.Generate_random;
		this._Can_repeat=o.Can_repeat;
		this._Param1=o.Param1;
		this._Param2=o.Param2;
		this._Param3=o.Param3;
		this._Paramstring1=o.Paramstring1;
	}
private long _Id;
	public long Id{
		get{return _Id;}
	}
	private string _Name;
	public string Name{
		get{return _Name;}
	}
	private string _Condition1_type;
	public string Condition1_type{
		get{return _Condition1_type;}
	}
	private long _Condition1_min_val;
	public long Condition1_min_val{
		get{return _Condition1_min_val;}
	}
	private string _Condition2_type;
	public string Condition2_type{
		get{return _Condition2_type;}
	}
	private long _Condition2_min_val;
	public long Condition2_min_val{
		get{return _Condition2_min_val;}
	}
	private float _Duration;
	public float Duration{
		get{return _Duration;}
	}
	private long _Generate_random;
	public long Generate_random{
		get{return _Generate_random;}
	}
	private long _Can_repeat;
	public long Can_repeat{
		get{return _Can_repeat;}
	}
	private long _Param1;
	public long Param1{
		get{return _Param1;}
	}
	private long _Param2;
	public long Param2{
		get{return _Param2;}
	}
	private long _Param3;
	public long Param3{
		get{return _Param3;}
	}
	private string _Paramstring1;
	public string Paramstring1{
		get{return _Paramstring1;}
	}
		public void Save(){
			DAOExcel.Story_data.save(this);
		}
		public void Delete(){
			DAOExcel.Story_data.Delete(this);
		}
		/// <summary>
		/// Needs a traductor filled by fillTraductor with at least 13 slots in this field order.
		/// Missing columns and short rows leave a field at its prior value, which for a new object
		/// is 0 for numbers and null for strings.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
            string[] colum= tsv.Split('\t');
			int j = 0;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Name=parsestring(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Condition1_type=parsestring(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Condition1_min_val=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Condition2_type=parsestring(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Condition2_min_val=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Duration=parsefloat(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Generate_random=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Can_repeat=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param1=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param2=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param3=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Paramstring1=parsestring(colum[traductor[j]]);
					}j++;
		}
		/// <summary>
		/// Gives an unset Id the value of au and advances it, or lifts au above an existing Id.
		/// With au at 4, an Id of 0 becomes 4 and 5 is returned, an Id of 9 returns 10, and an Id
		/// of 2 returns 4 unchanged.
		/// </summary>
		public long autoincrement(long au){
					if (_Id == 0) {
						_Id = au;
						au++;
					} else if(_Id >= au){
						au = _Id + 1;
					}
			return au;
		}
		/// <summary>
		/// Example: for a header of Name, tab, Id, traductor[0] becomes 1 and traductor[1] becomes
		/// 0, and every field the header doesn't name stays at -1.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor){
			string[] split = campos.Split('\t');
			List<string> ls=new List<string>(split);
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int j = 0;
			traductor[j] = ls.IndexOf("Id");
					j++;
			traductor[j] = ls.IndexOf("Name");
					j++;
			traductor[j] = ls.IndexOf("Condition1_type");
					j++;
			traductor[j] = ls.IndexOf("Condition1_min_val");
					j++;
			traductor[j] = ls.IndexOf("Condition2_type");
					j++;
			traductor[j] = ls.IndexOf("Condition2_min_val");
					j++;
			traductor[j] = ls.IndexOf("Duration");
					j++;
			traductor[j] = ls.IndexOf("Generate_random");
					j++;
			traductor[j] = ls.IndexOf("Can_repeat");
					j++;
			traductor[j] = ls.IndexOf("Param1");
					j++;
			traductor[j] = ls.IndexOf("Param2");
					j++;
			traductor[j] = ls.IndexOf("Param3");
					j++;
			traductor[j] = ls.IndexOf("Paramstring1");
					j++;
		}
		/// <summary>
		/// The field order must match getColumnNames and fillTraductor, so that a written line
		/// reads back under the same names.
		/// </summary>
		public override string formatData(){
			StringBuilder sb = new StringBuilder ();
			sb.Append(_Id);
				sb.Append('\t');
				sb.Append(_Name);
				sb.Append('\t');
				sb.Append(_Condition1_type);
				sb.Append('\t');
				sb.Append(_Condition1_min_val);
				sb.Append('\t');
				sb.Append(_Condition2_type);
				sb.Append('\t');
				sb.Append(_Condition2_min_val);
				sb.Append('\t');
				sb.Append(_Duration);
				sb.Append('\t');
				sb.Append(_Generate_random);
				sb.Append('\t');
				sb.Append(_Can_repeat);
				sb.Append('\t');
				sb.Append(_Param1);
				sb.Append('\t');
				sb.Append(_Param2);
				sb.Append('\t');
				sb.Append(_Param3);
				sb.Append('\t');
				sb.Append(_Paramstring1);
				sb.Append('\t');
		return sb.ToString();
	}
		public virtual string getColumnNames(){
			StringBuilder sb = new StringBuilder ();
			sb.Append("Id");
				sb.Append('\t');
				sb.Append("Name");
				sb.Append('\t');
				sb.Append("Condition1_type");
				sb.Append('\t');
				sb.Append("Condition1_min_val");
				sb.Append('\t');
				sb.Append("Condition2_type");
				sb.Append('\t');
				sb.Append("Condition2_min_val");
				sb.Append('\t');
				sb.Append("Duration");
				sb.Append('\t');
				sb.Append("Generate_random");
				sb.Append('\t');
				sb.Append("Can_repeat");
				sb.Append('\t');
				sb.Append("Param1");
				sb.Append('\t');
				sb.Append("Param2");
				sb.Append('\t');
				sb.Append("Param3");
				sb.Append('\t');
				sb.Append("Paramstring1");
				sb.Append('\t');
		return sb.ToString();
	}
	}
}
