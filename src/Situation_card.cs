using System; using System.Collections.Generic; using System.Linq; using System.Text;
namespace DAO
{
	/// <summary>
	/// One situation card row. Fields are read-only after parsing; the column order here must match
	/// parseData, fillTraductor, formatData and getColumnNames.
	/// </summary>
	public class Situation_card : DAOData
	{
		private long _Id;
		private long _Video_type;
		private string _Title;
		private long _Section;
		private long _Channel;
		private long _Channel_type_filter;
		private long _Min_user_level;
		private long _Skill1_improve;
		private long _Skill1_value;
		private string _Skill1_operation;
		private long _Skill2_improve;
		private long _Skill2_value;
		private string _Skill2_operation;
		private long _Skill3_improve;
		private long _Skill3_value;
		private string _Skill3_operation;

		public Situation_card(){}
		/// <summary>
		/// Field-by-field copy including Id, so saving the copy overwrites the original's entry.
		/// </summary>
		public Situation_card(Situation_card o){
			_Id = o.Id;
			_Video_type = o.Video_type;
			_Title = o.Title;
			_Section = o.Section;
			_Channel = o.Channel;
			_Channel_type_filter = o.Channel_type_filter;
			_Min_user_level = o.Min_user_level;
			_Skill1_improve = o.Skill1_improve;
			_Skill1_value = o.Skill1_value;
			_Skill1_operation = o.Skill1_operation;
			_Skill2_improve = o.Skill2_improve;
			_Skill2_value = o.Skill2_value;
			_Skill2_operation = o.Skill2_operation;
			_Skill3_improve = o.Skill3_improve;
			_Skill3_value = o.Skill3_value;
			_Skill3_operation = o.Skill3_operation;
		}

		public long Id { get{return _Id;} }
		public long Video_type { get{return _Video_type;} }
		public string Title { get{return _Title;} }
		public long Section { get{return _Section;} }
		public long Channel { get{return _Channel;} }
		public long Channel_type_filter { get{return _Channel_type_filter;} }
		public long Min_user_level { get{return _Min_user_level;} }
		public long Skill1_improve { get{return _Skill1_improve;} }
		public long Skill1_value { get{return _Skill1_value;} }
		public string Skill1_operation { get{return _Skill1_operation;} }
		public long Skill2_improve { get{return _Skill2_improve;} }
		public long Skill2_value { get{return _Skill2_value;} }
		public string Skill2_operation { get{return _Skill2_operation;} }
		public long Skill3_improve { get{return _Skill3_improve;} }
		public long Skill3_value { get{return _Skill3_value;} }
		public string Skill3_operation { get{return _Skill3_operation;} }

		
		/** mete el almacen en la pool de modificados */
		public void Save()
		{ 
			DAOExcel.Situation_card.save(this);
		}

		/** elimina el almacen de la pool */
		public void Delete()
		{
			DAOExcel.Situation_card.Delete(this);
		}



		/// <summary>
		/// traductor maps each field, in declaration order, to its column in the row; a negative
		/// index or a short row leaves the field at its current value. traductor must have at least
		/// 16 slots or the indexing throws.
		/// </summary>
		public override void parseData(string tsv, int[] traductor)
		{
			string[] arrayViewTsv = tsv.Split(new char[]{'\t'});
			int i = 0;

			//rellenamos cada valor que queremos
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Id = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Video_type = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Title = parsestring(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Section = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Channel = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Channel_type_filter = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Min_user_level = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill1_improve = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill1_value = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill1_operation = parsestring(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill2_improve = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill2_value = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill2_operation = parsestring(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill3_improve = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill3_value = parselong(arrayViewTsv[traductor[i]]); i++;
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Skill3_operation = parsestring(arrayViewTsv[traductor[i]]); i++;
		}

		/// <summary>
		/// Id 0 means unassigned and takes au, then au moves on. An explicit Id at or above au
		/// pushes au past it. Example: au 5, Id 0 gives Id 5 and returns 6; au 5, Id 9 returns 10.
		/// </summary>
		public long autoincrement(long au){
			if (_Id==0) {
				_Id = au++;
			} else if (_Id>=au) {
				au = _Id+1;
			}
			return au;
		}
		
		/// <summary>
		/// Builds the map used by parseData from a header row; every slot starts at -1 so fields
		/// absent from the header are skipped.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor)
		{
			string[] arrayCampos = campos.Split(new char[]{'\t'});
			List<string> lCampos = new List<string>(arrayCampos);

			//inicializamos el array de correspondencias al valor -1, que quiere decir que el valor no esta en la consulta
			for (int i = 0; i < traductor.Length; i++)
				traductor[i] =-1;

			int j = 0;
			// The order of these lookups fixes the slot each field reads in parseData; keep both
			// lists in step.
			traductor[j] = lCampos.IndexOf("Id"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Video_type"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Title"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Section"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Channel"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Channel_type_filter"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Min_user_level"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill1_improve"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill1_value"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill1_operation"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill2_improve"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill2_value"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill2_operation"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill3_improve"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill3_value"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
			traductor[j] = lCampos.IndexOf("Skill3_operation"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
		}
		

		/// <summary>
		/// Writes fields in column-name order with a trailing tab after the last one, matching
		/// getColumnNames so the header and rows line up.
		/// </summary>
		public override string formatData(){
			StringBuilder builder = new StringBuilder();
			
			builder.Append(_Id);
			builder.Append('\t'); 
			builder.Append(_Video_type);
			builder.Append('\t'); 
			builder.Append(_Title);
			builder.Append('\t'); 
			builder.Append(_Section);
			builder.Append('\t'); 
			builder.Append(_Channel);
			builder.Append('\t'); 
			builder.Append(_Channel_type_filter);
			builder.Append('\t'); 
			builder.Append(_Min_user_level);
			builder.Append('\t'); 
			builder.Append(_Skill1_improve);
			builder.Append('\t'); 
			builder.Append(_Skill1_value);
			builder.Append('\t'); 
			builder.Append(_Skill1_operation);
			builder.Append('\t'); 
			builder.Append(_Skill2_improve);
			builder.Append('\t'); 
			builder.Append(_Skill2_value);
			builder.Append('\t'); 
			builder.Append(_Skill2_operation);
			builder.Append('\t'); 
			builder.Append(_Skill3_improve);
			builder.Append('\t'); 
			builder.Append(_Skill3_value);
			builder.Append('\t'); 
			builder.Append(_Skill3_operation);
			builder.Append('\t'); 
			return builder.ToString();
		}

		public virtual string getColumnNames(){
			StringBuilder builder = new StringBuilder();
			
			builder.Append("Id");
			builder.Append('\t'); 
			builder.Append("Video_type");
			builder.Append('\t'); 
			builder.Append("Title");
			builder.Append('\t'); 
			builder.Append("Section");
			builder.Append('\t'); 
			builder.Append("Channel");
			builder.Append('\t'); 
			builder.Append("Channel_type_filter");
			builder.Append('\t'); 
			builder.Append("Min_user_level");
			builder.Append('\t'); 
			builder.Append("Skill1_improve");
			builder.Append('\t'); 
			builder.Append("Skill1_value");
			builder.Append('\t'); 
			builder.Append("Skill1_operation");
			builder.Append('\t'); 
			builder.Append("Skill2_improve");
			builder.Append('\t'); 
			builder.Append("Skill2_value");
			builder.Append('\t'); 
			builder.Append("Skill2_operation");
			builder.Append('\t'); 
			builder.Append("Skill3_improve");
			builder.Append('\t'); 
			builder.Append("Skill3_value");
			builder.Append('\t'); 
			builder.Append("Skill3_operation");
			builder.Append('\t'); 
			return builder.ToString();
		}
	}
}
