namespace DAO
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// In-memory table of skills keyed by Id, with a cached list view that is rebuilt lazily after
	/// any change.
	/// </summary>
	public class Youtuber_skillDAO : System.Object
	{
		/// <summary>
		/// Next id to hand out; starts at 1 because 0 marks an unassigned record.
		/// </summary>
		private long au=1;

        public Dictionary<long,Youtuber_skill> datos;

		/// <summary>
		/// los datos transformado de diccionario a lista para poder sacar ordenaciones
		/// </summary>
		public List<Youtuber_skill> listaDatos;

		public static bool blocked=false;

		public const bool isReadOnly=false;

		public Youtuber_skillDAO()
		{
			datos=new Dictionary<long,Youtuber_skill>();
		}

		/// <summary>
		/// borra los datos cargados.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos=null;
		}

		/// <summary>
		/// Carga una lista de elementos ya creados en esta clase.
		/// </summary>
		public void load(List<Youtuber_skill> tabla){
			// A null table is ignored. Records are saved one by one, so ones with Id 0 get fresh
			// ids and the counter rises past any existing ids.
			if(tabla==null)
				return;
			foreach(Youtuber_skill o in tabla){
				save(o);
			}
		}

		/// <summary>
		/// actualiza el autoincremental
		/// </summary>
		private void autoincrement(Youtuber_skill o){
			au=o.autoincrement(au);
		}


		//CONTROLADORES de acceso de datos para las tablas relacionadas directamente con objetos en la BD

		/// <summary>
		/// guarda el objeto en el mapa interno y marca la lista como obsoleta
		/// </summary>
		public void save(Youtuber_skill o)
		{
			// The id must be assigned before it is used as the key; otherwise every new record
			// would go under key 0.
			autoincrement(o);
			// Saving a record with an existing Id replaces the old entry instead of adding a
			// duplicate.
			datos[o.Id]=o;
			listaDatos=null;
		}

		/// <summary>
		/// Borra el registro y marca la lista como obsoleta
		/// </summary>
		public bool Delete(Youtuber_skill o)
		{
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			else{
				return false;
			}
		}

		/// <summary>
		/// Busca y devuelve un objeto según su clave primaria
		/// </summary>
		public Youtuber_skill getByid(long _pk){
			Youtuber_skill o=null;
			datos.TryGetValue(_pk, out o);
			return o;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so callers that change it change the cache
		/// until the next save or Delete.
		/// </summary>
		public List<Youtuber_skill> fill()
		{
			if(listaDatos==null)
				listaDatos=datos.Values.ToList();
			return listaDatos;
		}

		
		/// <summary>
		/// NO CLONA LOS DATOS sino que te da la lista de ids para ir pillando esos IDs
		/// ya según como los vayas eliminando.
		/// </summary>
		public List<long> GetIdsList(Predicate<Youtuber_skill> pred){
			List<long> lista=new List<long>();
			fill();
			
			List<Youtuber_skill> lista2=null;
			if(pred==null){
				lista2=listaDatos;
			}
			else{
				lista2=listaDatos.FindAll(pred);
			}
			
			foreach(Youtuber_skill o in lista2){
				lista.Add(o.Id);
			}
			
			return lista;
		}


		/// <summary>
		/// carga una lista con los datos que coinciden con los criterios de la función Predicate que se pasa como parámetro
		/// </summary>
		public List<Youtuber_skill> FillData(Predicate<Youtuber_skill> pred,Comparison<Youtuber_skill> comp=null,int limit=-1,bool isShuffle=false)
		{
			List<Youtuber_skill> lista=new List<Youtuber_skill>();
			if(pred!=null){
				fill();
				// saldrá la primera
				if(limit==1 && isShuffle==false && comp==null){
					Youtuber_skill o=listaDatos.Find(pred);
					if(o!=null){
						lista.Add(o);
					}
				}
				// saldrán todas las que cumplen la condición
				else{
					lista.AddRange(listaDatos.FindAll(pred));
				}

			}
			else{
				// With no predicate, the cached list is copied into a new one, so the sort,
				// shuffle and trim below never touch the cache.
				lista.AddRange(fill());
			}
			
			// Shuffle takes precedence: when isShuffle is true, comp is ignored.
			if(isShuffle){
				lista.Shuffle();
			}
			else if(comp!=null){
				lista.Sort(comp);
			}

			// A limit of zero or below means no limit.
			if(limit>0 && limit<lista.Count){
				lista.RemoveRange(limit,lista.Count-limit);
			}
			return lista;
        }

		/// <summary>
		/// proceso para actualizar datos que devuelven true en el predicado
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc,Predicate<Youtuber_skill> pred)
		{
			fill();
			List<Youtuber_skill> lista=null;
			if(pred==null){
				lista=listaDatos;
			}
			else{
				lista=listaDatos.FindAll(pred);
			}
			
			if(_updateFunc!=null){
				foreach(Youtuber_skill o in lista){
					_updateFunc(o);
				}
			}
		}

		public delegate void UpdateFunction(Youtuber_skill obj);

		/// <summary>
		/// proceso para borrar datos que devuelven true en el predicado
		/// </summary>
		public void DeleteData(Predicate<Youtuber_skill> pred)
		{
			fill();
			List<Youtuber_skill> lista=null;
			if(pred==null){
				lista=listaDatos;
			}
			else{
				lista=listaDatos.FindAll(pred);
			}
			
			// Each Delete goes through the shared skill table and resets listaDatos. With a null
			// predicate, lista is that same cached list, which stays whole while it is walked
			// because Delete only drops the reference.
			foreach(Youtuber_skill o in lista){
					o.Delete();
			}
		}


		
		/// <summary>
		/// busca darealuna lista con los objetos indicados por Id_youtuber y devuelve el primero
		/// </summary>
		public Youtuber_skill getById_youtuber(long _Id_youtuber){
			// Linear scan; "first" follows the dictionary's enumeration order, which is not
			// guaranteed to be the insertion order.
			foreach(var pair in datos){
					if(pair.Value.Id_youtuber==_Id_youtuber){
						return pair.Value;
					}
			}
			return null;
		}
		
		/// <summary>
		/// busca darealuna lista con los objetos indicados por Skill_type y devuelve el primero
		/// </summary>
		public Youtuber_skill getBySkill_type(long _Skill_type){
			foreach(var pair in datos){
					if(pair.Value.Skill_type==_Skill_type){
						return pair.Value;
					}
			}
			return null;
		}
		
		/// <summary>
		/// busca darealuna lista con los objetos indicados por Skill_amount y devuelve el primero
		/// </summary>
		public Youtuber_skill getBySkill_amount(float _Skill_amount){
			foreach(var pair in datos){
					// Exact float equality, so values that differ only by rounding will not match.
					if(pair.Value.Skill_amount==_Skill_amount){
						return pair.Value;
					}
			}
			return null;
		}
		
		/// <summary>
		/// busca darealuna lista con los objetos indicados por Skill_cap y devuelve el primero
		/// </summary>
		public Youtuber_skill getBySkill_cap(long _Skill_cap){
			foreach(var pair in datos){
					if(pair.Value.Skill_cap==_Skill_cap){
						return pair.Value;
					}
			}
			return null;
		}


		/// <summary>
		/// busca una lista con los objetos indicados por Id_youtuber
		/// </summary>
		public List<Youtuber_skill> fillById_youtuber(long _Id_youtuber){
			List<Youtuber_skill> lista=new List<Youtuber_skill>();
			foreach(var pair in datos){
					if(pair.Value.Id_youtuber==_Id_youtuber){
						lista.Add(pair.Value);
					}
			}
			return lista;
		}
		
		/// <summary>
		/// busca una lista con los objetos indicados por Skill_type
		/// </summary>
		public List<Youtuber_skill> fillBySkill_type(long _Skill_type){
			List<Youtuber_skill> lista=new List<Youtuber_skill>();
			foreach(var pair in datos){
					if(pair.Value.Skill_type==_Skill_type){
						lista.Add(pair.Value);
					}
			}
			return lista;
		}
		
		/// <summary>
		/// busca una lista con los objetos indicados por Skill_amount
		/// </summary>
		public List<Youtuber_skill> fillBySkill_amount(float _Skill_amount){
			List<Youtuber_skill> lista=new List<Youtuber_skill>();
			foreach(var pair in datos){
					if(pair.Value.Skill_amount==_Skill_amount){
						lista.Add(pair.Value);
					}
			}
			return lista;
		}
		
		/// <summary>
		/// busca una lista con los objetos indicados por Skill_cap
		/// </summary>
		public List<Youtuber_skill> fillBySkill_cap(long _Skill_cap){
			List<Youtuber_skill> lista=new List<Youtuber_skill>();
			foreach(var pair in datos){
					if(pair.Value.Skill_cap==_Skill_cap){
						lista.Add(pair.Value);
					}
			}
			return lista;
		}
	}
}
