using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

namespace DAO
{
	/// <summary>
	/// Writable in-memory table of owned decorations, keyed by Id, with a lazily built list cache.
	/// </summary>
	public class Decoration_ownedDAO
	{
        public Dictionary<long, Decoration_owned> datos;
		
		/// <summary>
		/// This flag is static and shared across instances.
		/// </summary>
		public static bool blocked = false;
        public List<Decoration_owned> listaDatos;
        /// <summary>
        /// Función a realizar en el UpdateData
        /// </summary>
		public delegate void UpdateFunction(Decoration_owned obj);
        /// <summary>
        /// ReadOnly table
        /// </summary>
		public const bool isReadOnly = false;
        /// <summary>
        /// Constructor de la clase para inicializar el diccionario
        /// </summary>
        public Decoration_ownedDAO()
        {
            datos = new Dictionary<long, Decoration_owned>();
        }
        /// <summary>
        /// Limpia la tabla de la base de datos
        /// </summary>
		public void clear()
		{
			datos.Clear();
            listaDatos = null;
		}
        /// <summary>
        /// carga una lista de objetos en la base de datos
        /// </summary>
        /// <param name="tabla">Lista de objetos a guardar</param>
		public void load(List<Decoration_owned> tabla)
		{
			// A null list is ignored; each record goes through save, so a record with Id 0 gets
			// the next counter value.
			if (tabla == null)
			{
				return;
			}
			foreach (Decoration_owned p in tabla)
			{
				save(p);
			}
		}
        /// <summary>
        /// The counter starts at 1 and only ever grows, so a deleted Id is not handed out again
        /// during this table's lifetime.
        /// </summary>
        long au = 1;
        private void autoincrement(Decoration_owned o)
        {
            au = o.autoincrement(au);
        }
        /// <summary>
        /// Guarda el objeto en la tabla simulada
        /// </summary>
        public void save(Decoration_owned o)
        {
            autoincrement(o);
            // A record that arrives with an existing Id replaces the stored one.
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Borra el objeto en la tabla simulada
        /// </summary>
        public bool Delete(Decoration_owned o)
        {
            // The key is the record's current Id.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Devuelve el objeto indicado
        /// </summary>
        /// <param name="_pk">ID del objeto</param>
        public Decoration_owned getByid(long _pk)
        {
            Decoration_owned salida = null;
            datos.TryGetValue(_pk, out salida);
            return salida;
        }
        /// <summary>
        ///  Devuelve la lista de todos los objetos de la tabla o LiveTable
        /// </summary>
        public List<Decoration_owned> fill()
        {
            if (listaDatos == null)
            {
                // The list is rebuilt from the dictionary only after a write has discarded it.
                listaDatos = datos.Values.ToList<Decoration_owned>();
            }
            return listaDatos;
        }
        /// <summary>
        /// Devuelve los Ids de la lista filtrada según el predicado
        /// </summary>
        /// <param name="pred">Predicado o condición de filtro</param>
        public List<long> GetIdsList(Predicate<Decoration_owned> pred)
        {
            List<long> salida = new List<long>();
            fill();
            List<Decoration_owned> aux = null;
            if(pred == null) {
                aux = listaDatos;
            }
            else { 
                aux = listaDatos.FindAll(pred);
            }
            foreach (var obj in aux)
            {
                salida.Add(obj.Id);
            }
            return salida;
        }
        /// <summary>
        ///  Devuelve los objetos que cumplen la condición o predicado aplicando orden, shuffle y lal mitación
        /// </summary>
        /// <param name="pred">Predicado o condición de filtro</param>
        /// <param name="comp">Función de comparación para el Sort de los objetos filtrados</param>
        /// <param name="limit">Límite de objetos (-1 no limit)</param>
        /// <param name="isShuffle">Determina si la colección de objetos se ordena aleatoriamente o no </param>
        public List<Decoration_owned> FillData(Predicate<Decoration_owned> pred, Comparison<Decoration_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Decoration_owned> salida = new List<Decoration_owned>();
            if (pred != null)
            {
                fill();
                // A single result with no ordering needs only the first match.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Decoration_owned obj = listaDatos.Find(pred);
                    if (obj != null)
                        salida.Add(obj);
                }
                else
                {
                    salida.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // Results go into a new list so that later sorting or trimming leaves the cache
                // untouched.
                salida.AddRange(fill());
            }
            // When both shuffle and sort are given, only the shuffle is applied.
            if (isShuffle)
            {
                salida.Shuffle<Decoration_owned>();
            }
            else if (comp != null)
            {
                salida.Sort(comp);
            }
            // A limit of zero or less keeps every result.
            if (limit > 0 && limit < salida.Count)
            {
                salida.RemoveRange(limit, salida.Count - limit);
            }
            return salida;
        }       
        /// <summary>
        ///  actualiza los objetos que cumplen la condición o predicado a partir de una función
        /// </summary>
        /// <param name="_updateFunc">Función para actualizar el objeto Decoration_owned</param>
        /// <param name="pred">Funcion filtro que determina que colección de obnjetos actualizar</param>
        public void UpdateData(UpdateFunction _updateFunc,Predicate<Decoration_owned> pred)
        {
            fill();
            List<Decoration_owned> aux = null;
            if (pred == null)
                aux = listaDatos;
            else
            {
                aux = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
                foreach (var obj in aux)
                {
                    _updateFunc(obj);
                }
        }
        /// <summary>
        ///  Elimina los objetos que cumplen la condición o predicado a partir de una función
        /// </summary>
        /// <param name="pred">Funcion filtro que determina que colección de obnjetos borrar</param>
        public void DeleteData(Predicate<Decoration_owned> pred)
        {
            fill();
            List<Decoration_owned> aux = null;
            if (pred == null)
                aux = listaDatos;
            else
            {
                aux = listaDatos.FindAll(pred);
            }
            // The list being walked stays intact while each Delete replaces the cache, so every
            // selected record is removed.
            foreach (var obj in aux)
            {
                obj.Delete();
            }
        }
        /*sets*/
		public Decoration_owned getById_savegame(long _Id_savegame){
			
			// Returns the first record of the save game in dictionary order; use fillById_savegame
			// for all of them.
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Id_savegame == _Id_savegame){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_owned getById_decoration(long _Id_decoration){
			
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Id_decoration == _Id_decoration){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_owned getByPurchasestate(long _Purchasestate){
			
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Purchasestate == _Purchasestate){
					return p.Value;
				}
			}
			return null;
		}

		public List<Decoration_owned> fillById_savegame(long _Id_savegame){
			List<Decoration_owned> salida = new List<Decoration_owned>();
			
			// Returns a new list, which is empty when the save game has no records.
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Id_savegame == _Id_savegame){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_owned> fillById_decoration(long _Id_decoration){
			List<Decoration_owned> salida = new List<Decoration_owned>();
			
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Id_decoration == _Id_decoration){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_owned> fillByPurchasestate(long _Purchasestate){
			List<Decoration_owned> salida = new List<Decoration_owned>();
			
			foreach(KeyValuePair<long, Decoration_owned> p in datos){
				if(p.Value.Purchasestate == _Purchasestate){
					salida.Add(p.Value);
				}
			}
			return salida;
		}

	}
	/// <summary>
	/// Decoration_owneds class to retrieve Decoration_owned objects from the table
	/// </summary>
	public class Decoration_owneds: List<Decoration_owned>
    {
        /// <summary>
        /// Constructor vacío
        /// </summary>
        public Decoration_owneds() : base()
        {
        }
        /// <summary>
        /// Constructor con tamaño inicial dado
        /// </summary>
        public Decoration_owneds(int initsize) : base(initsize)
        {

        }
        /// <summary>
        /// Obtiene todos los objetos de la tabla
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            // This list is a copy of the table's contents and goes stale after writes.
            this.AddRange(DAOExcel.Decoration_owned.fill());
        }
        /// <summary>
        /// Extrae una lista de objetos, que cumplen la condición, ordenados según la función de comparación, con un límite y Shuffle si procede
        /// </summary>
        /// <param name="pred">Predicado con el que se filtran los objetos</param>
        /// <param name="comp">función de comparación para ordenar la lista de objetos, null en caso de no querer ordenarlos</param>
        /// <param name="limit">Número máximo de objetos que interesa retornar, -1 en caso de no tener en cuenta el límite</param>
        /// <param name="isShuffle">Determina si los objetos se retrornan en orden aleatorio o no</param>

        public void FillData(Predicate<Decoration_owned> pred, Comparison<Decoration_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Decoration_owned.FillData(pred, comp, limit, isShuffle));
        }

    }
}
