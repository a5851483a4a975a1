/*
 * Represents one row of a tab-separated table, with an Id that can be set only once, and converts
 * it to and from text. Reading takes two steps: fillTraductor maps each field to its column
 * position in a header line, then parseData uses that map to pull the fields out of each data
 * line, so the source columns may come in any order. formatData and getColumnNames write values
 * and names in one fixed field order, each followed by a tab, so their output lines up as rows
 * under a header. Save and Delete hand the record to the shared table in DAOExcel.Story.
 */
using System.Collections.Generic;
using System.Text;
using System;
namespace DAO{
	public class Story : DAOData{
public Story(){}
	/// <summary>
	/// Copies every field. _Id is written directly, so the copy keeps the source Id without going
	/// through the once-only setter.
	/// </summary>
	public Story(Story o){
		this._Id=o.Id;
		this._Type=o.Type;
		this._Id_savegame=o.Id_savegame;
		this._Id_channel=o.Id_channel;
		this._Id_youtuber=o.Id_youtuber;
		this._Param1=o.Param1;
		this._Param2=o.Param2;
		this._Param3=o.Param3;
		this._Creation_date=o.Creation_date;
		this._Finish_date=o.Finish_date;
		this._Complete=o.Complete;
		this._Money=o.Money;
		this._Experience=o.Experience;
		this._Min_views=o.Min_views;
		this._Min_subs=o.Min_subs;
		this._Id_colaborator=o.Id_colaborator;
		this._Network=o.Network;
		this._Started=o.Started;
	}
private long _Id;
	public long Id{
		get{return _Id;}
		// Only an Id of 0 can be replaced. Once it is nonzero, any assignment throws, even one of
		// the same value, and setting 0 while it is unset keeps it unset.
		set{ if (_Id == 0) {
				_Id = value; 		} else {
				throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
			}
		}
	}
	private long _Type;
	public long Type{
		get{return _Type;}
		set{
			_Type = value;
		}
	}
	private long _Id_savegame;
	public long Id_savegame{
		get{return _Id_savegame;}
		set{
			_Id_savegame = value;
		}
	}
	private long _Id_channel;
	public long Id_channel{
		get{return _Id_channel;}
		set{
			_Id_channel = value;
		}
	}
	private long _Id_youtuber;
	public long Id_youtuber{
		get{return _Id_youtuber;}
		set{
			_Id_youtuber = value;
		}
	}
	private long _Param1;
	public long Param1{
		get{return _Param1;}
		set{
			_Param1 = value;
		}
	}
	private long _Param2;
	public long Param2{
		get{return _Param2;}
		set{
			_Param2 = value;
		}
	}
	private long _Param3;
	public long Param3{
		get{return _Param3;}
		set{
			_Param3 = value;
		}
	}
	private float _Creation_date;
	public float Creation_date{
		get{return _Creation_date;}
		set{
			_Creation_date = value;
		}
	}
	private float _Finish_date;
	public float Finish_date{
		get{return _Finish_date;}
		set{
			_Finish_date = value;
		}
	}
	private long _Complete;
	public long Complete{
		get{return _Complete;}
		set{
			_Complete = value;
		}
	}
	private long _Money;
	public long Money{
		get{return _Money;}
		set{
			_Money = value;
		}
	}
	private long _Experience;
	public long Experience{
		get{return _Experience;}
		set{
			_Experience = value;
		}
	}
	private long _Min_views;
	public long Min_views{
		get{return _Min_views;}
		set{
			_Min_views = value;
		}
	}
	private long _Min_subs;
	public long Min_subs{
		get{return _Min_subs;}
		set{
			_Min_subs = value;
		}
	}
	private long _Id_colaborator;
	public long Id_colaborator{
		get{return _Id_colaborator;}
		set{
			_Id_colaborator = value;
		}
	}
	private long _Network;
	public long Network{
		get{return _Network;}
		set{
			_Network = value;
		}
	}
	private long _Started;
	public long Started{
		get{return _Started;}
		set{
			_Started = value;
		}
	}
		public void Save(){
			DAOExcel.Story.save(this);
		}
		public void Delete(){
			DAOExcel.Story.Delete(this);
		}
		/// <summary>
		/// traductor must come from fillTraductor for the same header and hold at least 18 slots,
		/// one per field in this order. A slot of -1, or one pointing past the end of a short row,
		/// skips that field and leaves its current value. For example, if the header has Type at
		/// column 3, traductor[1] is 3 and Type is parsed from the fourth cell. _Id is written
		/// directly, bypassing the setter's check.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
            string[] colum= tsv.Split('\t');
			int j = 0;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Type=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id_savegame=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id_channel=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id_youtuber=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param1=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param2=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Param3=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Creation_date=parsefloat(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Finish_date=parsefloat(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Complete=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Money=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Experience=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Min_views=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Min_subs=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Id_colaborator=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Network=parselong(colum[traductor[j]]);
					}j++;
					if (traductor [j] >= 0 && colum.Length>traductor[j]) {					_Started=parselong(colum[traductor[j]]);
					}j++;
		}
		/// <summary>
		/// Returns the counter for the next record. Example: with au at 1 and records with Ids 5, 0
		/// and 3 in that order, Id 5 raises au to 6, the Id 0 record is given 6 and au becomes 7,
		/// and Id 3 leaves au at 7. Each Id handed out is therefore above every Id already passed
		/// in.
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
		public override void fillTraductor(string campos, int[] traductor){
			string[] split = campos.Split('\t');
			List<string> ls=new List<string>(split);
			// Resetting every slot first leaves any slot beyond the ones assigned below at -1.
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int j = 0;
			// IndexOf gives the first column with exactly that name, or -1 when the header lacks
			// it, which parseData treats as absent.
			traductor[j] = ls.IndexOf("Id");
					j++;
			traductor[j] = ls.IndexOf("Type");
					j++;
			traductor[j] = ls.IndexOf("Id_savegame");
					j++;
			traductor[j] = ls.IndexOf("Id_channel");
					j++;
			traductor[j] = ls.IndexOf("Id_youtuber");
					j++;
			traductor[j] = ls.IndexOf("Param1");
					j++;
			traductor[j] = ls.IndexOf("Param2");
					j++;
			traductor[j] = ls.IndexOf("Param3");
					j++;
			traductor[j] = ls.IndexOf("Creation_date");
					j++;
			traductor[j] = ls.IndexOf("Finish_date");
					j++;
			traductor[j] = ls.IndexOf("Complete");
					j++;
			traductor[j] = ls.IndexOf("Money");
					j++;
			traductor[j] = ls.IndexOf("Experience");
					j++;
			traductor[j] = ls.IndexOf("Min_views");
					j++;
			traductor[j] = ls.IndexOf("Min_subs");
					j++;
			traductor[j] = ls.IndexOf("Id_colaborator");
					j++;
			traductor[j] = ls.IndexOf("Network");
					j++;
			traductor[j] = ls.IndexOf("Started");
					j++;
		}
		public override string formatData(){
			StringBuilder sb = new StringBuilder ();
			// The trailing tab after the last field means splitting the line yields one extra
			// empty cell. It matches the header from getColumnNames, which ends the same way.
			sb.Append(_Id);
				sb.Append('\t');
				sb.Append(_Type);
				sb.Append('\t');
				sb.Append(_Id_savegame);
				sb.Append('\t');
				sb.Append(_Id_channel);
				sb.Append('\t');
				sb.Append(_Id_youtuber);
				sb.Append('\t');
				sb.Append(_Param1);
				sb.Append('\t');
				sb.Append(_Param2);
				sb.Append('\t');
				sb.Append(_Param3);
				sb.Append('\t');
				sb.Append(_Creation_date);
				sb.Append('\t');
				sb.Append(_Finish_date);
				sb.Append('\t');
				sb.Append(_Complete);
				sb.Append('\t');
				sb.Append(_Money);
				sb.Append('\t');
				sb.Append(_Experience);
				sb.Append('\t');
				sb.Append(_Min_views);
				sb.Append('\t');
				sb.Append(_Min_subs);
				sb.Append('\t');
				sb.Append(_Id_colaborator);
				sb.Append('\t');
				sb.Append(_Network);
				sb.Append('\t');
				sb.Append(_Started);
				sb.Append('\t');
		return sb.ToString();
	}
		public virtual string getColumnNames(){
			StringBuilder sb = new StringBuilder ();
			sb.Append("Id");
				sb.Append('\t');
				sb.Append("Type");
				sb.Append('\t');
				sb.Append("Id_savegame");
				sb.Append('\t');
				sb.Append("Id_channel");
				sb.Append('\t');
				sb.Append("Id_youtuber");
				sb.Append('\t');
				sb.Append("Param1");
				sb.Append('\t');
				sb.Append("Param2");
				sb.Append('\t');
				sb.Append("Param3");
				sb.Append('\t');
				sb.Append("Creation_date");
				sb.Append('\t');
				sb.Append("Finish_date");
				sb.Append('\t');
				sb.Append("Complete");
				sb.Append('\t');
				sb.Append("Money");
				sb.Append('\t');
				sb.Append("Experience");
				sb.Append('\t');
				sb.Append("Min_views");
				sb.Append('\t');
				sb.Append("Min_subs");
				sb.Append('\t');
				sb.Append("Id_colaborator");
				sb.Append('\t');
				sb.Append("Network");
				sb.Append('\t');
				sb.Append("Started");
				sb.Append('\t');
		return sb.ToString();
	}
	}
}
