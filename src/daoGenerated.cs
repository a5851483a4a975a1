/*
 * Defines a tab-separated record type for course state, plus in-memory tables for it and for
 * Course records. Course_state turns a header line into a column map with fillTraductor, reads
 * rows through that map in parseData, and writes rows back with getColumnNames and formatData.
 * Each DAO keeps records in a dictionary keyed by Id and lets the record assign its Id through
 * autoincrement on every save. Each DAO also caches a list of the stored values: save, delete and
 * clear reset it to null, and the next fill rebuilds it. The plural list classes refill themselves
 * from the DAOExcel tables.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO
{
	/// <summary>
	/// Record with six fields. Parsing, the column map, column names and formatting all use the
	/// same order: Id, Id_savegame, Course_type, Progress, Done, Id_youtuber. Traductor positions
	/// only line up because that order is shared.
	/// </summary>
	public class Course_state: DAOData {
		private long _Id;
		public long Id {
			get { return _Id; }
			// Id can be set once. While it is 0 any value is accepted; once it is non-zero, even
			// assigning the same value throws. The copy constructor, parseData and autoincrement
			// write _Id directly and bypass this check.
			set {
				if (_Id == 0)
				{
					_Id = value;
				}
				else
				{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		private long _Id_savegame;
		public long Id_savegame {
			get { return _Id_savegame; }
			set {
				_Id_savegame = value;
			}
		}
		private long _Course_type;
		public long Course_type {
			get { return _Course_type; }
			set {
				_Course_type = value;
			}
		}
		private float _Progress;
		public float Progress {
			get { return _Progress; }
			set {
				_Progress = value;
			}
		}
		private long _Done;
		public long Done {
			get { return _Done; }
			set {
				_Done = value;
			}
		}
		private long _Id_youtuber;
		public long Id_youtuber {
			get { return _Id_youtuber; }
			set {
				_Id_youtuber = value;
			}
		}
		public Course_state() {
		}
		/// <summary>
		/// Copies field by field into a separate object. Saving the copy in a Course_stateDAO under
		/// the same non-zero Id replaces the stored original.
		/// </summary>
		public Course_state(Course_state o) {
			this._Id=o.Id;
			this._Id_savegame=o.Id_savegame;
			this._Course_type=o.Course_type;
			this._Progress=o.Progress;
			this._Done=o.Done;
			this._Id_youtuber=o.Id_youtuber;
		}
		/// <summary>
		/// Save and Delete act on the shared DAOExcel.Course_state table, not on any table instance
		/// the caller may hold.
		/// </summary>
		public void Save()
		{
			DAOExcel.Course_state.save(this);
		}
		public void Delete()
		{
			DAOExcel.Course_state.Delete(this);
		}
		/// <summary>
		/// traductor[i] holds the row column for field i, or -1 when the header lacked that field.
		/// A field whose column is -1 or past the end of the row keeps its current value, and
		/// unparsable text becomes 0. traductor needs at least six entries. Example: a header Id,
		/// Progress, Done gives [0,-1,-1,1,2,-1]. The row 7, 0.5, 1 then sets Id 7, Progress 0.5
		/// and Done 1 and leaves the other fields alone.
		/// </summary>
		public	override void parseData (string tsv, int[] traductor)
		{
			var stringList = tsv.Split(fieldSeparator);
			var pos = 0;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Id= parselong(stringList[traductor[pos]]);
			pos++;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Id_savegame= parselong(stringList[traductor[pos]]);
			pos++;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Course_type= parselong(stringList[traductor[pos]]);
			pos++;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Progress= parsefloat(stringList[traductor[pos]]);
			pos++;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Done= parselong(stringList[traductor[pos]]);
			pos++;
			if (traductor[pos] >=0 && stringList.Length > traductor[pos]) this._Id_youtuber= parselong(stringList[traductor[pos]]);
			pos++;
		}
		/// <summary>
		/// Returns the table's next Id counter. A record with Id 0 takes au, and the counter moves
		/// one past it. A record whose Id is at or above au pushes the counter to Id+1, and lower
		/// Ids leave it unchanged. Example starting at au 1: a record with Id 5 returns 6, then a
		/// record with Id 0 is given 6 and returns 7.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0)
			{
				_Id = au++;
			}else
			if (_Id >= au)
			{
				au = _Id+1;
			}
            return au;
		}
		/// <summary>
		/// Builds the map that parseData reads from a header line. Every entry is first set to -1,
		/// then the first six get the header position of each field name. Matching is exact and
		/// case-sensitive, a repeated name maps to its first occurrence, and columns with other
		/// names are ignored.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor)
		{
			var stringList = campos.Split(fieldSeparator);
			List<string>	nombrescampos= new List<string>(stringList);
			for (var i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}
			var pos = 0;
			traductor[pos]=nombrescampos.IndexOf("Id");
			pos++;
			traductor[pos]=nombrescampos.IndexOf("Id_savegame");
			pos++;
			traductor[pos]=nombrescampos.IndexOf("Course_type");
			pos++;
			traductor[pos]=nombrescampos.IndexOf("Progress");
			pos++;
			traductor[pos]=nombrescampos.IndexOf("Done");
			pos++;
			traductor[pos]=nombrescampos.IndexOf("Id_youtuber");
			pos++;
		}
		/// <summary>
		/// Writes fields in column-map order with a separator after each one, including the last.
		/// Splitting the result therefore yields a trailing empty field, which parseData never
		/// reads. Progress is written in the current culture's number format, the same culture
		/// float.TryParse uses when it is read back.
		/// </summary>
		public	override string formatData()
		{
			var mystringbuider = new System.Text.StringBuilder();
			mystringbuider.Append(_Id);
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append(_Id_savegame);
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append(_Course_type);
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append(_Progress);
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append(_Done);
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append(_Id_youtuber);
			mystringbuider.Append(fieldSeparator);
			return mystringbuider.ToString();
		}
		/// <summary>
		/// Declared virtual rather than override, so it hides DAOData.getColumnNames. A call
		/// through a DAOData-typed reference gets the base's empty string, not these names.
		/// </summary>
		public	virtual string getColumnNames ()
		{
			var mystringbuider = new System.Text.StringBuilder();
			mystringbuider.Append("Id");
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append("Id_savegame");
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append("Course_type");
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append("Progress");
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append("Done");
			mystringbuider.Append(fieldSeparator);
			mystringbuider.Append("Id_youtuber");
			mystringbuider.Append(fieldSeparator);
			return mystringbuider.ToString();
		}
	}
	
	/// <summary>
	/// In-memory table of Course_state records keyed by Id. listaDatos caches the dictionary's
	/// values and is set to null whenever the set of records changes, so read it through fill
	/// rather than directly.
	/// </summary>
	public class Course_stateDAO {
		public Dictionary<long, Course_state> datos;
		public List<Course_state> listaDatos;
		public const bool isReadOnly = false;
		public static bool blocked = false;
		/// <summary>
		/// Next Id to hand out. It only ever grows, even across Delete and clear, so Ids are not
		/// reused while this instance lives.
		/// </summary>
		private long au = 1;

		public delegate	void UpdateFunction (Course_state obj);

		public Course_stateDAO() {
			datos = new Dictionary<long, Course_state>();
		}
		public void clear()
		{
			datos.Clear();
			listaDatos=null;
		}
		/// <summary>
		/// Saves rows in order, and a null list is ignored. Rows with Id 0 get Ids above every Id
		/// seen in earlier rows, and a row repeating an existing Id replaces the stored record.
		/// </summary>
		public void load(List<Course_state> tabla)
		{
			if (tabla  == null)return ;
			foreach( var obj in tabla)
			{
				save(obj);
			}
		}
		private void autoincrement(Course_state o)
		{
			au= o.autoincrement (au);
		}
		/// <summary>
		/// The Id is assigned before it is used as the key, so a record arriving with Id 0 is never
		/// stored under key 0.
		/// </summary>
		public void save(Course_state o)
		{
			autoincrement(o);
			datos[o.Id]=o;
			listaDatos=null;
		}
		/// <summary>
		/// Removes by Id, so a different instance carrying the same Id removes the stored record.
		/// Returns false when the Id is absent.
		/// </summary>
		public bool Delete(Course_state o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns null when no record has this Id.
		/// </summary>
		public Course_state getByid (long  _pk)
		{
			Course_state resultado = null;
			datos.TryGetValue(_pk, out resultado);
			return resultado;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy. Changes a caller makes to it are seen by
		/// later fill calls until the cache is next reset.
		/// </summary>
		public	List<Course_state> fill()
		{
			if (listaDatos==null)	{	listaDatos= datos.Values.ToList();	}
			return listaDatos;
		}
		
		/// <summary>
		/// A null predicate selects every record. Order follows the cached list, which follows the
		/// dictionary's enumeration order.
		/// </summary>
		public	List<long> GetIdsList(Predicate<Course_state> pred	)
		{
			var milista = new List<long>();
			fill();
			List<Course_state>milistaTemp = null;

			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			foreach (var item in milistaTemp) {
					milista.Add(item.Id);
			}	
			return milista;
		}
		
		/// <summary>
		/// Filters, then either shuffles or sorts, then trims to limit. Shuffle wins when both
		/// shuffle and comp are given, and a limit of 0 or less keeps every match. The result is
		/// always a new list, so callers can change it without touching the cache. Example: 10
		/// matches with limit 3 are sorted, then RemoveRange(3, 7) leaves the first three.
		/// </summary>
		public	List<Course_state> FillData(Predicate<Course_state> pred	, Comparison<Course_state> comp=null,int limit=-1,bool isShuffle= false)
		{
			var milista = new List<Course_state>();
			if (pred != null)
			{
				fill();
				// The shortcut only applies with a predicate. A null predicate with limit 1 takes
				// the full path and is trimmed at the end.
				if (limit == 1 && !isShuffle && comp == null)
				{
					var item = listaDatos.Find(pred);
					if (item != null) {
						milista.Add(item);
					}
					// 1 resultado, no necesitamos las otras comprobaciones
					return milista;
				}
				
				milista.AddRange(listaDatos.FindAll(pred));
			}
			else{
				milista.AddRange(fill());
			}
			
			if (isShuffle)
			{
				milista.Shuffle();
			}else
			if (comp!=null )
			{
				milista.Sort(comp);
			}
			// Any limit above 0 trims, so limit=1 with a sort or shuffle returns a single
			// element.
			if (limit>0 && limit < milista.Count)
			{
				milista.RemoveRange(limit, milista.Count-limit);
			}
			return milista;
		}
		/// <summary>
		/// Runs the delegate on each matching stored object in place, with no save afterwards. A
		/// null delegate does nothing beyond building the cache.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc,Predicate<Course_state> pred )
		{
			fill();
			List<Course_state>milistaTemp = null;
			
			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach (var item in milistaTemp) {
					_updateFunc (item);
					}
			}
		}
		/// <summary>
		/// Removes each match through the record's own Delete, which goes to the DAOExcel table
		/// rather than to this instance.
		/// </summary>
		public void DeleteData( Predicate<Course_state> pred)
		{
			fill();
			List<Course_state>milistaTemp = null;
			
			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			foreach (var item in milistaTemp) {
					item.Delete();
			}
		}
		/// <summary>
		/// Linear scan that returns the first match in dictionary enumeration order, or null. When
		/// several records match, which one comes back is not tied to Id.
		/// </summary>
		public Course_state getById_savegame(long _Id_savegame)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Id_savegame==_Id_savegame){	return item;	}
			}
			return null;
		}
		public Course_state getByCourse_type(long _Course_type)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Course_type==_Course_type){	return item;	}
			}
			return null;
		}
		/// <summary>
		/// Floats are compared with ==, so only a bit-for-bit equal Progress matches. For example,
		/// the text 0.1 matches only the float nearest 0.1.
		/// </summary>
		public Course_state getByProgress(float _Progress)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Progress==_Progress){	return item;	}
			}
			return null;
		}
		public Course_state getByDone(long _Done)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Done==_Done){	return item;	}
			}
			return null;
		}
		public Course_state getById_youtuber(long _Id_youtuber)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Id_youtuber==_Id_youtuber){	return item;	}
			}
			return null;
		}
		/// <summary>
		/// Collects every record with this value into a new list, empty when none match. It scans
		/// the dictionary directly, not the cache.
		/// </summary>
		public List<Course_state> fillById_savegame(long _Id_savegame)
		{
			var milista = new List<Course_state>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Id_savegame==_Id_savegame){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course_state> fillByCourse_type(long _Course_type)
		{
			var milista = new List<Course_state>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Course_type==_Course_type){	milista.Add(item);	}
			}
			return milista;
		}
		/// <summary>
		/// Exact float equality, as in getByProgress.
		/// </summary>
		public List<Course_state> fillByProgress(float _Progress)
		{
			var milista = new List<Course_state>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Progress==_Progress){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course_state> fillByDone(long _Done)
		{
			var milista = new List<Course_state>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Done==_Done){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course_state> fillById_youtuber(long _Id_youtuber)
		{
			var milista = new List<Course_state>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Id_youtuber==_Id_youtuber){	milista.Add(item);	}
			}
			return milista;
		}
	}

	/// <summary>
	/// Serializable list that replaces its own contents with rows from the shared DAOExcel table.
	/// Each call clears first, so results never accumulate.
	/// </summary>
	[Serializable]
	public class Course_states:  List<Course_state> {
		public Course_states():base() {}
		public Course_states(int initsize):base(initsize) {}
		/// <summary>
		/// Holds a snapshot; later saves to the table do not show up here until GetAll runs again.
		/// </summary>
		public void GetAll()
		{
			base.Clear();
			base.AddRange(DAOExcel.Course_state.fill());
		}
		public void FillData(Predicate<Course_state> pred	, Comparison<Course_state> comp=null,int limit=-1,bool isShuffle= false)
		{
			base.Clear();
			base.AddRange(DAOExcel.Course_state.FillData(pred,comp,limit,isShuffle));
		}
	}
	/// <summary>
	/// Same table logic as Course_stateDAO, applied to Course records keyed by Id. It relies on
	/// Course exposing Id, autoincrement and Delete. isReadOnly is true, but nothing in this class
	/// reads it, so save and Delete still change the dictionary.
	/// </summary>
	public class CourseDAO {
		public Dictionary<long, Course> datos;
		public List<Course> listaDatos;
		public const bool isReadOnly = true;
		public static bool blocked = false;
		/// <summary>
		/// Id counter that only grows, as in Course_stateDAO.
		/// </summary>
		private long au = 1;

		public delegate	void UpdateFunction (Course obj);

		public CourseDAO() {
			datos = new Dictionary<long, Course>();
		}
		public void clear()
		{
			datos.Clear();
			listaDatos=null;
		}
		public void load(List<Course> tabla)
		{
			if (tabla  == null)return ;
			foreach( var obj in tabla)
			{
				save(obj);
			}
		}
		private void autoincrement(Course o)
		{
			au= o.autoincrement (au);
		}
		/// <summary>
		/// autoincrement must run first so a Course with Id 0 gets a fresh key; an existing Id
		/// replaces the stored Course.
		/// </summary>
		public void save(Course o)
		{
			autoincrement(o);
			datos[o.Id]=o;
			listaDatos=null;
		}
		public bool Delete(Course o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}
		public Course getByid (long  _pk)
		{
			Course resultado = null;
			datos.TryGetValue(_pk, out resultado);
			return resultado;
		}
		/// <summary>
		/// Returns the shared cache rather than a copy; it is rebuilt only after save, Delete or
		/// clear set it to null.
		/// </summary>
		public	List<Course> fill()
		{
			if (listaDatos==null)	{	listaDatos= datos.Values.ToList();	}
			return listaDatos;
		}
		
		public	List<long> GetIdsList(Predicate<Course> pred	)
		{
			var milista = new List<long>();
			fill();
			List<Course>milistaTemp = null;

			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			foreach (var item in milistaTemp) {
					milista.Add(item.Id);
			}	
			return milista;
		}
		
		/// <summary>
		/// Same pipeline as the Course_state version. The limit-1 shortcut, used without sort or
		/// shuffle, returns only the first match in cache order.
		/// </summary>
		public	List<Course> FillData(Predicate<Course> pred	, Comparison<Course> comp=null,int limit=-1,bool isShuffle= false)
		{
			var milista = new List<Course>();
			if (pred != null)
			{
				fill();
				if (limit == 1 && !isShuffle && comp == null)
				{
					var item = listaDatos.Find(pred);
					if (item != null) {
						milista.Add(item);
					}
					// 1 resultado, no necesitamos las otras comprobaciones
					return milista;
				}
				
				milista.AddRange(listaDatos.FindAll(pred));
			}
			else{
				milista.AddRange(fill());
			}
			
			if (isShuffle)
			{
				milista.Shuffle();
			}else
			if (comp!=null )
			{
				milista.Sort(comp);
			}
			// Trims after shuffle or sort; for example, limit 2 on 5 results removes the last 3.
			if (limit>0 && limit < milista.Count)
			{
				milista.RemoveRange(limit, milista.Count-limit);
			}
			return milista;
		}
		/// <summary>
		/// Edits stored Course objects in place; nothing is re-saved or re-keyed.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc,Predicate<Course> pred )
		{
			fill();
			List<Course>milistaTemp = null;
			
			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach (var item in milistaTemp) {
					_updateFunc (item);
					}
			}
		}
		/// <summary>
		/// Removes matches through each Course's own Delete, not through this instance.
		/// </summary>
		public void DeleteData( Predicate<Course> pred)
		{
			fill();
			List<Course>milistaTemp = null;
			
			if (pred == null) {milistaTemp= listaDatos;}
			else
			{
				milistaTemp= listaDatos.FindAll(pred);
			}
			foreach (var item in milistaTemp) {
					item.Delete();
			}
		}
		/// <summary>
		/// First match in dictionary enumeration order, or null when none matches.
		/// </summary>
		public Course getByType(long _Type)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Type==_Type){	return item;	}
			}
			return null;
		}
		public Course getByDays(long _Days)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Days==_Days){	return item;	}
			}
			return null;
		}
		public Course getByRequiredLevel(long _RequiredLevel)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.RequiredLevel==_RequiredLevel){	return item;	}
			}
			return null;
		}
		public Course getByPrerequisite(long _Prerequisite)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Prerequisite==_Prerequisite){	return item;	}
			}
			return null;
		}
		/// <summary>
		/// Exact float equality, so prices that differ in the last bit do not match.
		/// </summary>
		public Course getByPrice(float _Price)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Price==_Price){	return item;	}
			}
			return null;
		}
		public Course getByCost_hunger(long _Cost_hunger)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Cost_hunger==_Cost_hunger){	return item;	}
			}
			return null;
		}
		public Course getByCost_energy(long _Cost_energy)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Cost_energy==_Cost_energy){	return item;	}
			}
			return null;
		}
		public Course getByMotivation(long _Motivation)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Motivation==_Motivation){	return item;	}
			}
			return null;
		}
		public Course getBySocial_life(long _Social_life)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Social_life==_Social_life){	return item;	}
			}
			return null;
		}
		public Course getByScript(long _Script)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Script==_Script){	return item;	}
			}
			return null;
		}
		public Course getByInterpret(long _Interpret)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Interpret==_Interpret){	return item;	}
			}
			return null;
		}
		public Course getByAudio(long _Audio)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Audio==_Audio){	return item;	}
			}
			return null;
		}
		public Course getByEdition(long _Edition)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Edition==_Edition){	return item;	}
			}
			return null;
		}
		public Course getByEffects(long _Effects)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Effects==_Effects){	return item;	}
			}
			return null;
		}
		public Course getByLevel_stars(long _Level_stars)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Level_stars==_Level_stars){	return item;	}
			}
			return null;
		}
		public Course getByChannel_type(long _Channel_type)
		{

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Channel_type==_Channel_type){	return item;	}
			}
			return null;
		}
		/// <summary>
		/// All matches in a new list, read straight from the dictionary.
		/// </summary>
		public List<Course> fillByType(long _Type)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Type==_Type){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByDays(long _Days)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Days==_Days){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByRequiredLevel(long _RequiredLevel)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.RequiredLevel==_RequiredLevel){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByPrerequisite(long _Prerequisite)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Prerequisite==_Prerequisite){	milista.Add(item);	}
			}
			return milista;
		}
		/// <summary>
		/// Same exact float comparison as getByPrice.
		/// </summary>
		public List<Course> fillByPrice(float _Price)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Price==_Price){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByCost_hunger(long _Cost_hunger)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Cost_hunger==_Cost_hunger){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByCost_energy(long _Cost_energy)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Cost_energy==_Cost_energy){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByMotivation(long _Motivation)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Motivation==_Motivation){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillBySocial_life(long _Social_life)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Social_life==_Social_life){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByScript(long _Script)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Script==_Script){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByInterpret(long _Interpret)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Interpret==_Interpret){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByAudio(long _Audio)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Audio==_Audio){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByEdition(long _Edition)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Edition==_Edition){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByEffects(long _Effects)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Effects==_Effects){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByLevel_stars(long _Level_stars)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Level_stars==_Level_stars){	milista.Add(item);	}
			}
			return milista;
		}
		public List<Course> fillByChannel_type(long _Channel_type)
		{
			var milista = new List<Course>();

			foreach (var keyitem in datos)
			{
				var item = keyitem.Value;
				if (item.Channel_type==_Channel_type){	milista.Add(item);	}
			}
			return milista;
		}
	}

	/// <summary>
	/// List of Course that refills itself from the shared DAOExcel table, clearing before each
	/// fill.
	/// </summary>
	[Serializable]
	public class Courses:  List<Course> {
		public Courses():base() {}
		public Courses(int initsize):base(initsize) {}
		public void GetAll()
		{
			base.Clear();
			base.AddRange(DAOExcel.Course.fill());
		}
		/// <summary>
		/// Passes the arguments through unchanged, so the shuffle-over-sort and limit rules of
		/// CourseDAO.FillData apply.
		/// </summary>
		public void FillData(Predicate<Course> pred	, Comparison<Course> comp=null,int limit=-1,bool isShuffle= false)
		{
			base.Clear();
			base.AddRange(DAOExcel.Course.FillData(pred,comp,limit,isShuffle));
		}
	}

}
