/*
 * Holds one row with six fields and converts it to and from a tab-separated line. fillTraductor
 * first maps header column names to positions in a translation array. parseData then reads a data
 * line through that array, and formatData writes the fields back in the same order as
 * getColumnNames. Save and Delete hand the object to DAOExcel.Video_type_adecuacion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO {
	public class Video_type_adecuacion : DAOData {
		
		
		private long _Id;
		private long _Channel;
		private string _Video_next;
		private long _Num;
		private string _Video_new;
		private string _Indicator;
		
		public Video_type_adecuacion() {
			
		}
		/// <summary>
		/// Copy constructor; copies all six fields, with the strings sharing the same instances.
		/// </summary>
		public Video_type_adecuacion( Video_type_adecuacion o) {
			_Id = o.Id;
			_Channel = o.Channel;
			_Video_next = o.Video_next;
			_Num = o.Num;
			_Video_new = o.Video_new;
			_Indicator = o.Indicator;
		}
		public long Id
		{
			get {
				return _Id;
			}
		}
		
		
		public long Channel
		{
			get {
				return _Channel;
			}
		}
		
		
		public string Video_next
		{
			get {
				return _Video_next;
			}
		}
		
		
		public long Num
		{
			get {
				return _Num;
			}
		}
		
		
		public string Video_new
		{
			get {
				return _Video_new;
			}
		}
		
		
		public string Indicator
		{
			get {
				return _Indicator;
			}
		}
		
		public void Save() {
			DAOExcel.Video_type_adecuacion.save(this);
		}
		public void Delete() {
			DAOExcel.Video_type_adecuacion.Delete(this);
		}
		/// <summary>
		/// traductor[i] is the column holding field i, in the order Id, Channel, Video_next, Num,
		/// Video_new, Indicator. A slot of -1, or a column past the end of the line, leaves that
		/// field unchanged. traductor must have at least six entries.
		/// </summary>
		public override void parseData(string tsv,int[] traductor){
			string[] parts = tsv.Split('\t');
			int i=0;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Id = parselong(parts[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Channel = parselong(parts[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Video_next = parsestring(parts[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Num = parselong(parts[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Video_new = parsestring(parts[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && parts.Length > traductor[i]) 
			{
				this._Indicator = parsestring(parts[traductor[i]]);
			}
			i++;
		}
		
		/// <summary>
		/// Example: with au=5, Id 0 becomes 5 and 6 is returned; Id 9 returns 10; Id 3 keeps its Id
		/// and returns 5.
		/// </summary>
		public long autoincrement( long au ) {
			if (_Id == 0) {
				this._Id = au++;
			} else if (_Id >= au) {
				au = this._Id + 1;
			}
			return au;
		}
		
		/// <summary>
		/// Every slot is first set to -1, and IndexOf also gives -1 for a missing column name, so
		/// parseData skips absent columns. Names must match exactly, and a repeated name maps to
		/// its first column. Example: header Num, Id gives slot 0 = 1 and slot 3 = 0.
		/// </summary>
		public override void fillTraductor( string campos ,int[] traductor){
			string[] columns = campos.Split('\t');
			List<string> column = new List<string>(columns);
			int i;
			for (i=0;i<traductor.Length;i++) {
				traductor[i] = -1;
			}
			i=0;
			traductor[i] = column.IndexOf ("Id");
			i++;
			traductor[i] = column.IndexOf ("Channel");
			i++;
			traductor[i] = column.IndexOf ("Video_next");
			i++;
			traductor[i] = column.IndexOf ("Num");
			i++;
			traductor[i] = column.IndexOf ("Video_new");
			i++;
			traductor[i] = column.IndexOf ("Indicator");
			i++;
		}
		
		/// <summary>
		/// Each field, including the last, is followed by a tab, matching getColumnNames.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Channel);
			sb.Append('\t');
			sb.Append(_Video_next);
			sb.Append('\t');
			sb.Append(_Num);
			sb.Append('\t');
			sb.Append(_Video_new);
			sb.Append('\t');
			sb.Append(_Indicator);
			sb.Append('\t');
			return sb.ToString();
		}
		
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Channel");
			sb.Append('\t');
			sb.Append("Video_next");
			sb.Append('\t');
			sb.Append("Num");
			sb.Append('\t');
			sb.Append("Video_new");
			sb.Append('\t');
			sb.Append("Indicator");
			sb.Append('\t');
			return sb.ToString();
		}
	}
}
