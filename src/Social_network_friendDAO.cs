/*
 * Keeps Social_network_friend records in memory, keyed by Id, with a list snapshot rebuilt only
 * when needed. It works like the Situation_card store, but isReadOnly is false here. Saved records
 * get Ids from a counter through Social_network_friend.autoincrement. save, Delete and clear
 * invalidate the snapshot, and fill rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
public class Social_network_friendDAO
{
 		public Dictionary<long,Social_network_friend> datos;
		public List<Social_network_friend> listaDatos;

		
		public const bool isReadOnly = false;
		public static bool blocked = false;




public delegate void UpdateFunction(Social_network_friend obj);


	/// <summary>
	/// Starts at 1, and after records are saved it stays one past the highest Id seen, so a new
	/// record with Id 0 never reuses a stored Id.
	/// </summary>
	private long au = 1;

	public Social_network_friendDAO ()
	{
		datos = new Dictionary<long, Social_network_friend>();

	}

	public void clear()
	{
		datos.Clear ();
		listaDatos = null;
	}

	public void load(List<Social_network_friend> tabla)
	{
		if (tabla == null)
			return;
		foreach (Social_network_friend o in tabla) {
			save (o);
		}
		
	}
	
	private void autoincrement(Social_network_friend o)
	{
  		au = o.autoincrement (au);
		
	}



	public void save(Social_network_friend o)
	{
		// Must precede the dictionary write because a new record's Id is 0 until the counter
		// assigns it. Saving an existing Id replaces that entry.
		autoincrement (o);
		datos [o.Id] = o;
		listaDatos = null;
	}

	/// <summary>
	/// Removes whatever is stored under o.Id. When the Id is absent it returns false and leaves the
	/// cache untouched.
	/// </summary>
	public bool Delete(Social_network_friend o){
		if(datos.ContainsKey(o.Id)){
      datos.Remove(o.Id);
			listaDatos = null;
      return true;
    }
    return false;
	}

	public Social_network_friend getByid(long _pk)
	{
			
		Social_network_friend o = null;
		datos.TryGetValue (_pk, out o);
		return o;
	}

	public List<Social_network_friend> fill()
	{
		if (listaDatos == null) {
			listaDatos = datos.Values.ToList<Social_network_friend> ();
		}
		return listaDatos;
	}
	
	public List<long> GetIdsList(Predicate<Social_network_friend> pred){
		List<long> idsList = new List<long> ();
		fill ();
		List<Social_network_friend> listaFiltrada = null;

		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		foreach(Social_network_friend o in listaFiltrada){
			idsList.Add(o.Id);
		}
		return idsList;
	}


	public List<Social_network_friend> FillData(Predicate<Social_network_friend> pred, Comparison<Social_network_friend> comp = null, int limit=-1, bool isShuffle=false){

		List<Social_network_friend> result = new List<Social_network_friend>() ;
		if (pred != null) {
			fill ();
			// With a cap of one and no ordering, Find stops at the first match instead of
			// collecting all of them.
			if(limit == 1 && !isShuffle && comp == null){
				Social_network_friend found = listaDatos.Find(pred);
				if(found != null)
					result.Add(found);
			}else{
				result.AddRange(listaDatos.FindAll (pred));
			}
		}else{
			result.AddRange(fill ());
		}

		// Shuffling wins over comp. A limit of zero or less means no cap, and the cap applies
		// after reordering.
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

	public void UpdateData(UpdateFunction _updateFunc, Predicate<Social_network_friend> pred){
		fill ();
		List<Social_network_friend> listaFiltrada = null;
		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		
		if(_updateFunc != null){
			foreach(Social_network_friend o in listaFiltrada){
				_updateFunc(o);
			}
		}
	}
	
	public void DeleteData(Predicate<Social_network_friend> pred){
		fill ();
		List<Social_network_friend> listaFiltrada = null;
		if (pred == null){
			listaFiltrada = listaDatos;
		}else{
			listaFiltrada = listaDatos.FindAll(pred);
		}
		
		// Social_network_friend.Delete calls DAOExcel.Social_network_friend.Delete. The loop walks
		// a separate list, so removals from datos do not disturb it.
		foreach(Social_network_friend o in listaFiltrada){
			o.Delete();
		}
	}


		/// <summary>
		/// Linear scan of datos that returns the first record with this Youtuber_id in enumeration
		/// order, or null if none matches.
		/// </summary>
		public Social_network_friend getByYoutuber_id(long _Youtuber_id)
		{
			foreach(KeyValuePair<long, Social_network_friend> kvp in datos)
			{
				if ( kvp.Value.Youtuber_id == _Youtuber_id)
				{
					return kvp.Value;
				}
			}
			return null;
		}


		public Social_network_friend getById_savegame(long _Id_savegame)
		{
			foreach(KeyValuePair<long, Social_network_friend> kvp in datos)
			{
				if ( kvp.Value.Id_savegame == _Id_savegame)
				{
					return kvp.Value;
				}
			}
			return null;
		}





		public List<Social_network_friend> fillByYoutuber_id(long _Youtuber_id)
		{
			List<Social_network_friend> result = new List<Social_network_friend>();
			foreach(KeyValuePair<long, Social_network_friend> kvp in datos)
			{
				if ( kvp.Value.Youtuber_id == _Youtuber_id)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}


		/// <summary>
		/// Returns every record of one save game in a new list, empty if there are none. It reads
		/// datos, not the cached snapshot.
		/// </summary>
		public List<Social_network_friend> fillById_savegame(long _Id_savegame)
		{
			List<Social_network_friend> result = new List<Social_network_friend>();
			foreach(KeyValuePair<long, Social_network_friend> kvp in datos)
			{
				if ( kvp.Value.Id_savegame == _Id_savegame)
				{
					result.Add(kvp.Value);
				}
			}
			return result;
		}



}
}
