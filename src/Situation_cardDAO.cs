/*
 * Keeps Situation_card records in memory, keyed by Id, and keeps a list snapshot that is rebuilt
 * only when needed. load and save pass each record through its own autoincrement, so the record
 * sets the shared counter. save, Delete and clear drop the snapshot, and fill rebuilds it from the
 * dictionary on the next read. FillData, GetIdsList, UpdateData and DeleteData read through that
 * snapshot. The getBy and fillBy methods scan the dictionary directly, each matching one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
public class Situation_cardDAO
{
 		/// <summary>
 		/// Holds one record per Id. A later save with the same Id replaces the earlier record.
 		/// </summary>
 		public Dictionary<long,Situation_card> datos;
		/// <summary>
		/// Cached copy of datos.Values, where null means stale. fill returns this same list object,
		/// so a caller that changes it also changes what later queries see, until the next save,
		/// Delete or clear.
		/// </summary>
		public List<Situation_card> listaDatos;

		
		public const bool isReadOnly = true;
		public static bool blocked = false;




public delegate void UpdateFunction(Situation_card obj);


	/// <summary>
	/// Counter handed to each saved record through its autoincrement, starting at 1.
	/// </summary>
	private long au = 1;

	public Situation_cardDAO ()
	{
		datos = new Dictionary<long, Situation_card>();

	}

	public void clear()
	{
		datos.Clear ();
		listaDatos = null;
	}

	/// <summary>
	/// A null table is ignored. Each row goes through save in list order, so when two rows share an
	/// Id only the last one is kept.
	/// </summary>
	public void load(List<Situation_card> tabla)
	{
		if (tabla == null)
			return;
		foreach (Situation_card o in tabla) {
			save (o);
		}
		
	}
	
	private void autoincrement(Situation_card o)
	{
  		// Hands the counter to the record and takes back whatever value the record returns.
  		au = o.autoincrement (au);
		
	}



	public void save(Situation_card o)
	{
		// Runs before the dictionary write because the record may change its Id inside
		// autoincrement.
		autoincrement (o);
		datos [o.Id] = o;
		listaDatos = null;
	}

	/// <summary>
	/// Removes whatever record is stored under o.Id, even if it is a different object. When the Id
	/// is absent it returns false and leaves the cache as it is.
	/// </summary>
	public bool Delete(Situation_card o){
		if(datos.ContainsKey(o.Id)){
      datos.Remove(o.Id);
			listaDatos = null;
      return true;
    }
    return false;
	}

	public Situation_card getByid(long _pk)
	{
			
		Situation_card o = null;
		// TryGetValue leaves o null when the key is missing, so an unknown Id returns null instead
		// of throwing.
		datos.TryGetValue (_pk, out o);
		return o;
	}

	/// <summary>
	/// Rebuilds only after an invalidation, so repeated calls with no writes in between return the
	/// same list. The order follows dictionary enumeration, which has no documented sort order.
	/// </summary>
	public List<Situation_card> fill()
	{
		if (listaDatos == null) {
			listaDatos = datos.Values.ToList<Situation_card> ();
		}
		return listaDatos;
	}
	
	/// <summary>
	/// A null predicate returns every cached Id. Otherwise only the matching Ids are returned, in
	/// cache order, and an empty store gives an empty list.
	/// </summary>
	public List<long> GetIdsList(Predicate<Situation_card> pred){
		List<long> idsList = new List<long> ();
		fill ();
		List<Situation_card> listaFiltrada = null;

		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		foreach(Situation_card o in listaFiltrada){
			idsList.Add(o.Id);
		}
		return idsList;
	}


	/// <summary>
	/// Always returns a new list, so callers can reorder it without touching the cache. Shuffling
	/// takes precedence and comp is then ignored. A limit of zero or less means no cap, and the cap
	/// is applied after reordering. Example: 10 matches, comp set and limit 3 calls RemoveRange(3,
	/// 7), leaving the three first under comp.
	/// </summary>
	public List<Situation_card> FillData(Predicate<Situation_card> pred, Comparison<Situation_card> comp = null, int limit=-1, bool isShuffle=false){

		List<Situation_card> result = new List<Situation_card>() ;
		if (pred != null) {
			fill ();
			// With a cap of one and no reordering only the first match is needed, so Find stops
			// there instead of collecting every match.
			if(limit == 1 && !isShuffle && comp == null){
				Situation_card found = listaDatos.Find(pred);
				if(found != null)
					result.Add(found);
			}else{
				result.AddRange(listaDatos.FindAll (pred));
			}
		}else{
			result.AddRange(fill ());
		}

		if (isShuffle) {
			result.Shuffle();
		} else if (comp != null){
			result.Sort(comp);
		}
		
		if(limit > 0 && limit < result.Count){
			result.RemoveRange(limit, result.Count-limit);
		}
		return result;
	}

	/// <summary>
	/// A null predicate applies the function to every record. A null function only refreshes the
	/// cache. Records are changed in place, not copied.
	/// </summary>
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Situation_card> pred){
		fill ();
		List<Situation_card> listaFiltrada = null;
		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		
		if(_updateFunc != null){
			foreach(Situation_card o in listaFiltrada){
				_updateFunc(o);
			}
		}
	}
	
	/// <summary>
	/// Each record removes itself through its own Delete. The loop walks the snapshot list, not
	/// datos, so removals from the dictionary during the loop do not disturb it. A null predicate
	/// deletes every cached record.
	/// </summary>
	public void DeleteData(Predicate<Situation_card> pred){
		fill ();
		List<Situation_card> listaFiltrada = null;
		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		
		foreach(Situation_card o in listaFiltrada){
			o.Delete();
		}
	}


		/// <summary>
		/// Linear scan of datos that returns the first record whose field equals the argument, or
		/// null. When several records match, dictionary enumeration order decides which one is
		/// returned. The getBy methods below repeat this pattern for their own field.
		/// </summary>
		public Situation_card getByVideo_type(long _Video_type)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Video_type == _Video_type)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		/// <summary>
		/// String == compares by ordinal value, so equal text matches; a null argument matches only
		/// records whose Title is null.
		/// </summary>
		public Situation_card getByTitle(string _Title)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Title == _Title)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySection(long _Section)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Section == _Section)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getByChannel(long _Channel)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Channel == _Channel)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getByChannel_type_filter(long _Channel_type_filter)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Channel_type_filter == _Channel_type_filter)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getByMin_user_level(long _Min_user_level)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Min_user_level == _Min_user_level)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill1_improve(long _Skill1_improve)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_improve == _Skill1_improve)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill1_value(long _Skill1_value)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_value == _Skill1_value)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill1_operation(string _Skill1_operation)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_operation == _Skill1_operation)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill2_improve(long _Skill2_improve)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_improve == _Skill2_improve)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill2_value(long _Skill2_value)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_value == _Skill2_value)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill2_operation(string _Skill2_operation)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_operation == _Skill2_operation)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill3_improve(long _Skill3_improve)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_improve == _Skill3_improve)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill3_value(long _Skill3_value)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_value == _Skill3_value)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Situation_card getBySkill3_operation(string _Skill3_operation)
		{
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_operation == _Skill3_operation)
				{
					return kvp.Value;
				}
			}
			return null;
		}





		/// <summary>
		/// Collects every matching record into a new list, which is empty when nothing matches. It
		/// reads datos directly, so it sees writes even while the snapshot is stale. The fillBy
		/// methods below repeat this for their own field.
		/// </summary>
		public List<Situation_card> fillByVideo_type(long _Video_type)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Video_type == _Video_type)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillByTitle(string _Title)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Title == _Title)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySection(long _Section)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Section == _Section)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillByChannel(long _Channel)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Channel == _Channel)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillByChannel_type_filter(long _Channel_type_filter)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Channel_type_filter == _Channel_type_filter)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillByMin_user_level(long _Min_user_level)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Min_user_level == _Min_user_level)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill1_improve(long _Skill1_improve)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_improve == _Skill1_improve)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill1_value(long _Skill1_value)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_value == _Skill1_value)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill1_operation(string _Skill1_operation)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill1_operation == _Skill1_operation)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill2_improve(long _Skill2_improve)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_improve == _Skill2_improve)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill2_value(long _Skill2_value)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_value == _Skill2_value)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill2_operation(string _Skill2_operation)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill2_operation == _Skill2_operation)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill3_improve(long _Skill3_improve)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_improve == _Skill3_improve)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		public List<Situation_card> fillBySkill3_value(long _Skill3_value)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_value == _Skill3_value)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		/// <summary>
		/// Like every filter here, it costs one full pass over the stored records per call.
		/// </summary>
		public List<Situation_card> fillBySkill3_operation(string _Skill3_operation)
		{
			List<Situation_card> result = new List<Situation_card>();
			foreach(KeyValuePair<long, Situation_card> kvp in datos)
			{
				if ( kvp.Value.Skill3_operation == _Skill3_operation)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}



}
}
