/*
 * Holds one mission row tied to a savegame as seven long fields and converts it to and from a
 * tab-separated line. fillTraductor must run on the header line first: it records, for each field
 * slot in a fixed order, the column index holding that field's name. parseData then uses that
 * array to pull each field from a data row. formatData and getColumnNames write values and names
 * in the same order, so their output lines up, while Save and Delete hand the object to
 * DAOExcel.Mission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
	public class Mission : DAOData
	{
	private long _Id;
	private long _Id_mission;
	private long _Id_savegame;
	private long _Progress;
	private long _Progress_extra;
	private long _Completed;
	private long _Claimed;
	public Mission()
	{
	}
	public Mission(Mission o)
	{
		  _Id = o.Id;
		  _Id_mission = o.Id_mission;
		  _Id_savegame = o.Id_savegame;
		  _Progress = o.Progress;
		  _Progress_extra = o.Progress_extra;
		  _Completed = o.Completed;
		  _Claimed = o.Claimed;
	}
	public long Id
	{
		get { return this._Id; }
		set
		{
			// Only 0 counts as unset, so the first assignment sticks and any later one throws,
			// even with the same value; parseData and autoincrement write _Id directly and skip
			// this check.
			if (this._Id == 0) {
			  this._Id = value;
			} else {
				throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}
	}
	public long Id_mission
	{
		get { return this._Id_mission; }
		set { this._Id_mission = value; }
	}
	public long Id_savegame
	{
		get { return this._Id_savegame; }
		set { this._Id_savegame = value; }
	}
	public long Progress
	{
		get { return this._Progress; }
		set { this._Progress = value; }
	}
	public long Progress_extra
	{
		get { return this._Progress_extra; }
		set { this._Progress_extra = value; }
	}
	public long Completed
	{
		get { return this._Completed; }
		set { this._Completed = value; }
	}
	public long Claimed
	{
		get { return this._Claimed; }
		set { this._Claimed = value; }
	}
	public void Save()
	{
		DAOExcel.Mission.save(this);
	}
	public void Delete()
	{
		DAOExcel.Mission.Delete(this);
	}
	/// <summary>
	/// A slot of -1, or one past the end of this row, is skipped and its field keeps its prior
	/// value, 0 on a new object; traductor needs at least seven entries.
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
			this._Id_mission = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Id_savegame = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Progress = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Progress_extra = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Completed = parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i] >= 0 && campos.Length > traductor[i]) {
			this._Claimed = parselong(campos[traductor[i]]);
		}
		i++;
	}
	/// <summary>
	/// Returns the next counter value. With au 4: Id 0 becomes 4 and 5 is returned; Id 9 returns
	/// 10; Id 2 returns 4 unchanged.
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
	/// Example: header "Claimed\tId" gives traductor[0]=1 and traductor[6]=0, with the other slots
	/// -1 from the reset loop.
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
		traductor[j] = listacampos.IndexOf("Id_mission");
		j++;
		traductor[j] = listacampos.IndexOf("Id_savegame");
		j++;
		traductor[j] = listacampos.IndexOf("Progress");
		j++;
		traductor[j] = listacampos.IndexOf("Progress_extra");
		j++;
		traductor[j] = listacampos.IndexOf("Completed");
		j++;
		traductor[j] = listacampos.IndexOf("Claimed");
		j++;
	}
	public override string formatData()
	{
		StringBuilder os = new StringBuilder();
		os.Append(_Id);
		os.Append('\t');
		os.Append(_Id_mission);
		os.Append('\t');
		os.Append(_Id_savegame);
		os.Append('\t');
		os.Append(_Progress);
		os.Append('\t');
		os.Append(_Progress_extra);
		os.Append('\t');
		os.Append(_Completed);
		os.Append('\t');
		os.Append(_Claimed);
		// The last value also gets a tab, matching the trailing tab in getColumnNames.
		os.Append('\t');
		return os.ToString();		
	}

	public virtual string getColumnNames()
	{
		StringBuilder s = new StringBuilder();
		s.Append("Id");
		s.Append('\t');
		s.Append("Id_mission");
		s.Append('\t');
		s.Append("Id_savegame");
		s.Append('\t');
		s.Append("Progress");
		s.Append('\t');
		s.Append("Progress_extra");
		s.Append('\t');
		s.Append("Completed");
		s.Append('\t');
		s.Append("Claimed");
		s.Append('\t');
		return s.ToString();
	}
	}
}
