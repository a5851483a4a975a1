/*
 * Keeps Mission objects in memory in a dictionary keyed by Id, plus a list of its values built on
 * demand as a cache. save and load give each object with Id 0 the next counter value, store it
 * under its Id and drop the cache; Delete also drops it. fill rebuilds the list when needed, and
 * the predicate and delegate methods filter that list before collecting Ids, copying, updating or
 * deleting the matches. The getBy and fillBy lookups scan the dictionary directly instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class MissionDAO
	{
		public Dictionary<long, Mission> datos;
		public List<Mission> listaDatos;
		public static bool blocked = false;
		public const bool isReadOnly = false;
		/// <summary>
		/// Next Id for an object arriving with Id 0; it starts at 1 and only grows, staying above
		/// every Id that has passed through save.
		/// </summary>
		private long au = 1;
		public MissionDAO()
		{
			datos = new Dictionary<long, Mission>();
		}
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		public void load(List<Mission> tabla)
		{
			if(tabla == null) {
				return;
			}
			foreach (Mission o in tabla) {
				this.save(o);
			}
		}
		private void autoincrement(Mission o)
		{
			this.au = o.autoincrement(this.au);
		}
		public void save(Mission o)
		{
			this.autoincrement(o);
			// Indexer assignment replaces an object already stored under the same Id instead of
			// throwing.
			datos[o.Id] = o;
			// Nulling the cache makes the next fill include this object.
			this.listaDatos=null;
		}
		public bool Delete(Mission o)
		{
			// Matching is by Id only, so whatever object is stored under that Id is removed; an
			// absent Id returns false.
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			} else {
				return false;
			}
		}
		public Mission getByid(long _pk)
		{
			Mission o = null;
			datos.TryGetValue(_pk, out o);
			return o;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, so a caller that adds to or sorts it changes
		/// what later calls see until save, Delete or clear resets it.
		/// </summary>
		public List<Mission> fill()
		{
			if (this.listaDatos == null) {
				this.listaDatos = datos.Values.ToList();
			}
			return this.listaDatos;
		}
		// funciones de iterar
		public delegate void UpdateFunction(Mission obj);

		public List<long> GetIdsList(Predicate<Mission> pred)
		{
			List<long> list = new List<long>();
			fill();
			List<Mission> _lista = null;
			if(pred == null) {
				_lista = listaDatos;
			} else {
				// FindAll builds a new list, while the null case reuses the cache.
				_lista = listaDatos.FindAll(pred);
			}
			foreach (Mission value in _lista) {
				list.Add(value.Id);
			}
			return list;
		}

		/// <summary>
		/// pred null returns every row. isShuffle overrides comp. limit trims only when above 0;
		/// limit 1 takes the first-match path only when there is no sort or shuffle.
		/// </summary>
		public List<Mission> FillData(Predicate<Mission> pred,Comparison<Mission> comp=null,
		                                   int limit = -1,bool isShuffle= false)
		{
			List<Mission> list = new List<Mission>();
			if(pred!=null) {
				fill();
				// Find stops at the first match, the same element FindAll would put first, so the
				// shortcut gives the same result when no sort or shuffle follows.
				if(limit == 1 && !isShuffle && comp==null) {
					Mission data = listaDatos.Find(pred);
					if (data!=null) {
						list.Add (data);
					}
				} else {
					list.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				list.AddRange(fill());
			}
			if(isShuffle) {
				list.Shuffle();				
			} else if (comp!=null) {
				list.Sort(comp);
			}

			// Example: limit 2 with 5 rows removes 3 items starting at index 2.
			if(limit > 0 && limit < list.Count) {
				list.RemoveRange(limit,list.Count-limit);
			}
			return list;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission> pred)
		{
			fill();
			List<Mission> _lista = null;
			if(pred == null) {
				_lista = listaDatos;
			} else {
				_lista = listaDatos.FindAll(pred);
			}
			
			if(_updateFunc!=null){
				foreach(Mission o in _lista) {
					// The dictionary holds these same references, so changes made here show in
					// later reads without calling save.
					_updateFunc(o);
				}
			}
		}

		public void DeleteData(Predicate<Mission> pred)
		{
			fill();
			List<Mission> _lista = null;
			if(pred == null) {
				_lista = listaDatos;
			} else {
				_lista = listaDatos.FindAll(pred);
			}
			// _lista is captured before any deletion, and each o.Delete goes through
			// DAOExcel.Mission.
			foreach(Mission o in _lista) {
					o.Delete();
			}
		}
		// funciones de busqueda
		// por Id_mission
		public Mission getById_mission(long _Id_mission)
		{
			// Returns the first match in dictionary enumeration order, or null; with several
			// matches, which one comes back is not fixed by Id order.
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Id_mission == _Id_mission) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Id_savegame
		public Mission getById_savegame(long _Id_savegame)
		{
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Id_savegame == _Id_savegame) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Progress
		public Mission getByProgress(long _Progress)
		{
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Progress == _Progress) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Progress_extra
		public Mission getByProgress_extra(long _Progress_extra)
		{
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Progress_extra == _Progress_extra) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Completed
		public Mission getByCompleted(long _Completed)
		{
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Completed == _Completed) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// por Claimed
		public Mission getByClaimed(long _Claimed)
		{
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Claimed == _Claimed) {
					return datoPair.Value;
				}
			}
			return null;
		}
		// fill
		// por Id_mission
		public List<Mission> fillById_mission(long _Id_mission)
		{
			// Collects every match in one pass; an unmatched value gives an empty list, never
			// null.
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Id_mission == _Id_mission) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Id_savegame
		public List<Mission> fillById_savegame(long _Id_savegame)
		{
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Id_savegame == _Id_savegame) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Progress
		public List<Mission> fillByProgress(long _Progress)
		{
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Progress == _Progress) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Progress_extra
		public List<Mission> fillByProgress_extra(long _Progress_extra)
		{
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Progress_extra == _Progress_extra) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Completed
		public List<Mission> fillByCompleted(long _Completed)
		{
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Completed == _Completed) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
		// por Claimed
		public List<Mission> fillByClaimed(long _Claimed)
		{
			List<Mission> lista = new List<Mission>();
			foreach (KeyValuePair<long, Mission> datoPair in datos)
			{
				if(datoPair.Value.Claimed == _Claimed) {
					lista.Add(datoPair.Value);
				}
			}
			return lista;
		}
	}
}
