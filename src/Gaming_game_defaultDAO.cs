/*
 * Keeps Gaming_game_default records in memory, keyed by Id in datos, and answers lookups over
 * them. Records enter through load or save. Both first let the record settle its Id against the
 * running counter au, then store it, replacing any record with the same Id. listaDatos is a lazily
 * built list view of datos: every change to datos sets it to null, and fill rebuilds it.
 * GetIdsList, FillData, UpdateData and DeleteData all call fill before filtering. The getBy and
 * fillBy methods scan datos directly, returning the first match or all matches for one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DAO{
public class Gaming_game_defaultDAO
{
	/// <summary>
	/// Main store, keyed by each record's Id after autoincrement has run, so there is one record
	/// per Id.
	/// </summary>
	public Dictionary<long, Gaming_game_default> datos;
	/// <summary>
	/// Cached copy of datos.Values. Null means it is stale, and fill rebuilds it on next use.
	/// </summary>
	public List<Gaming_game_default> listaDatos;
	public static bool blocked = false;
	public const bool isReadOnly = true;
	/// <summary>
	/// Next Id to hand out. It starts at 1 and is moved forward by each record's autoincrement
	/// result.
	/// </summary>
	private long au = 1;

	public Gaming_game_defaultDAO()
	{
		datos = new Dictionary<long, Gaming_game_default>();
	}

	/// <summary>
	/// Empties the store and drops the cached list. au is not reset, so Ids given after a clear
	/// continue from the old counter.
	/// </summary>
	public void clear()
	{
		datos.Clear();
		listaDatos = null;
	}

	/// <summary>
	/// A null table is ignored. Each row goes through save, so rows without an Id can get one, and
	/// rows sharing an Id leave only the last one stored.
	/// </summary>
	public void load(List<Gaming_game_default> tabla)
	{
		if (tabla == null)
		{
			return ;
		}
		foreach (var dato in tabla)
		{
			save(dato);
		}
	}

	/// <summary>
	/// The record settles its own Id and returns the updated counter, which replaces au.
	/// </summary>
	void autoincrement(Gaming_game_default o)
	{
		au = o.autoincrement(au);
	}

	/// <summary>
	/// The Id must be settled before it is used as the key, so autoincrement runs first. The
	/// assignment then adds or overwrites, and the cached list is invalidated.
	/// </summary>
	public void save(Gaming_game_default o)
	{
		autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}

	/// <summary>
	/// Matches by Id only, so any object carrying the same Id removes the stored entry. When the Id
	/// is absent it returns false and leaves the cache alone.
	/// </summary>
	public bool Delete(Gaming_game_default o)
	{
		if (datos.ContainsKey(o.Id))
		{
			datos.Remove(o.Id);
			listaDatos = null;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns null when no record has this Id, since o stays null when TryGetValue finds nothing.
	/// </summary>
	public Gaming_game_default getByid(long _pk)
	{
		Gaming_game_default o = null;
		datos.TryGetValue(_pk, out o);
		return o;
	}

	/// <summary>
	/// Rebuilds only when the cache was invalidated. The same list instance is returned until the
	/// next save, Delete or clear.
	/// </summary>
	public List<Gaming_game_default> fill()
	{
		if (listaDatos == null)
		{
			listaDatos = datos.Values.ToList();
		}
		return listaDatos;
	}


	/// <summary>
	/// A null predicate returns the Id of every record, in the cached list's order.
	/// </summary>
	public List<long> GetIdsList(Predicate<Gaming_game_default> pred)
	{
		List<long> list = new List<long>();
		fill();
		List<Gaming_game_default> listado = null;
		if (pred == null)
		{
			listado = listaDatos;
		}
		else
		{
			listado = listaDatos.FindAll(pred);
		}
      
		foreach (Gaming_game_default obj in listado)
		{
			list.Add(obj.Id);
		}

		return list;
	}

	/// <summary>
	/// Builds a new list, so callers can reorder or trim it without touching the cache. The steps
	/// run in this order: filter, then shuffle or sort, then trim to limit.
	/// </summary>
	public List<Gaming_game_default> FillData(Predicate<Gaming_game_default> pred, Comparison<Gaming_game_default> comp = null, int limit = -1, bool isShuffle = false)
	{
		List<Gaming_game_default> list = new List<Gaming_game_default>();
		if (pred != null)
		{
			fill();
			// When only one result is wanted and nothing is reordered, Find stops at the first
			// match instead of scanning the whole list. The result equals FindAll with only its
			// first item kept.
			if (limit == 1 && !isShuffle && comp == null)
			{
				Gaming_game_default o = listaDatos.Find(pred);
				if (o != null)
				{
					list.Add(o);
				}
			}
			else
			{
				list.AddRange(listaDatos.FindAll(pred));
			}
		}
		else
		{
			list.AddRange(fill());
		}
		// Shuffling takes precedence over sorting: when isShuffle is set, comp is ignored.
		if (isShuffle)
		{
			list.Shuffle();
		}else
		if (comp != null)
		{
			list.Sort(comp);
		}
		// Trimming comes after reordering, so limit keeps the first items of the shuffled or
		// sorted list. Example: limit 3 with 5 matches removes 2 items starting at index 3. A
		// limit of 0, a negative limit, or one at least the count keeps everything.
		if (limit > 0 && limit < list.Count)
		{
			list.RemoveRange(limit, list.Count - limit);
		}
		return list;
	}
  

    public delegate void UpdateFunction(Gaming_game_default obj);
	
	/// <summary>
	/// Applies the callback to each record that passes pred, or to every record when pred is null,
	/// changing the stored objects in place. A null callback does nothing after the filtering.
	/// </summary>
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_game_default> pred)
	{
		fill();
		List<Gaming_game_default> listado = null;
		if (pred == null)
		{
			listado = listaDatos;
		}
		else
		{
			listado = listaDatos.FindAll(pred);
		}
		if (_updateFunc !=  null)
		{
			foreach (Gaming_game_default obj in listado)
			{
				_updateFunc(obj);
			}
		}
	}

	/// <summary>
	/// Removal is left to each record's own Delete. listado holds its own reference to the list, so
	/// a reset of listaDatos while the loop runs leaves the loop's list in place.
	/// </summary>
	public void DeleteData(Predicate<Gaming_game_default> pred)
	{
		fill();
		List<Gaming_game_default> listado = null;
		if (pred == null)
		{
			listado = listaDatos;
		}
		else
		{
			listado = listaDatos.FindAll(pred);
		}
		foreach (Gaming_game_default obj in listado)
		{
			obj.Delete();
		}
	}
  

	/// <summary>
	/// Scans datos and returns the first record whose Name equals the argument, or null. Dictionary
	/// enumeration order is not defined, so with several matches, which one comes back is not
	/// fixed. The other getBy methods work the same way for their field.
	/// </summary>
	public Gaming_game_default getByName(string _Name)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Name ==  _Name)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getById_genre(long _Id_genre)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_genre ==  _Id_genre)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getById_platform(long _Id_platform)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_platform ==  _Id_platform)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	/// <summary>
	/// The float fields are compared with exact ==, so a value that differs only in its last bit
	/// does not match.
	/// </summary>
	public Gaming_game_default getByAnounce_date(float _Anounce_date)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Anounce_date ==  _Anounce_date)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByLaunch_date(float _Launch_date)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Launch_date ==  _Launch_date)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByRetire_date(float _Retire_date)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Retire_date ==  _Retire_date)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByHype(long _Hype)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Hype ==  _Hype)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByRating(long _Rating)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Rating ==  _Rating)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByTrending_start(float _Trending_start)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_start ==  _Trending_start)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByTrending_grow(float _Trending_grow)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_grow ==  _Trending_grow)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByTrending_decrease(float _Trending_decrease)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_decrease ==  _Trending_decrease)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByTrending_date_change(float _Trending_date_change)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_date_change ==  _Trending_date_change)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getByPrice(float _Price)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Price ==  _Price)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_default getById_company(long _Id_company)
	{
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_company ==  _Id_company)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Collects every record whose Name equals the argument into a new list, which is empty when
	/// none match. The other fillBy methods do the same for their field.
	/// </summary>
	public List<Gaming_game_default> fillByName(string _Name)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Name ==  _Name)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillById_genre(long _Id_genre)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_genre ==  _Id_genre)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillById_platform(long _Id_platform)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_platform ==  _Id_platform)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByAnounce_date(float _Anounce_date)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Anounce_date ==  _Anounce_date)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByLaunch_date(float _Launch_date)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Launch_date ==  _Launch_date)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByRetire_date(float _Retire_date)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Retire_date ==  _Retire_date)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByHype(long _Hype)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Hype ==  _Hype)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByRating(long _Rating)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Rating ==  _Rating)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByTrending_start(float _Trending_start)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_start ==  _Trending_start)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByTrending_grow(float _Trending_grow)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_grow ==  _Trending_grow)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByTrending_decrease(float _Trending_decrease)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_decrease ==  _Trending_decrease)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByTrending_date_change(float _Trending_date_change)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Trending_date_change ==  _Trending_date_change)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillByPrice(float _Price)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Price ==  _Price)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_default> fillById_company(long _Id_company)
	{
		List<Gaming_game_default> lista = new List<Gaming_game_default>();
		foreach(KeyValuePair<long, Gaming_game_default> pair in datos)
		{
			
			if (pair.Value.Id_company ==  _Id_company)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}


}

}
