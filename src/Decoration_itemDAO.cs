using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

namespace DAO
{
	/// <summary>
	/// In-memory table of decorations for sale, keyed by Id, with a list view of its values built
	/// lazily.
	/// </summary>
	public class Decoration_itemDAO
	{
        public Dictionary<long, Decoration_item> datos;
		
		/// <summary>
		/// This flag is static, so it is shared by every instance of this table.
		/// </summary>
		public static bool blocked = false;
        /// <summary>
        /// The cached list is null whenever the dictionary changes and is rebuilt by fill on the
        /// next read.
        /// </summary>
        public List<Decoration_item> listaDatos;
        /// <summary>
        /// Función a realizar en el UpdateData
        /// </summary>
		public delegate void UpdateFunction(Decoration_item obj);
        /// <summary>
        /// ReadOnly table
        /// </summary>
		public const bool isReadOnly = true;
        /// <summary>
        /// Constructor de la clase para inicializar el diccionario
        /// </summary>
        public Decoration_itemDAO()
        {
            datos = new Dictionary<long, Decoration_item>();
        }
        /// <summary>
        /// Limpia la tabla de la base de datos
        /// </summary>
		public void clear()
		{
			datos.Clear();
            // The cached list is dropped together with the dictionary so that fill cannot return
            // removed records.
            listaDatos = null;
		}
        /// <summary>
        /// carga una lista de objetos en la base de datos
        /// </summary>
        /// <param name="tabla">Lista de objetos a guardar</param>
		public void load(List<Decoration_item> tabla)
		{
			// A null list loads nothing, and each record goes through save, so Ids are assigned
			// the same way as for single saves.
			if (tabla == null)
			{
				return;
			}
			foreach (Decoration_item p in tabla)
			{
				save(p);
			}
		}
        /// <summary>
        /// Next free Id; it starts at 1 so that 0 keeps meaning unassigned.
        /// </summary>
        long au = 1;
        private void autoincrement(Decoration_item o)
        {
            au = o.autoincrement(au);
        }
        /// <summary>
        /// Guarda el objeto en la tabla simulada
        /// </summary>
        public void save(Decoration_item o)
        {
            autoincrement(o);
            // Ids must be assigned before the record is stored; a record whose Id is already
            // present replaces the old entry.
            datos[o.Id] = o;
            // Every write drops the cached list so that the next fill sees the change.
            listaDatos = null;
        }
        /// <summary>
        /// Borra el objeto en la tabla simulada
        /// </summary>
        public bool Delete(Decoration_item o)
        {
            // Deletion goes by Id alone, so any object carrying that Id removes the stored record;
            // a missing Id returns false and leaves the cache alone.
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
        public Decoration_item getByid(long _pk)
        {
            Decoration_item salida = null;
            // TryGetValue leaves the output null when the Id is absent, so an unknown Id gives
            // null and never throws.
            datos.TryGetValue(_pk, out salida);
            return salida;
        }
        /// <summary>
        ///  Devuelve la lista de todos los objetos de la tabla o LiveTable
        /// </summary>
        public List<Decoration_item> fill()
        {
            if (listaDatos == null)
            {
                // The list is a snapshot of the dictionary values; its order follows the
                // dictionary's enumeration, not the Ids.
                listaDatos = datos.Values.ToList<Decoration_item>();
            }
            return listaDatos;
        }
        /// <summary>
        /// Devuelve los Ids de la lista filtrada según el predicado
        /// </summary>
        /// <param name="pred">Predicado o condición de filtro</param>
        public List<long> GetIdsList(Predicate<Decoration_item> pred)
        {
            List<long> salida = new List<long>();
            fill();
            List<Decoration_item> aux = null;
            if(pred == null) {
                // With no predicate the cached list itself is iterated, and every Id is returned.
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
        public List<Decoration_item> FillData(Predicate<Decoration_item> pred, Comparison<Decoration_item> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Decoration_item> salida = new List<Decoration_item>();
            if (pred != null)
            {
                fill();
                // With a limit of one and no sort or shuffle, only the first match is needed, so
                // Find stops early instead of scanning the whole list.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Decoration_item obj = listaDatos.Find(pred);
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
                // A new list is always filled so that sort, shuffle and trim never reorder or
                // shorten the shared cache.
                salida.AddRange(fill());
            }
            // Shuffle takes priority; when both are given, the comparison is ignored.
            if (isShuffle)
            {
                salida.Shuffle<Decoration_item>();
            }
            else if (comp != null)
            {
                salida.Sort(comp);
            }
            // Zero or negative limits mean no limit; for example, 8 results with limit 3 keep the
            // first 3.
            if (limit > 0 && limit < salida.Count)
            {
                salida.RemoveRange(limit, salida.Count - limit);
            }
            return salida;
        }       
        /// <summary>
        ///  actualiza los objetos que cumplen la condición o predicado a partir de una función
        /// </summary>
        /// <param name="_updateFunc">Función para actualizar el objeto Decoration_item</param>
        /// <param name="pred">Funcion filtro que determina que colección de obnjetos actualizar</param>
        public void UpdateData(UpdateFunction _updateFunc,Predicate<Decoration_item> pred)
        {
            fill();
            List<Decoration_item> aux = null;
            if (pred == null)
                aux = listaDatos;
            else
            {
                aux = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
                foreach (var obj in aux)
                {
                    // The update function changes the stored objects in place, and nothing is
                    // saved back afterwards.
                    _updateFunc(obj);
                }
        }
        /// <summary>
        ///  Elimina los objetos que cumplen la condición o predicado a partir de una función
        /// </summary>
        /// <param name="pred">Funcion filtro que determina que colección de obnjetos borrar</param>
        public void DeleteData(Predicate<Decoration_item> pred)
        {
            fill();
            List<Decoration_item> aux = null;
            // When no predicate is given, every record is deleted.
            if (pred == null)
                aux = listaDatos;
            else
            {
                aux = listaDatos.FindAll(pred);
            }
            foreach (var obj in aux)
            {
                // Each Delete drops the cache, but iteration continues over the list captured
                // before the loop, so removals do not disturb the walk.
                obj.Delete();
            }
        }
        /*sets*/
		public Decoration_item getByPrice(float _Price){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				// Floats are compared for exact equality, so a price parsed with rounding may not
				// match.
				if(p.Value.Price == _Price){
					// Returns the first match in dictionary enumeration order, or null when
					// nothing matches.
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByLevel(long _Level){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Level == _Level){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByReward_motivation(long _Reward_motivation){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Reward_motivation == _Reward_motivation){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByReward_social(long _Reward_social){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Reward_social == _Reward_social){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByNum_house(long _Num_house){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Num_house == _Num_house){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByImage_path(string _Image_path){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				// Strings are compared by value, and null matches a record whose path was never
				// set.
				if(p.Value.Image_path == _Image_path){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByBuy_location(long _Buy_location){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Buy_location == _Buy_location){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getByPrefab(string _Prefab){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Prefab == _Prefab){
					return p.Value;
				}
			}
			return null;
		}
		public Decoration_item getBySeason(long _Season){
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Season == _Season){
					return p.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Each fillBy call scans the whole dictionary and returns a new list that is empty when
		/// nothing matches.
		/// </summary>
		public List<Decoration_item> fillByPrice(float _Price){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Price == _Price){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByLevel(long _Level){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Level == _Level){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByReward_motivation(long _Reward_motivation){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Reward_motivation == _Reward_motivation){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByReward_social(long _Reward_social){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Reward_social == _Reward_social){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByNum_house(long _Num_house){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Num_house == _Num_house){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByImage_path(string _Image_path){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Image_path == _Image_path){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByBuy_location(long _Buy_location){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Buy_location == _Buy_location){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillByPrefab(string _Prefab){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Prefab == _Prefab){
					salida.Add(p.Value);
				}
			}
			return salida;
		}
		public List<Decoration_item> fillBySeason(long _Season){
			List<Decoration_item> salida = new List<Decoration_item>();
			
			foreach(KeyValuePair<long, Decoration_item> p in datos){
				if(p.Value.Season == _Season){
					salida.Add(p.Value);
				}
			}
			return salida;
		}

	}
	/// <summary>
	/// Decoration_items class to retrieve Decoration_item objects from the table
	/// </summary>
	public class Decoration_items: List<Decoration_item>
    {
        /// <summary>
        /// Constructor vacío
        /// </summary>
        public Decoration_items() : base()
        {
        }
        /// <summary>
        /// Constructor con tamaño inicial dado
        /// </summary>
        public Decoration_items(int initsize) : base(initsize)
        {

        }
        /// <summary>
        /// Obtiene todos los objetos de la tabla
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            // This list is a copy of the table's contents, and it reflects changes only when
            // GetAll runs again.
            this.AddRange(DAOExcel.Decoration_item.fill());
        }
        /// <summary>
        /// Extrae una lista de objetos, que cumplen la condición, ordenados según la función de comparación, con un límite y Shuffle si procede
        /// </summary>
        /// <param name="pred">Predicado con el que se filtran los objetos</param>
        /// <param name="comp">función de comparación para ordenar la lista de objetos, null en caso de no querer ordenarlos</param>
        /// <param name="limit">Número máximo de objetos que interesa retornar, -1 en caso de no tener en cuenta el límite</param>
        /// <param name="isShuffle">Determina si los objetos se retrornan en orden aleatorio o no</param>

        public void FillData(Predicate<Decoration_item> pred, Comparison<Decoration_item> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            // Same filter, sort, shuffle and limit rules as the table's FillData; earlier contents
            // are discarded first.
            this.AddRange(DAOExcel.Decoration_item.FillData(pred, comp, limit, isShuffle));
        }

    }
}
