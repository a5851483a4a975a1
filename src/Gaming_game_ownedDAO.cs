/*
 * Keeps Gaming_game_owned records in memory keyed by Id. save runs the record's autoincrement
 * against au, which gives Id-0 records the next number and moves au past larger Ids, then stores
 * or overwrites the record. listaDatos caches datos.Values: save, Delete and clear set it to null,
 * and fill rebuilds it. FillData filters, then shuffles or sorts, then trims to limit. The getBy
 * and fillBy methods scan datos for one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DAO{
public class Gaming_game_ownedDAO
{
	public Dictionary<long, Gaming_game_owned> datos;
	/// <summary>
	/// Cache of the dictionary values. Null means fill must rebuild it.
	/// </summary>
	public List<Gaming_game_owned> listaDatos;
	public static bool blocked = false;
	public const bool isReadOnly = false;
	private long au = 1;

	public Gaming_game_ownedDAO()
	{
		datos = new Dictionary<long, Gaming_game_owned>();
	}

	public void clear()
	{
		datos.Clear();
		listaDatos = null;
	}

	public void load(List<Gaming_game_owned> tabla)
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

	void autoincrement(Gaming_game_owned o)
	{
		au = o.autoincrement(au);
	}

	/// <summary>
	/// Example: with au 1, a record with Id 0 is stored under key 1 and au becomes 2.
	/// </summary>
	public void save(Gaming_game_owned o)
	{
		autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}

	public bool Delete(Gaming_game_owned o)
	{
		if (datos.ContainsKey(o.Id))
		{
			datos.Remove(o.Id);
			listaDatos = null;
			return true;
		}
		return false;
	}

	public Gaming_game_owned getByid(long _pk)
	{
		Gaming_game_owned o = null;
		datos.TryGetValue(_pk, out o);
		return o;
	}

	public List<Gaming_game_owned> fill()
	{
		if (listaDatos == null)
		{
			listaDatos = datos.Values.ToList();
		}
		return listaDatos;
	}


	public List<long> GetIdsList(Predicate<Gaming_game_owned> pred)
	{
		List<long> list = new List<long>();
		fill();
		List<Gaming_game_owned> listado = null;
		if (pred == null)
		{
			listado = listaDatos;
		}
		else
		{
			listado = listaDatos.FindAll(pred);
		}
      
		foreach (Gaming_game_owned obj in listado)
		{
			list.Add(obj.Id);
		}

		return list;
	}

	/// <summary>
	/// Example: pred matches 5 records, comp is set and limit is 2. All 5 are sorted, then
	/// RemoveRange(2, 3) keeps the first two. With limit 1 and no comp or shuffle, Find returns
	/// only the first match.
	/// </summary>
	public List<Gaming_game_owned> FillData(Predicate<Gaming_game_owned> pred, Comparison<Gaming_game_owned> comp = null, int limit = -1, bool isShuffle = false)
	{
		List<Gaming_game_owned> list = new List<Gaming_game_owned>();
		if (pred != null)
		{
			fill();
			if (limit == 1 && !isShuffle && comp == null)
			{
				Gaming_game_owned o = listaDatos.Find(pred);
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
		if (isShuffle)
		{
			list.Shuffle();
		}else
		if (comp != null)
		{
			list.Sort(comp);
		}
		if (limit > 0 && limit < list.Count)
		{
			list.RemoveRange(limit, list.Count - limit);
		}
		return list;
	}
  

    public delegate void UpdateFunction(Gaming_game_owned obj);
	
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_game_owned> pred)
	{
		fill();
		List<Gaming_game_owned> listado = null;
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
			foreach (Gaming_game_owned obj in listado)
			{
				_updateFunc(obj);
			}
		}
	}

	/// <summary>
	/// Each record's Delete hands it to DAOExcel.Gaming_game_owned.Delete rather than to this
	/// instance. listado holds its own reference, so a reset of listaDatos during the loop leaves
	/// the loop's list in place.
	/// </summary>
	public void DeleteData(Predicate<Gaming_game_owned> pred)
	{
		fill();
		List<Gaming_game_owned> listado = null;
		if (pred == null)
		{
			listado = listaDatos;
		}
		else
		{
			listado = listaDatos.FindAll(pred);
		}
		foreach (Gaming_game_owned obj in listado)
		{
			obj.Delete();
		}
	}
  

	/// <summary>
	/// Returns the first match in dictionary enumeration order, which is not defined, or null when
	/// none match.
	/// </summary>
	public Gaming_game_owned getById_game(long _Id_game)
	{
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Id_game ==  _Id_game)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_owned getById_savegame(long _Id_savegame)
	{
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Id_savegame ==  _Id_savegame)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	public Gaming_game_owned getByPurchasestate(long _Purchasestate)
	{
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Purchasestate ==  _Purchasestate)
			{
				return pair.Value;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns a new list, which is empty when no record matches.
	/// </summary>
	public List<Gaming_game_owned> fillById_game(long _Id_game)
	{
		List<Gaming_game_owned> lista = new List<Gaming_game_owned>();
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Id_game ==  _Id_game)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_owned> fillById_savegame(long _Id_savegame)
	{
		List<Gaming_game_owned> lista = new List<Gaming_game_owned>();
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Id_savegame ==  _Id_savegame)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}
	
	public List<Gaming_game_owned> fillByPurchasestate(long _Purchasestate)
	{
		List<Gaming_game_owned> lista = new List<Gaming_game_owned>();
		foreach(KeyValuePair<long, Gaming_game_owned> pair in datos)
		{
			
			if (pair.Value.Purchasestate ==  _Purchasestate)
			{
				lista.Add(pair.Value);
			}
		}
		return lista;
	}


}

}
