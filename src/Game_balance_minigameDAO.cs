/*
 * Keeps Game_balance_minigame rows in memory, keyed by their string Id, with a cached list for
 * queries that save, Delete and clear reset. After load stores every row, it looks up sixteen
 * fixed ids and keeps those rows in public fields, so callers can reach the music and cooking mark
 * rows without a dictionary lookup. FillData, GetIdsList, UpdateData and DeleteData filter the
 * cached list, while the getBy and fillBy lookups scan the dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/// <summary>
    /// Autogenerate a Data Access Object connection to Mono, from MS access database or any length/width table.
	/// also this script add All methodes for each column with UPDATE DELETEALL and SELECT search criteria
	/// 
	/// Mono C# DAO Excel Generator 
	/// Code Compatible with Unity http://unity3d.com/
	/// </summary>
	///
	/// tabla Game_balance_minigame: timeMinijuego y puntuaciones máximas por minijuego para poder hacer el escalado de
    /// calificación por rendimiento
    /// 
	///
	/// columnIndex	columnName           typeof(DataType)   notNULL? primaryKey?
    /// 0           Id                   String/string      X       X
    /// 1           Value                Int64/long                 
    /// 2           Descripcion          String/string              
    ///
    public class Game_balance_minigameDAO
    {        
		/// <summary>
		/// Each of these fields holds the row stored under the id spelled like the field's name and
		/// is set only in load; it is null when that id was not loaded, and clear does not reset
		/// it.
		/// </summary>
		public Game_balance_minigame music_ConcertMark_F;
		public Game_balance_minigame music_ConcertMark_E;
		public Game_balance_minigame music_ConcertMark_D;
		public Game_balance_minigame music_ConcertMark_C;
		public Game_balance_minigame music_ConcertMark_B;
		public Game_balance_minigame music_ConcertMark_A;
		public Game_balance_minigame music_ConcertMark_S;
		public Game_balance_minigame music_ConcertMark_SS;
		public Game_balance_minigame cooking_MasterChefMark_F;
		public Game_balance_minigame cooking_MasterChefMark_E;
		public Game_balance_minigame cooking_MasterChefMark_D;
		public Game_balance_minigame cooking_MasterChefMark_C;
		public Game_balance_minigame cooking_MasterChefMark_B;
		public Game_balance_minigame cooking_MasterChefMark_A;
		public Game_balance_minigame cooking_MasterChefMark_S;
		public Game_balance_minigame cooking_MasterChefMark_SS;
		public delegate void UpdateFunction (Game_balance_minigame obj);

		public static bool blocked = false;
		// GENERATED CODE
        //Variables para búsqueda por colecciones en memoria de velocidad constante el acceso a memoria
		public Dictionary<string, Game_balance_minigame> datos;
        /// <summary>
        /// Cached copy of datos.Values; null means stale, and fill rebuilds it on next use.
        /// </summary>
        public List<Game_balance_minigame> listaDatos;
        public const bool isReadOnly = true;

        long au = 1;

		#region Constructor
        public Game_balance_minigameDAO()
        {
			datos = new Dictionary<string, Game_balance_minigame>();
		}
		#endregion
		
		#region static operations
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored and leaves the named fields as they were. The named lookups run
		/// only after every row is saved, so row order does not matter; when two rows share an id,
		/// the later one is the one referenced.
		/// </summary>
		public void load(List<Game_balance_minigame> tabla)
		{
			if (tabla == null) 
				return;
			foreach(Game_balance_minigame o in tabla)
			{
				save(o);
			}
			//metodo -1 para construir y hacer referencias fast en objetos constantes.
			music_ConcertMark_F = getByid("music_ConcertMark_F");
			music_ConcertMark_E = getByid("music_ConcertMark_E");
			music_ConcertMark_D = getByid("music_ConcertMark_D");
			music_ConcertMark_C = getByid("music_ConcertMark_C");
			music_ConcertMark_B = getByid("music_ConcertMark_B");
			music_ConcertMark_A = getByid("music_ConcertMark_A");
			music_ConcertMark_S = getByid("music_ConcertMark_S");
			music_ConcertMark_SS = getByid("music_ConcertMark_SS");
			cooking_MasterChefMark_F = getByid("cooking_MasterChefMark_F");
			cooking_MasterChefMark_E = getByid("cooking_MasterChefMark_E");
			cooking_MasterChefMark_D = getByid("cooking_MasterChefMark_D");
			cooking_MasterChefMark_C = getByid("cooking_MasterChefMark_C");
			cooking_MasterChefMark_B = getByid("cooking_MasterChefMark_B");
			cooking_MasterChefMark_A = getByid("cooking_MasterChefMark_A");
			cooking_MasterChefMark_S = getByid("cooking_MasterChefMark_S");
			cooking_MasterChefMark_SS = getByid("cooking_MasterChefMark_SS");
		}
		
		#endregion

		/// <summary>
		/// Does nothing, since ids are strings read from the data rather than numbers to hand out.
		/// </summary>
		void autoincrement(Game_balance_minigame o)
		{
        }

		// GENERATED CODE
        public void save(Game_balance_minigame o)
        {
			autoincrement (o);
			
			// A null Id makes the dictionary throw ArgumentNullException, and an Id already
			// present is overwritten.
			datos[o.Id] = o;
			//fuerzo al fill para regenerarlo, ya que se ha actualizado datos
			listaDatos = null;
        }
                
        // GENERATED CODE
        public bool Delete(Game_balance_minigame o)
        {
            // Removes whichever row is stored under o.Id and returns false when that key is
            // absent.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                //fuerzo al fill para regenerarlo, ya que se ha actualizado datos
                listaDatos = null;
                return true;
            }
            else
                return false;
        }


        // GENERATED CODE
        public Game_balance_minigame getByid(string _pk)
        {
            Game_balance_minigame obj = null;
            // Returns null for a missing id, which is how a named field in load ends up null.
            datos.TryGetValue(_pk, out obj);
            return obj;
        }




		#region selects

        // GENERATED CODE
        public List<Game_balance_minigame> fill()
        {
            // Returns the cached list itself, shared by callers until the next change; its order
            // follows the dictionary and is not defined.
            if (this.listaDatos == null)
                this.listaDatos = datos.Values.ToList<Game_balance_minigame>();
            return this.listaDatos;
		}

        // GENERATED CODE
        public List<string> GetIdsList(Predicate<Game_balance_minigame> pred)
        {
            var _IdsList = new List<string>();
            this.fill();
            List<Game_balance_minigame> filters = null;
            if (pred == null)
                filters = this.listaDatos;
            else
                filters = this.listaDatos.FindAll(pred);
            foreach (Game_balance_minigame obj in filters)
                _IdsList.Add(obj.Id);
            return _IdsList;
        }

        // GENERATED CODE
        public List<Game_balance_minigame> FillData(Predicate<Game_balance_minigame> pred, Comparison<Game_balance_minigame> comp=null, int limit=-1, bool isShuffle = false)
        {
            var _datos = new List<Game_balance_minigame>();
            if (pred != null)
            {
                this.fill();
                                // Only when limit is 1, with no shuffle and no comparison, does
                                // Find return the first match without scanning the rest.
                                if (limit == 1 && !isShuffle && comp == null)
                {
                    var obj = this.listaDatos.Find(pred);
                    if(obj != null)
                        _datos.Add(obj);
                }
                else
                {
                    _datos.AddRange(this.listaDatos.FindAll(pred));
                }
            }
            else
                _datos.AddRange(this.fill());
            // When isShuffle is set, comp is ignored.
            if (isShuffle)
                _datos.Shuffle ();
            else if(comp!=null)
                _datos.Sort(comp);
            // A limit of 0 or less keeps everything; otherwise only the first limit entries
            // survive, so 5 matches with limit 2 keep 2.
            if (limit >= 1 && limit < _datos.Count)
                _datos.RemoveRange(limit, _datos.Count - limit);
            return _datos;
		}

        // GENERATED CODE
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Game_balance_minigame> pred)
        {
			// Changes are made in place without saving again, so the dictionary keys and cached
			// list stay as they were.
			this.fill();
			//solo los filtrados
			List<Game_balance_minigame> filters = null;
			if (pred == null)
				filters = this.listaDatos;
			else
				filters = this.listaDatos.FindAll(pred);
			
			if (_updateFunc != null)
			{
				foreach (Game_balance_minigame obj in filters)
				{
					_updateFunc(obj);
				}
			}
		}
		
        // GENERATED CODE
        public void DeleteData(Predicate<Game_balance_minigame> pred)
        {
            this.fill();
			//solo los filtrados
			List<Game_balance_minigame> filters = null;
			if (pred == null)
				filters = this.listaDatos;
			else
				filters = this.listaDatos.FindAll(pred);
			// Looping over the list instead of datos keeps removals from datos from disturbing the
			// loop; each obj.Delete call goes through DAOExcel.Game_balance_minigame.
			foreach(Game_balance_minigame obj in filters)
			{
				obj.Delete();
			}
		}

        // GENERATED CODE
        public Game_balance_minigame getByValue(long _Value)
        {
            // Returns the first row with this Value in dictionary order, or null; when several
            // rows share the value, which one comes back is not defined.
            foreach (KeyValuePair<string, Game_balance_minigame> obj in this.datos)
            {
                if (obj.Value.Value == _Value)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public Game_balance_minigame getByDescripcion(string _Descripcion)
        {
            foreach (KeyValuePair<string, Game_balance_minigame> obj in this.datos)
            {
                // String == compares contents ordinally, and a null argument matches only rows
                // whose Descripcion is null.
                if (obj.Value.Descripcion == _Descripcion)
                    return obj.Value;
            }
            return null;
        }

        // GENERATED CODE
        public List<Game_balance_minigame> fillByValue(long _Value)
        {
            // Gathers all matching rows into a new list, empty when none match; fillByDescripcion
            // below does the same by description.
            var _datos = new List<Game_balance_minigame>();
            foreach (KeyValuePair<string, Game_balance_minigame> obj in this.datos)
            {
                if (obj.Value.Value == _Value)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }

        // GENERATED CODE
        public List<Game_balance_minigame> fillByDescripcion(string _Descripcion)
        {
            var _datos = new List<Game_balance_minigame>();
            foreach (KeyValuePair<string, Game_balance_minigame> obj in this.datos)
            {
                if (obj.Value.Descripcion == _Descripcion)
                    _datos.Add(obj.Value);
            }
            return _datos;
        }
		#endregion
        
    }
}
