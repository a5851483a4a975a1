/*
 * Holds one record of five values (an Id, an Id_youtuber link, a skill type, a float amount and a
 * cap) and converts it to and from tab-separated rows. fillTraductor maps header names to column
 * positions, parseData reads a row through that map, and formatData and getColumnNames share one
 * field order. Youtuber_skillDAO.save calls autoincrement and then keys its dictionary by the
 * resulting Id.
 */
namespace DAO
{
	using System;
	using System.Collections.Generic; // list
	using System.Text;

	public class Youtuber_skill: DAOData
	{
		#region atributos
		private long _Id; 
		private long _Id_youtuber; 
		private long _Skill_type; 
		private float _Skill_amount; 
		private long _Skill_cap; 
		#endregion

		#region constructores

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public Youtuber_skill()
		{

		}


		/// <summary>
		/// constructor copia
		/// </summary>
        public Youtuber_skill(Youtuber_skill o)
		{
			// The Id is stored straight into _Id, so the copy carries the source's Id; saving it
			// through Youtuber_skillDAO.save therefore replaces the source under that key.
			this._Id=o.Id;
			this._Id_youtuber=o.Id_youtuber;
			this._Skill_type=o.Skill_type;
			this._Skill_amount=o.Skill_amount;
			this._Skill_cap=o.Skill_cap;

		}


		#endregion

		#region getters y setter

		/// <summary>
		/// Write-once while 0; any later assignment throws ArgumentException, which parseData and
		/// autoincrement avoid by writing _Id directly.
		/// </summary>
		public long Id
		{
			get{ return this._Id; }
			set{ 
			    if (_Id==0) 
					_Id=value; 
			else
					throw new ArgumentException("no puedes cambiar el id una vez establecido","original");
			}
		}

		
		public long Id_youtuber
        {
			get{ return this._Id_youtuber; }
			set{ 
				this._Id_youtuber = value ; 
			}
        }

        
		public long Skill_type
        {
			get{ return this._Skill_type; }
			set{ 
				this._Skill_type = value ; 
			}
        }

        
		public float Skill_amount
        {
			get{ return this._Skill_amount; }
			set{ 
				this._Skill_amount = value ; 
			}
        }

        
		public long Skill_cap
        {
			get{ return this._Skill_cap; }
			set{ 
				this._Skill_cap = value ; 
			}
        }

		
		/// <summary>
		/// Guarda el objeto en el mapa interno
		/// </summary>
		public void Save()
		{
			DAOExcel.Youtuber_skill.save(this);
		}

		/// <summary>
		/// Borra el objeto
		/// </summary>
		public void Delete()
		{
			DAOExcel.Youtuber_skill.Delete(this);
		}

		#endregion

		/// <summary>
		/// A negative slot or a short row leaves that field unchanged, and traductor needs at least
		/// five entries.
		/// </summary>
		public override void parseData(string tsv,int[] traductor)
		{
			string[] campos=tsv.Split('\t');

			int i=0;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Id=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Id_youtuber=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Skill_type=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Skill_amount=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Skill_cap=parselong(campos[traductor[i]]);
			}
			i++;
		}

		/// <summary>
		/// Youtuber_skillDAO.save passes its counter, which starts at 1, and keeps the returned
		/// value. Example: with au=1, an object with Id 0 gets Id 1 and au becomes 2; a loaded
		/// object with Id 40 then raises au to 41.
		/// </summary>
		public long autoincrement(long au){

			if(_Id==0){
				_Id=au++;
			}
			else if(_Id>=au){
				au=_Id+1;
			}

			return au;
		}

		public override void fillTraductor(string campos,int[] traductor){
			string[] campos_split=campos.Split('\t');
			List<string> campos_list=new List<string>(campos_split);



			for(int j=0;j<traductor.Length;j++){
				traductor[j]=-1;
			}
			
			int i=0;
			traductor[i]=campos_list.IndexOf("Id");
			i++;
			traductor[i]=campos_list.IndexOf("Id_youtuber");
			i++;
			traductor[i]=campos_list.IndexOf("Skill_type");
			i++;
			traductor[i]=campos_list.IndexOf("Skill_amount");
			i++;
			traductor[i]=campos_list.IndexOf("Skill_cap");
			i++;
		}
			

		/// <summary>
		/// Ends with a trailing tab like getColumnNames, so the header and each row split into the
		/// same number of pieces.
		/// </summary>
		public override string formatData(){
			StringBuilder sb=new StringBuilder();
			sb.Append(_Id);
			sb.Append("\t");
			sb.Append(_Id_youtuber);
			sb.Append("\t");
			sb.Append(_Skill_type);
			sb.Append("\t");
			sb.Append(_Skill_amount);
			sb.Append("\t");
			sb.Append(_Skill_cap);
			sb.Append("\t");
			return sb.ToString();
		}

		public virtual string getColumnNames()
		{
			StringBuilder sb=new StringBuilder();
			sb.Append("Id");
			sb.Append("\t");
			sb.Append("Id_youtuber");
			sb.Append("\t");
			sb.Append("Skill_type");
			sb.Append("\t");
			sb.Append("Skill_amount");
			sb.Append("\t");
			sb.Append("Skill_cap");
			sb.Append("\t");
			return sb.ToString();
		
		}

		

	}
}
