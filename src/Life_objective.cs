/*
 * Holds one life objective row as read-only values and moves it through tab-separated text.
 * fillTraductor maps header names to columns, parseData reads a data line through that map, and
 * formatData and getColumnNames write the six fields in the same order. autoincrement fills a zero
 * Id from a counter, and Save and Delete hand the object to DAOExcel.Life_objective.
 */
namespace DAO
{
	public class Life_objective : DAOData
	{
		private long _Id;
		private long _Rasgo;
		private string _Objetivo;
		private long _Incremental;
		private string _Milestone;
		private long _Rewardxp_perc;
		public Life_objective() { }
		public Life_objective(Life_objective o) {
			_Id = o.Id;
			_Rasgo = o.Rasgo;
			_Objetivo = o.Objetivo;
			_Incremental = o.Incremental;
			_Milestone = o.Milestone;
			_Rewardxp_perc = o.Rewardxp_perc;
		}
		/// <summary>
		/// Primary key
		/// </summary>
		public long Id {
			get { return _Id; }
		}
		public long Rasgo {
			get { return _Rasgo; }
		}
		public string Objetivo {
			get { return _Objetivo; }
		}
		public long Incremental {
			get { return _Incremental; }
		}
		public string Milestone {
			get { return _Milestone; }
		}
		public long Rewardxp_perc {
			get { return _Rewardxp_perc; }
		}
		/// <summary>
		/// funcion que guarda el objeto en el DAO para persistencia inmediata
		/// </summary>
		public void Save() {
			DAOExcel.Life_objective.save(this);
		}
		/// <summary>
		/// elimina el objeto del DAO para persistencia inmediata
		/// </summary>
		public void Delete() {
			DAOExcel.Life_objective.Delete(this);
		}
		/// <summary>
		/// Slot order is Id, Rasgo, Objetivo, Incremental, Milestone, Rewardxp_perc, so traductor
		/// needs six entries. A slot mapped to -1 or past the end of the line leaves its field
		/// unchanged, so a row without an Id column keeps Id 0 until autoincrement runs.
		/// </summary>
		public override void parseData(string tsv, int[] traductor) {
			string[] val = tsv.Split('\t');
			int i = 0;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Id = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Rasgo = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Objetivo = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Incremental = parselong(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Milestone = parsestring(val[traductor[i]]); }
			i++;
			if(traductor[i]>=0 && val.Length > traductor[i]) { this._Rewardxp_perc = parselong(val[traductor[i]]); }
			i++;
		}
		/// <summary>
		/// Example: with au = 1, Id 0 becomes 1 and 2 is returned. A later object with Id 10 keeps
		/// it and 11 is returned, so the next zero Id becomes 11.
		/// </summary>
		public long autoincrement(long au) {
			if(this._Id == 0) { this._Id = au++; }
			else if(this._Id >= au) { au = this._Id + 1; }
			return au;
		}
		public override void fillTraductor (string campos, int[] traductor ) {
			string[] val = campos.Split('\t');
			System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>(val);
			// Entries past the six assigned below keep -1. Each of the six gets the header
			// position of its name, or -1 when the name is absent.
			for(int i = 0; i<traductor.Length; i++){ traductor[i] = -1; }
			int posi = 0;
			traductor[posi] = lista.IndexOf("Id"); posi++;
			traductor[posi] = lista.IndexOf("Rasgo"); posi++;
			traductor[posi] = lista.IndexOf("Objetivo"); posi++;
			traductor[posi] = lista.IndexOf("Incremental"); posi++;
			traductor[posi] = lista.IndexOf("Milestone"); posi++;
			traductor[posi] = lista.IndexOf("Rewardxp_perc"); posi++;
		}
		public override string formatData() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(this.Id);
			builder.Append('\t'); builder.Append(this.Rasgo);
			builder.Append('\t'); builder.Append(this.Objetivo);
			builder.Append('\t'); builder.Append(this.Incremental);
			builder.Append('\t'); builder.Append(this.Milestone);
			builder.Append('\t'); builder.Append(this.Rewardxp_perc);
			// getColumnNames ends with the same trailing tab, so its output and this line split
			// into matching cells.
			builder.Append('\t');
			return builder.ToString();
		}
		public virtual string getColumnNames() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Id");
			builder.Append('\t'); builder.Append("Rasgo");
			builder.Append('\t'); builder.Append("Objetivo");
			builder.Append('\t'); builder.Append("Incremental");
			builder.Append('\t'); builder.Append("Milestone");
			builder.Append('\t'); builder.Append("Rewardxp_perc");
			builder.Append('\t');
			return builder.ToString();
		}
	}
}
