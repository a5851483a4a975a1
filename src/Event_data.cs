/*
 * Holds one event row from a tab-separated table and converts it between text and typed fields.
 * Call fillTraductor on the header line first: it records, for each of the 25 fields, which column
 * carries that name. Then parseData reads each data line through that mapping, so the column order
 * in the file does not matter. formatData and getColumnNames write the fields and their names back
 * out in one fixed order. Save and Delete pass the record to DAOExcel.Event_data, and the
 * getter-only properties stop callers from changing a loaded record.
 */
using UnityEngine;
using DAO;
using System.Collections.Generic;
using System.Text;


namespace DAO
{
	/// <summary>
	/// Each record has 25 values. The same field order is repeated in parseData, fillTraductor,
	/// formatData and getColumnNames, so a field added or moved must be changed in all four places.
	/// </summary>
	public class Event_data: DAOData
	{
		/// <summary>
		/// Fields whose column is missing keep their defaults: 0 for numbers and null for
		/// _Name_literal. _Id changes after loading only through autoincrement.
		/// </summary>
		private long 	_Id;
		private long 	_Type;
		private long 	_Cost_base;
		private long 	_Num_friends;
		private long 	_Min_relation;
		private long 	_Dresscode;
		private float 	_Energy_per_hour;
		private float 	_Hunger_per_hour;
		private float 	_Social_per_hour;
		private float 	_Motivation_per_hour;
		private long 	_Level_req;
		private float 	_Time;
		private long 	_Fixed_day;
		private long 	_Dresscode_color;
		private long 	_Fame_max;
		private long 	_Weight_dresscode;
		private long 	_Weight_relation;
		private long 	_Weight_promotion;
		private long 	_Goal_relation;
		private long 	_Goal_promotion;
		private long 	_Enum_channel_type;
		private long 	_Percent_professional;
		private string 	_Name_literal;
		private long 	_Name_num_literals;
		private long 	_Regenerate;
				
		public Event_data(){}
		/// <summary>
		/// Makes a field-by-field copy through the source's getters. The string is shared, which
		/// does no harm because strings cannot be changed. The source must not be null.
		/// </summary>
		public Event_data( Event_data o){
			_Id 	= o.Id;
			_Type 	= o.Type;
			_Cost_base 	= o.Cost_base;
			_Num_friends 	= o.Num_friends;
			_Min_relation 	= o.Min_relation;
			_Dresscode 	= o.Dresscode;
			_Energy_per_hour 	= o.Energy_per_hour;
			_Hunger_per_hour 	= o.Hunger_per_hour;
			_Social_per_hour 	= o.Social_per_hour;
			_Motivation_per_hour 	= o.Motivation_per_hour;
			_Level_req 	= o.Level_req;
			_Time 	= o.Time;
			_Fixed_day 	= o.Fixed_day;
			_Dresscode_color 	= o.Dresscode_color;
			_Fame_max 	= o.Fame_max;
			_Weight_dresscode 	= o.Weight_dresscode;
			_Weight_relation 	= o.Weight_relation;
			_Weight_promotion 	= o.Weight_promotion;
			_Goal_relation 	= o.Goal_relation;
			_Goal_promotion 	= o.Goal_promotion;
			_Enum_channel_type 	= o.Enum_channel_type;
			_Percent_professional 	= o.Percent_professional;
			_Name_literal 	= o.Name_literal;
			_Name_num_literals 	= o.Name_num_literals;
			_Regenerate 	= o.Regenerate;

	
		}	
		
		
		
		
		

		/// <summary>
		/// The properties are read-only, so after parsing, only the copy constructor and
		/// autoincrement set values.
		/// </summary>
		public long Id{ get{ return _Id; }	  }
		public long Type{ get{ return _Type; }	  }
		public long Cost_base{ get{ return _Cost_base; }	  }
		public long Num_friends{ get{ return _Num_friends; }	  }
		public long Min_relation{ get{ return _Min_relation; }	  }
		public long Dresscode{ get{ return _Dresscode; }	  }
		public float Energy_per_hour{ get{ return _Energy_per_hour; }	  }
		public float Hunger_per_hour{ get{ return _Hunger_per_hour; }	  }
		public float Social_per_hour{ get{ return _Social_per_hour; }	  }
		public float Motivation_per_hour{ get{ return _Motivation_per_hour; }	  }
		public long Level_req{ get{ return _Level_req; }	  }
		public float Time{ get{ return _Time; }	  }
		public long Fixed_day{ get{ return _Fixed_day; }	  }
		public long Dresscode_color{ get{ return _Dresscode_color; }	  }
		public long Fame_max{ get{ return _Fame_max; }	  }
		public long Weight_dresscode{ get{ return _Weight_dresscode; }	  }
		public long Weight_relation{ get{ return _Weight_relation; }	  }
		public long Weight_promotion{ get{ return _Weight_promotion; }	  }
		public long Goal_relation{ get{ return _Goal_relation; }	  }
		public long Goal_promotion{ get{ return _Goal_promotion; }	  }
		public long Enum_channel_type{ get{ return _Enum_channel_type; }	  }
		public long Percent_professional{ get{ return _Percent_professional; }	  }
		public string Name_literal{ get{ return _Name_literal; }	  }
		public long Name_num_literals{ get{ return _Name_num_literals; }	  }
		public long Regenerate{ get{ return _Regenerate; }	  }


		
		/// <summary>
		/// Saving is handled by DAOExcel.Event_data, which receives this instance.
		/// </summary>
		public void Save(){
			DAOExcel.Event_data.save(this); 
		}
		
		/// <summary>
		/// Removal is also handled by DAOExcel.Event_data, which receives this same instance.
		/// </summary>
		public void Delete(){
			DAOExcel.Event_data.Delete(this); 
		}

		/// <summary>
		/// traductor must come from fillTraductor and have at least 25 slots. Slot i holds the
		/// column position of the i-th field, or -1 if that column is absent.
		/// </summary>
		public override void parseData(string tsv, int[] traductor){
			// A trailing tab, as formatData writes, gives one extra empty element at the end. That
			// element is never read, because no slot points to it.
			string[] campos = tsv.Split('\t');
			int index = 0;

			// Each field is read only when its slot is mapped (not -1) and the line actually has
			// that column. For example, with traductor[0] = 3 and a line of only 2 columns, _Id
			// stays 0 and no index error occurs.
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Id = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Type = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Cost_base = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Num_friends = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Min_relation = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Dresscode = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				// Float fields are read with parsefloat and long fields with parselong. Each slot
				// must use the parser that matches the field's type.
				_Energy_per_hour = parsefloat(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Hunger_per_hour = parsefloat(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Social_per_hour = parsefloat(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Motivation_per_hour = parsefloat(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Level_req = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Time = parsefloat(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Fixed_day = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Dresscode_color = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Fame_max = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Weight_dresscode = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Weight_relation = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Weight_promotion = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Goal_relation = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Goal_promotion = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Enum_channel_type = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Percent_professional = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				// The one text field. If its column is absent, _Name_literal stays null, not
				// empty.
				_Name_literal = parsestring(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Name_num_literals = parselong(campos[traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0 && campos.Length > traductor[index]){
				_Regenerate = parselong(campos[traductor[index]]);
			}
			// After this step index equals 25, the number of slots this method reads. It is not
			// used any further.
			index++;
		}



		/// <summary>
		/// Assigns an id from a running counter and returns the next counter value. The caller
		/// passes the result to the next record. Examples with au = 10: _Id 0 becomes 10 and 11 is
		/// returned; _Id 15 is kept and 16 is returned; _Id 5 is kept and 10 is returned unchanged.
		/// </summary>
		public long autoincrement(long au){
			// An _Id of 0 counts as "no id yet", so a record can never keep 0 as its real id.
			if(_Id == 0){
				_Id = au;
				au++;
			}else{
				// Moves the counter past an explicit id so that later blank ids start above it.
				// Ids below the counter leave it unchanged.
				if(_Id >= au){
					au = _Id + 1;
				}
			}
			return au;
		}
		/// <summary>
		/// campos is the header line. It fills traductor so that parseData can find each field by
		/// column name instead of by position.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor){
			string[] nombremapped = campos.Split('\t');
			List<string> nombres = new List<string>(nombremapped);


			// Every slot is reset first. Slots past the 25 filled below stay -1 and so are never
			// read by parseData.
			for(int i=0;i<traductor.Length;i++){
				traductor[i] = -1;
			}
			int index = 0;
			// IndexOf returns the first matching column, or -1 if the name is missing. For
			// example, the header "Type\tId" sets slot 0 (Id) to 1 and slot 1 (Type) to 0. Names
			// must match exactly, including case.
			traductor[index] = nombres.IndexOf("Id");
			index ++;

			traductor[index] = nombres.IndexOf("Type");
			index ++;

			traductor[index] = nombres.IndexOf("Cost_base");
			index ++;

			traductor[index] = nombres.IndexOf("Num_friends");
			index ++;

			traductor[index] = nombres.IndexOf("Min_relation");
			index ++;

			traductor[index] = nombres.IndexOf("Dresscode");
			index ++;

			traductor[index] = nombres.IndexOf("Energy_per_hour");
			index ++;

			traductor[index] = nombres.IndexOf("Hunger_per_hour");
			index ++;

			traductor[index] = nombres.IndexOf("Social_per_hour");
			index ++;

			traductor[index] = nombres.IndexOf("Motivation_per_hour");
			index ++;

			traductor[index] = nombres.IndexOf("Level_req");
			index ++;

			traductor[index] = nombres.IndexOf("Time");
			index ++;

			traductor[index] = nombres.IndexOf("Fixed_day");
			index ++;

			traductor[index] = nombres.IndexOf("Dresscode_color");
			index ++;

			traductor[index] = nombres.IndexOf("Fame_max");
			index ++;

			traductor[index] = nombres.IndexOf("Weight_dresscode");
			index ++;

			traductor[index] = nombres.IndexOf("Weight_relation");
			index ++;

			traductor[index] = nombres.IndexOf("Weight_promotion");
			index ++;

			traductor[index] = nombres.IndexOf("Goal_relation");
			index ++;

			traductor[index] = nombres.IndexOf("Goal_promotion");
			index ++;

			traductor[index] = nombres.IndexOf("Enum_channel_type");
			index ++;

			traductor[index] = nombres.IndexOf("Percent_professional");
			index ++;

			traductor[index] = nombres.IndexOf("Name_literal");
			index ++;

			traductor[index] = nombres.IndexOf("Name_num_literals");
			index ++;

			traductor[index] = nombres.IndexOf("Regenerate");
			index ++;


        }

		/// <summary>
		/// Writes the fields in the same order as getColumnNames, so the two outputs line up as
		/// header and row. Each value is followed by a tab, including the last one.
		/// </summary>
		public override string formatData(){
			StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Type);
			sb.Append('\t');
			sb.Append(_Cost_base);
			sb.Append('\t');
			sb.Append(_Num_friends);
			sb.Append('\t');
			sb.Append(_Min_relation);
			sb.Append('\t');
			sb.Append(_Dresscode);
			sb.Append('\t');
			// Floats are written with their default ToString, which depends on the current
			// culture. The text must be in a form that parsefloat can read back.
			sb.Append(_Energy_per_hour);
			sb.Append('\t');
			sb.Append(_Hunger_per_hour);
			sb.Append('\t');
			sb.Append(_Social_per_hour);
			sb.Append('\t');
			sb.Append(_Motivation_per_hour);
			sb.Append('\t');
			sb.Append(_Level_req);
			sb.Append('\t');
			sb.Append(_Time);
			sb.Append('\t');
			sb.Append(_Fixed_day);
			sb.Append('\t');
			sb.Append(_Dresscode_color);
			sb.Append('\t');
			sb.Append(_Fame_max);
			sb.Append('\t');
			sb.Append(_Weight_dresscode);
			sb.Append('\t');
			sb.Append(_Weight_relation);
			sb.Append('\t');
			sb.Append(_Weight_promotion);
			sb.Append('\t');
			sb.Append(_Goal_relation);
			sb.Append('\t');
			sb.Append(_Goal_promotion);
			sb.Append('\t');
			sb.Append(_Enum_channel_type);
			sb.Append('\t');
			sb.Append(_Percent_professional);
			sb.Append('\t');
			// A null _Name_literal adds nothing, so that column comes out empty.
			sb.Append(_Name_literal);
			sb.Append('\t');
			sb.Append(_Name_num_literals);
			sb.Append('\t');
			sb.Append(_Regenerate);
			// The final tab leaves an empty last column. parseData ignores it.
			sb.Append('\t');
		
		    return sb.ToString();
		}


		/// <summary>
		/// Produces the header line that fillTraductor expects. Fed back into fillTraductor, it
		/// maps slot i to column i for all 25 fields.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("Cost_base");
			sb.Append('\t');
			sb.Append("Num_friends");
			sb.Append('\t');
			sb.Append("Min_relation");
			sb.Append('\t');
			sb.Append("Dresscode");
			sb.Append('\t');
			sb.Append("Energy_per_hour");
			sb.Append('\t');
			sb.Append("Hunger_per_hour");
			sb.Append('\t');
			sb.Append("Social_per_hour");
			sb.Append('\t');
			sb.Append("Motivation_per_hour");
			sb.Append('\t');
			sb.Append("Level_req");
			sb.Append('\t');
			sb.Append("Time");
			sb.Append('\t');
			sb.Append("Fixed_day");
			sb.Append('\t');
			sb.Append("Dresscode_color");
			sb.Append('\t');
			sb.Append("Fame_max");
			sb.Append('\t');
			sb.Append("Weight_dresscode");
			sb.Append('\t');
			sb.Append("Weight_relation");
			sb.Append('\t');
			sb.Append("Weight_promotion");
			sb.Append('\t');
			sb.Append("Goal_relation");
			sb.Append('\t');
			sb.Append("Goal_promotion");
			sb.Append('\t');
			sb.Append("Enum_channel_type");
			sb.Append('\t');
			sb.Append("Percent_professional");
			sb.Append('\t');
			sb.Append("Name_literal");
			sb.Append('\t');
			sb.Append("Name_num_literals");
			sb.Append('\t');
			sb.Append("Regenerate");
			sb.Append('\t');
		
		    return sb.ToString();
		}

	}


}
