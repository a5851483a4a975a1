/*
 * Holds one record of 32 values (long, float and one string) and converts it to and from
 * tab-separated text. fillTraductor reads a header row and records, for each field slot in a fixed
 * order, which column holds that field. parseData then reads a data row through that mapping, so
 * columns may come in any order, and a column that is absent leaves its field untouched.
 * formatData and getColumnNames write the values and their names in the same slot order.
 * autoincrement gives a zero Id the next value of a counter owned by the caller, while Save and
 * Delete hand the object to DAOExcel.Youtuber.
 */
namespace DAO
{
	using System;
	using System.Collections.Generic; // list
	using System.Text;

	/// <summary>
	/// Extends DAOData: parseData, fillTraductor and formatData override its members, and the
	/// parselong, parsefloat and parsestring calls that turn text cells into field values resolve
	/// through it.
	/// </summary>
	public class Youtuber: DAOData
	{
		#region atributos
		/// <summary>
		/// An Id of 0 means unassigned: the Id setter accepts a value only while it is 0, and
		/// autoincrement fills it only then.
		/// </summary>
		private long _Id; 
		private long _Id_savegame; 
		private string _Name; 
		/// <summary>
		/// Player_controlled, Sex, Is_professional and Voice_type are stored as long like the
		/// counters, so parseData reads them with parselong and formatData writes them as integers.
		/// </summary>
		private long _Player_controlled; 
		private float _Energy; 
		private float _Hunger; 
		private float _Social_life; 
		private float _Motivation; 
		private float _Scripting; 
		private float _Acting; 
		private float _Sound; 
		private float _Editing; 
		private float _Effects; 
		private long _Sex; 
		private long _Followers; 
		private long _Gaming; 
		private long _Cooking; 
		private long _Life; 
		private long _Music; 
		private long _Fashion; 
		private float _Gaming_exp; 
		private float _Cooking_exp; 
		private float _Life_exp; 
		private float _Music_exp; 
		private float _Fashion_exp; 
		private long _Perk; 
		private float _Main_exp; 
		private long _Main_level; 
		private long _Is_professional; 
		private long _Talent_points; 
		private long _Last_ranking_calculed; 
		private long _Voice_type; 
		#endregion

		#region constructores

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public Youtuber()
		{

		}


		/// <summary>
		/// constructor copia
		/// </summary>
        public Youtuber(Youtuber o)
		{
			// Copies through the public getters but writes the backing fields directly, so the
			// copy keeps the source's non-zero Id without going through the Id setter's once-only
			// check. A null source throws NullReferenceException on this first read.
			this._Id=o.Id;
			this._Id_savegame=o.Id_savegame;
			this._Name=o.Name;
			this._Player_controlled=o.Player_controlled;
			this._Energy=o.Energy;
			this._Hunger=o.Hunger;
			this._Social_life=o.Social_life;
			this._Motivation=o.Motivation;
			this._Scripting=o.Scripting;
			this._Acting=o.Acting;
			this._Sound=o.Sound;
			this._Editing=o.Editing;
			this._Effects=o.Effects;
			this._Sex=o.Sex;
			this._Followers=o.Followers;
			this._Gaming=o.Gaming;
			this._Cooking=o.Cooking;
			this._Life=o.Life;
			this._Music=o.Music;
			this._Fashion=o.Fashion;
			this._Gaming_exp=o.Gaming_exp;
			this._Cooking_exp=o.Cooking_exp;
			this._Life_exp=o.Life_exp;
			this._Music_exp=o.Music_exp;
			this._Fashion_exp=o.Fashion_exp;
			this._Perk=o.Perk;
			this._Main_exp=o.Main_exp;
			this._Main_level=o.Main_level;
			this._Is_professional=o.Is_professional;
			this._Talent_points=o.Talent_points;
			this._Last_ranking_calculed=o.Last_ranking_calculed;
			this._Voice_type=o.Voice_type;

		}


		#endregion

		#region getters y setter

		/// <summary>
		/// The setter is write-once. While _Id is 0 it accepts any value; after that, every
		/// assignment throws ArgumentException, even one of the same value. Example: a new object
		/// set to 12 keeps 12, and a later set to 12 or 13 throws. Setting 0 leaves the Id
		/// unassigned, so it can still be set later.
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

		
		public long Id_savegame
        {
			get{ return this._Id_savegame; }
			set{ 
				this._Id_savegame = value ; 
			}
        }

        
		/// <summary>
		/// The only string field; a null Name is written by formatData as an empty cell, since
		/// StringBuilder.Append ignores a null string.
		/// </summary>
		public string Name
        {
			get{ return this._Name; }
			set{ 
				this._Name = value ; 
			}
        }

        
		public long Player_controlled
        {
			get{ return this._Player_controlled; }
			set{ 
				this._Player_controlled = value ; 
			}
        }

        
		public float Energy
        {
			get{ return this._Energy; }
			set{ 
				this._Energy = value ; 
			}
        }

        
		public float Hunger
        {
			get{ return this._Hunger; }
			set{ 
				this._Hunger = value ; 
			}
        }

        
		public float Social_life
        {
			get{ return this._Social_life; }
			set{ 
				this._Social_life = value ; 
			}
        }

        
		public float Motivation
        {
			get{ return this._Motivation; }
			set{ 
				this._Motivation = value ; 
			}
        }

        
		public float Scripting
        {
			get{ return this._Scripting; }
			set{ 
				this._Scripting = value ; 
			}
        }

        
		public float Acting
        {
			get{ return this._Acting; }
			set{ 
				this._Acting = value ; 
			}
        }

        
		public float Sound
        {
			get{ return this._Sound; }
			set{ 
				this._Sound = value ; 
			}
        }

        
		public float Editing
        {
			get{ return this._Editing; }
			set{ 
				this._Editing = value ; 
			}
        }

        
		public float Effects
        {
			get{ return this._Effects; }
			set{ 
				this._Effects = value ; 
			}
        }

        
		public long Sex
        {
			get{ return this._Sex; }
			set{ 
				this._Sex = value ; 
			}
        }

        
		public long Followers
        {
			get{ return this._Followers; }
			set{ 
				this._Followers = value ; 
			}
        }

        
		public long Gaming
        {
			get{ return this._Gaming; }
			set{ 
				this._Gaming = value ; 
			}
        }

        
		public long Cooking
        {
			get{ return this._Cooking; }
			set{ 
				this._Cooking = value ; 
			}
        }

        
		public long Life
        {
			get{ return this._Life; }
			set{ 
				this._Life = value ; 
			}
        }

        
		public long Music
        {
			get{ return this._Music; }
			set{ 
				this._Music = value ; 
			}
        }

        
		public long Fashion
        {
			get{ return this._Fashion; }
			set{ 
				this._Fashion = value ; 
			}
        }

        
		public float Gaming_exp
        {
			get{ return this._Gaming_exp; }
			set{ 
				this._Gaming_exp = value ; 
			}
        }

        
		public float Cooking_exp
        {
			get{ return this._Cooking_exp; }
			set{ 
				this._Cooking_exp = value ; 
			}
        }

        
		public float Life_exp
        {
			get{ return this._Life_exp; }
			set{ 
				this._Life_exp = value ; 
			}
        }

        
		public float Music_exp
        {
			get{ return this._Music_exp; }
			set{ 
				this._Music_exp = value ; 
			}
        }

        
		public float Fashion_exp
        {
			get{ return this._Fashion_exp; }
			set{ 
				this._Fashion_exp = value ; 
			}
        }

        
		public long Perk
        {
			get{ return this._Perk; }
			set{ 
				this._Perk = value ; 
			}
        }

        
		public float Main_exp
        {
			get{ return this._Main_exp; }
			set{ 
				this._Main_exp = value ; 
			}
        }

        
		public long Main_level
        {
			get{ return this._Main_level; }
			set{ 
				this._Main_level = value ; 
			}
        }

        
		public long Is_professional
        {
			get{ return this._Is_professional; }
			set{ 
				this._Is_professional = value ; 
			}
        }

        
		public long Talent_points
        {
			get{ return this._Talent_points; }
			set{ 
				this._Talent_points = value ; 
			}
        }

        
		public long Last_ranking_calculed
        {
			get{ return this._Last_ranking_calculed; }
			set{ 
				this._Last_ranking_calculed = value ; 
			}
        }

        
		public long Voice_type
        {
			get{ return this._Voice_type; }
			set{ 
				this._Voice_type = value ; 
			}
        }

		
		/// <summary>
		/// Guarda el objeto en el mapa interno
		/// </summary>
		public void Save()
		{
			// Delegates entirely to DAOExcel.Youtuber, so the object reaches the store as it is,
			// including an Id that may still be 0.
			DAOExcel.Youtuber.save(this);
		}

		/// <summary>
		/// Borra el objeto
		/// </summary>
		public void Delete()
		{
			DAOExcel.Youtuber.Delete(this);
		}

		#endregion

		/// <summary>
		/// Splits one data row on tabs and fills the fields slot by slot, where traductor[k] is the
		/// column index that fillTraductor recorded for slot k. A slot is skipped when its index is
		/// negative or the row has too few cells, so that field keeps its earlier value. Example:
		/// header "Name\tId" gives slot 0 (Id) index 1 and slot 2 (Name) index 0. The row "abc\t7"
		/// then sets _Id from "7" and _Name from "abc" and changes nothing else. traductor must
		/// hold at least 32 entries.
		/// </summary>
		public override void parseData(string tsv,int[] traductor)
		{
			// Split keeps empty cells, so two tabs in a row still count as a column and positions
			// stay aligned with the header.
			string[] campos=tsv.Split('\t');

			int i=0;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					// Writes _Id directly, bypassing the Id setter, so parsing into an object
					// whose Id is already set replaces it without an exception.
					_Id=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Id_savegame=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Name=parsestring(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Player_controlled=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Energy=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Hunger=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Social_life=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Motivation=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Scripting=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Acting=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Sound=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Editing=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Effects=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Sex=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Followers=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Gaming=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Cooking=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Life=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Music=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Fashion=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Gaming_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Cooking_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Life_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Music_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Fashion_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Perk=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Main_exp=parsefloat(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Main_level=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Is_professional=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Talent_points=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Last_ranking_calculed=parselong(campos[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0 && campos.Length>traductor[i]){
					_Voice_type=parselong(campos[traductor[i]]);
			}
			// i ends at 32, the same slot count that fillTraductor fills and formatData writes.
			i++;
		}

		/// <summary>
		/// Advances a counter that the caller owns and returns its next value. A zero Id takes the
		/// counter's current value, and the counter moves on by one. An Id at or above the counter
		/// pushes it to Id+1, and a lower Id leaves it unchanged. Example with au=5: Id 0 becomes 5
		/// and 6 is returned; Id 9 returns 10; Id 3 returns 5. Passing each returned value into the
		/// next call keeps new Ids above every Id seen so far.
		/// </summary>
		public long autoincrement(long au){

			if(_Id==0){
				// Post-increment: _Id receives the old value of au, and the incremented au is what
				// gets returned.
				_Id=au++;
			}
			else if(_Id>=au){
				au=_Id+1;
			}

			return au;
		}

		/// <summary>
		/// Turns a tab-separated header row into the column map that parseData uses. Slot k gets
		/// the position of the k-th field name, or -1 when IndexOf finds no match. Matching is
		/// exact and case-sensitive, and when a name appears twice, the first column wins. Example:
		/// header "Id\tName" gives traductor[0]=0, traductor[2]=1 and -1 in every other slot.
		/// traductor must hold at least 32 entries, or the assignments throw
		/// IndexOutOfRangeException.
		/// </summary>
		public override void fillTraductor(string campos,int[] traductor){
			string[] campos_split=campos.Split('\t');
			List<string> campos_list=new List<string>(campos_split);



			// Resets every entry first, so any entries beyond the 32 slots assigned below read as
			// missing columns instead of keeping stale indexes.
			for(int j=0;j<traductor.Length;j++){
				traductor[j]=-1;
			}
			
			int i=0;
			// The order of these lookups defines the slot numbers; it must match the order of
			// reads in parseData, or values land in the wrong fields.
			traductor[i]=campos_list.IndexOf("Id");
			i++;
			traductor[i]=campos_list.IndexOf("Id_savegame");
			i++;
			traductor[i]=campos_list.IndexOf("Name");
			i++;
			traductor[i]=campos_list.IndexOf("Player_controlled");
			i++;
			traductor[i]=campos_list.IndexOf("Energy");
			i++;
			traductor[i]=campos_list.IndexOf("Hunger");
			i++;
			traductor[i]=campos_list.IndexOf("Social_life");
			i++;
			traductor[i]=campos_list.IndexOf("Motivation");
			i++;
			traductor[i]=campos_list.IndexOf("Scripting");
			i++;
			traductor[i]=campos_list.IndexOf("Acting");
			i++;
			traductor[i]=campos_list.IndexOf("Sound");
			i++;
			traductor[i]=campos_list.IndexOf("Editing");
			i++;
			traductor[i]=campos_list.IndexOf("Effects");
			i++;
			traductor[i]=campos_list.IndexOf("Sex");
			i++;
			traductor[i]=campos_list.IndexOf("Followers");
			i++;
			traductor[i]=campos_list.IndexOf("Gaming");
			i++;
			traductor[i]=campos_list.IndexOf("Cooking");
			i++;
			traductor[i]=campos_list.IndexOf("Life");
			i++;
			traductor[i]=campos_list.IndexOf("Music");
			i++;
			traductor[i]=campos_list.IndexOf("Fashion");
			i++;
			traductor[i]=campos_list.IndexOf("Gaming_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Cooking_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Life_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Music_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Fashion_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Perk");
			i++;
			traductor[i]=campos_list.IndexOf("Main_exp");
			i++;
			traductor[i]=campos_list.IndexOf("Main_level");
			i++;
			traductor[i]=campos_list.IndexOf("Is_professional");
			i++;
			traductor[i]=campos_list.IndexOf("Talent_points");
			i++;
			traductor[i]=campos_list.IndexOf("Last_ranking_calculed");
			i++;
			traductor[i]=campos_list.IndexOf("Voice_type");
			i++;
		}
			

		/// <summary>
		/// Writes all 32 fields in slot order, each followed by a tab, so the text ends with a tab
		/// and splits into 33 pieces, the last one empty. Floats go through StringBuilder.Append,
		/// which formats them with the current culture, so the decimal separator depends on the
		/// machine's settings.
		/// </summary>
		public override string formatData(){
			StringBuilder sb=new StringBuilder();
			sb.Append(_Id);
			sb.Append("\t");
			sb.Append(_Id_savegame);
			sb.Append("\t");
			sb.Append(_Name);
			sb.Append("\t");
			sb.Append(_Player_controlled);
			sb.Append("\t");
			sb.Append(_Energy);
			sb.Append("\t");
			sb.Append(_Hunger);
			sb.Append("\t");
			sb.Append(_Social_life);
			sb.Append("\t");
			sb.Append(_Motivation);
			sb.Append("\t");
			sb.Append(_Scripting);
			sb.Append("\t");
			sb.Append(_Acting);
			sb.Append("\t");
			sb.Append(_Sound);
			sb.Append("\t");
			sb.Append(_Editing);
			sb.Append("\t");
			sb.Append(_Effects);
			sb.Append("\t");
			sb.Append(_Sex);
			sb.Append("\t");
			sb.Append(_Followers);
			sb.Append("\t");
			sb.Append(_Gaming);
			sb.Append("\t");
			sb.Append(_Cooking);
			sb.Append("\t");
			sb.Append(_Life);
			sb.Append("\t");
			sb.Append(_Music);
			sb.Append("\t");
			sb.Append(_Fashion);
			sb.Append("\t");
			sb.Append(_Gaming_exp);
			sb.Append("\t");
			sb.Append(_Cooking_exp);
			sb.Append("\t");
			sb.Append(_Life_exp);
			sb.Append("\t");
			sb.Append(_Music_exp);
			sb.Append("\t");
			sb.Append(_Fashion_exp);
			sb.Append("\t");
			sb.Append(_Perk);
			sb.Append("\t");
			sb.Append(_Main_exp);
			sb.Append("\t");
			sb.Append(_Main_level);
			sb.Append("\t");
			sb.Append(_Is_professional);
			sb.Append("\t");
			sb.Append(_Talent_points);
			sb.Append("\t");
			sb.Append(_Last_ranking_calculed);
			sb.Append("\t");
			sb.Append(_Voice_type);
			sb.Append("\t");
			return sb.ToString();
		}

		/// <summary>
		/// Produces the header that matches formatData's layout, with the names in the same order
		/// and the same trailing tab. Passing it to fillTraductor maps slot k to column k, since
		/// IndexOf finds each name at its own position and the trailing empty piece matches no
		/// name.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb=new StringBuilder();
			sb.Append("Id");
			sb.Append("\t");
			sb.Append("Id_savegame");
			sb.Append("\t");
			sb.Append("Name");
			sb.Append("\t");
			sb.Append("Player_controlled");
			sb.Append("\t");
			sb.Append("Energy");
			sb.Append("\t");
			sb.Append("Hunger");
			sb.Append("\t");
			sb.Append("Social_life");
			sb.Append("\t");
			sb.Append("Motivation");
			sb.Append("\t");
			sb.Append("Scripting");
			sb.Append("\t");
			sb.Append("Acting");
			sb.Append("\t");
			sb.Append("Sound");
			sb.Append("\t");
			sb.Append("Editing");
			sb.Append("\t");
			sb.Append("Effects");
			sb.Append("\t");
			sb.Append("Sex");
			sb.Append("\t");
			sb.Append("Followers");
			sb.Append("\t");
			sb.Append("Gaming");
			sb.Append("\t");
			sb.Append("Cooking");
			sb.Append("\t");
			sb.Append("Life");
			sb.Append("\t");
			sb.Append("Music");
			sb.Append("\t");
			sb.Append("Fashion");
			sb.Append("\t");
			sb.Append("Gaming_exp");
			sb.Append("\t");
			sb.Append("Cooking_exp");
			sb.Append("\t");
			sb.Append("Life_exp");
			sb.Append("\t");
			sb.Append("Music_exp");
			sb.Append("\t");
			sb.Append("Fashion_exp");
			sb.Append("\t");
			sb.Append("Perk");
			sb.Append("\t");
			sb.Append("Main_exp");
			sb.Append("\t");
			sb.Append("Main_level");
			sb.Append("\t");
			sb.Append("Is_professional");
			sb.Append("\t");
			sb.Append("Talent_points");
			sb.Append("\t");
			sb.Append("Last_ranking_calculed");
			sb.Append("\t");
			sb.Append("Voice_type");
			sb.Append("\t");
			return sb.ToString();
		
		}

		

	}
}
