/*
 * Holds one mission definition row of thirteen fields, twelve long and one string, and converts it
 * to and from a tab-separated line. Its properties have only getters, so values arrive through
 * parseData, the copy constructor or autoincrement. fillTraductor must run on the header line
 * before parseData, recording for each of the thirteen fields in a fixed order the header column
 * holding that field's name. formatData and getColumnNames write values and names in that same
 * order, so a header from one lines up with rows from the other. Save and Delete pass the object
 * to DAOExcel.Mission_data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
	public class Mission_data : DAOData
	{
	private long _Id;
	private long _House_req;
	private long _Type;
	private string _Objective;
	private long _Incremental;
	private long _Milestone;
	private long _Rewardcash;
	private long _Rewardxp;
	private long _Rewarditem;
	private long _Extracash;
	private long _Extraxp;
	private long _Extraitem;
	private long _Rewardxp_perc;
	public Mission_data()
	{
	}
	/// <summary>
	/// Copies every field; Objective shares the same string reference, strings being immutable in
	/// .NET.
	/// </summary>
	public Mission_data(Mission_data o)
	{
		  _Id = o.Id;
		  _House_req = o.House_req;
		  _Type = o.Type;
		  _Objective = o.Objective;
		  _Incremental = o.Incremental;
		  _Milestone = o.Milestone;
		  _Rewardcash = o.Rewardcash;
		  _Rewardxp = o.Rewardxp;
		  _Rewarditem = o.Rewarditem;
		  _Extracash = o.Extracash;
		  _Extraxp = o.Extraxp;
		  _Extraitem = o.Extraitem;
		  _Rewardxp_perc = o.Rewardxp_perc;
	}
	public long Id
	{
		get { return this._Id; }
	}
	public long House_req
	{
		get { return this._House_req; }
	}
	public long Type
	{
		get { return this._Type; }
	}
	public string Objective
	{
		get { return this._Objective; }
	}
	public long Incremental
	{
		get { return this._Incremental; }
	}
	public long Milestone
	{
		get { return this._Milestone; }
	}
	public long Rewardcash
	{
		get { return this._Rewardcash; }
	}
	public long Rewardxp
	{
		get { return this._Rewardxp; }
	}
	public long Rewarditem
	{
		get { return this._Rewarditem; }
	}
	public long Extracash
	{
		get { return this._Extracash; }
	}
	public long Extraxp
	{
		get { return this._Extraxp; }
	}
	public long Extraitem
	{
		get { return this._Extraitem; }
	}
	public long Rewardxp_perc
	{
		get { return this._Rewardxp_perc; }
	}
	public void Save()
	{
		DAOExcel.Mission_data.save(this);
	}
	public void Delete()
	{
		DAOExcel.Mission_data.Delete(this);
	}
	/// <summary>
	/// traductor needs at least thirteen entries. A slot of -1, or one past this row's field count,
	/// leaves its field unchanged, so a short row still fills its leading columns. Objective goes
	/// through parsestring and every other field through parselong.
	/// </summary>
	public override void parseData(string tsv, int[] traductor)
	{
		string[] campos = tsv.Split('\t');
		int i = 0;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Id = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._House_req = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Type = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Objective = parsestring(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Incremental = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Milestone = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Rewardcash = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Rewardxp = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Rewarditem = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Extracash = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Extraxp = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Extraitem = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Rewardxp_perc = parselong(campos[traductor[i]]);
		}
		i++;
	}
	/// <summary>
	/// With au 7: Id 0 becomes 7 and 8 is returned; Id 12 returns 13; Id 3 returns 7 unchanged. The
	/// field is written directly because Id has no setter.
	/// </summary>
	public long autoincrement(long au)
	{
		if(this._Id==0) {
		  this._Id = au++;
		} else if(this._Id >= au) {
		  au = this._Id + 1;
		}
		return au;
	}
	/// <summary>
	/// Slot order must match parseData, where slot 3 is Objective. Example: header
	/// "Type\tId\tObjective" sets slots 0, 2 and 3 to 1, 0 and 2, and the other ten stay -1.
	/// </summary>
	public override void fillTraductor(string campos, int[] traductor)
	{
		string[] campostraductor = campos.Split('\t');
		List<string> listacampos = new List<string>(campostraductor);
		for(int i = 0; i < traductor.Length; i++) {
			traductor[i]=-1;
		}
		int j = 0;
		traductor[j] = listacampos.IndexOf("Id");
		j++;
		traductor[j] = listacampos.IndexOf("House_req");
		j++;
		traductor[j] = listacampos.IndexOf("Type");
		j++;
		traductor[j] = listacampos.IndexOf("Objective");
		j++;
		traductor[j] = listacampos.IndexOf("Incremental");
		j++;
		traductor[j] = listacampos.IndexOf("Milestone");
		j++;
		traductor[j] = listacampos.IndexOf("Rewardcash");
		j++;
		traductor[j] = listacampos.IndexOf("Rewardxp");
		j++;
		traductor[j] = listacampos.IndexOf("Rewarditem");
		j++;
		traductor[j] = listacampos.IndexOf("Extracash");
		j++;
		traductor[j] = listacampos.IndexOf("Extraxp");
		j++;
		traductor[j] = listacampos.IndexOf("Extraitem");
		j++;
		traductor[j] = listacampos.IndexOf("Rewardxp_perc");
		j++;
	}
	public override string formatData()
	{
		StringBuilder os = new StringBuilder();
		os.Append(_Id);
		os.Append('\t');
		os.Append(_House_req);
		os.Append('\t');
		os.Append(_Type);
		os.Append('\t');
		// StringBuilder appends nothing for a null string, so a null Objective leaves an empty
		// column between two tabs.
		os.Append(_Objective);
		os.Append('\t');
		os.Append(_Incremental);
		os.Append('\t');
		os.Append(_Milestone);
		os.Append('\t');
		os.Append(_Rewardcash);
		os.Append('\t');
		os.Append(_Rewardxp);
		os.Append('\t');
		os.Append(_Rewarditem);
		os.Append('\t');
		os.Append(_Extracash);
		os.Append('\t');
		os.Append(_Extraxp);
		os.Append('\t');
		os.Append(_Extraitem);
		os.Append('\t');
		os.Append(_Rewardxp_perc);
		// This trailing tab after the last value matches the one getColumnNames adds after the
		// last name.
		os.Append('\t');
		return os.ToString();		
	}

	public virtual string getColumnNames()
	{
		StringBuilder s = new StringBuilder();
		s.Append("Id");
		s.Append('\t');
		s.Append("House_req");
		s.Append('\t');
		s.Append("Type");
		s.Append('\t');
		s.Append("Objective");
		s.Append('\t');
		s.Append("Incremental");
		s.Append('\t');
		s.Append("Milestone");
		s.Append('\t');
		s.Append("Rewardcash");
		s.Append('\t');
		s.Append("Rewardxp");
		s.Append('\t');
		s.Append("Rewarditem");
		s.Append('\t');
		s.Append("Extracash");
		s.Append('\t');
		s.Append("Extraxp");
		s.Append('\t');
		s.Append("Extraitem");
		s.Append('\t');
		s.Append("Rewardxp_perc");
		s.Append('\t');
		return s.ToString();
	}
	}
}
