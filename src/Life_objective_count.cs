/*
 * Holds one row of six values and converts it to and from tab-separated text. Every field except
 * Id has a public setter, so callers can change the object and then call Save to hand it to
 * DAOExcel.Life_objective_count. fillTraductor builds the column map that parseData reads through,
 * and formatData writes the fields in the order getColumnNames lists them.
 */
namespace DAO
{
	public class Life_objective_count : DAOData
	{
		private long _Id;
		private long _Id_savegame;
		private long _Id_objetivo;
		private long _Tier;
		private float _Progress;
		private long _Complete;
		public Life_objective_count() { }
		public Life_objective_count(Life_objective_count o) {
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Id_objetivo = o.Id_objetivo;
			_Tier = o.Tier;
			_Progress = o.Progress;
			_Complete = o.Complete;
		}
		/// <summary>
		/// Primary key
		/// </summary>
		public long Id {
			get { return _Id; } 
			// Id can be set only while it is still 0. Any later set, even to the same value,
			// throws ArgumentException, while setting it to 0 leaves it open. autoincrement and
			// parseData write _Id directly and skip this check.
			set { if(_Id == 0) { _Id = value; } else { throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original"); } }
		}
		public long Id_savegame {
			get { return _Id_savegame; } 
			set { _Id_savegame = value; }
		}
		public long Id_objetivo {
			get { return _Id_objetivo; } 
			set { _Id_objetivo = value; }
		}
		public long Tier {
			get { return _Tier; } 
			set { _Tier = value; }
		}
		public float Progress {
			get { return _Progress; } 
			set { _Progress = value; }
		}
		public long Complete {
			get { return _Complete; } 
			set { _Complete = value; }
		}
		/// <summary>
		/// funcion que guarda el objeto en el DAO para persistencia inmediata
		/// </summary>
		public void Save() {
			DAOExcel.Life_objective_count.save(this);
		}
		/// <summary>
		/// elimina el objeto del DAO para persistencia inmediata
		/// </summary>
		public void Delete() {
			DAOExcel.Life_objective_count.Delete(this);
		}
		/// <summary>
		/// Slot order is Id, Id_savegame, Id_objetivo, Tier, Progress, Complete, with Progress read
		/// as float. Slots that are negative or past the end of the line leave their field as it
		/// was.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] val = tsv.Split('\t');
			int i = 0;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Id = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Id_savegame = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Id_objetivo = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Tier = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Progress = parsefloat(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Complete = parselong(val[traductor[i]]); }
			i++;
		}
		public long autoincrement(long au) {
			// Example: with au = 4, Id 0 becomes 4 and 5 is returned. Id 9 returns 10. Id 3
			// returns 4 unchanged, so Ids below the counter do not move it.
			if(this._Id == 0) { this._Id = au++; }
			else if(this._Id >= au) { au = this._Id + 1; }
			return au;
		}
		public override void fillTraductor (string campos, int[] traductor ) {
			string[] val = campos.Split('\t');
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>(val);
			// Any slot beyond the six assigned below stays -1, and a missing header name also
			// yields -1.
			for(int i = 0; i<traductor.Length; i++){ traductor[i] = -1; }
			int posi = 0;
			traductor[posi] = lista.IndexOf("Id"); posi++;
			traductor[posi] = lista.IndexOf("Id_savegame"); posi++;
			traductor[posi] = lista.IndexOf("Id_objetivo"); posi++;
			traductor[posi] = lista.IndexOf("Tier"); posi++;
			traductor[posi] = lista.IndexOf("Progress"); posi++;
			traductor[posi] = lista.IndexOf("Complete"); posi++;
		}
		public override string formatData() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(this.Id);
			builder.Append('\t'); builder.Append(this.Id_savegame);
			builder.Append('\t'); builder.Append(this.Id_objetivo);
			builder.Append('\t'); builder.Append(this.Tier);
			builder.Append('\t'); builder.Append(this.Progress);
			builder.Append('\t'); builder.Append(this.Complete);
			// Splitting this trailing tab yields an empty last cell, which parseData never reads.
			builder.Append('\t');
			return builder.ToString();
		}
		public virtual string getColumnNames() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Id");
			builder.Append('\t'); builder.Append("Id_savegame");
			builder.Append('\t'); builder.Append("Id_objetivo");
			builder.Append('\t'); builder.Append("Tier");
			builder.Append('\t'); builder.Append("Progress");
			builder.Append('\t'); builder.Append("Complete");
			builder.Append('\t');
			return builder.ToString();
		}
	}
}
