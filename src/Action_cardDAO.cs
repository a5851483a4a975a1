namespace DAO
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Mesa DAO que sirve como gestor del tipo de datos que contiene. Permite centralizar las consultas y como DictionarioPersistente para el gestor <see cref="ManagerDAO"/>.
    /// </summary>

	public class Action_cardDAO
	{

        /// <summary>
        /// Diccionario con los datos que contiene, indexados por el campo <see cref="Action_card.Id"/>
        /// </summary>
        public Dictionary<long, Action_card> datos;
        public List<Action_card> listaDatos;

        /// <summary>
        /// Only a constant; none of the methods shown here check it.
        /// </summary>
        public const bool isReadOnly = true;

        public static bool blocked = false;

        /// <summary>
        /// variable secuencial interna para inserción de nuevos datos en la mesa cuando no se provee clave primaria.
        /// </summary>
        private long au = 1; 

        public Action_cardDAO()
		{
            // listaDatos starts null and is built lazily by fill.
            datos = new Dictionary<long, Action_card>();
		}

        /// <summary>
        /// Limpia los datos de la mesa
        /// </summary>
		public void clear()
		{
			datos.Clear ();
            // Null marks the cached list stale so the next fill rebuilds it from datos.
            listaDatos = null;
        }


        /// <summary>
        /// Carga datos en la mesa desde la lista <param name="tabla"/> proporcionada.
        /// </summary>
        public void load(List<Action_card> tabla)
        {
            // A null list is ignored; records go through save, so ids of 0 are numbered and
            // repeated ids replace earlier records.
            if (tabla == null) return;
            foreach (Action_card o in tabla)
                save(o);
        }


        private void autoincrement(Action_card o){
			au = o.autoincrement (au);
		}

        /// <summary>
        /// Tienes este métodos por compatibilidad en caso de querer implemetar en el futuro una mesa persistente.  En este caso solo añade en la mesa de datos.
        /// </summary>
        public void save(Action_card o){
			// Ids must be settled before use as the key; a record with id 0 would otherwise land
			// under key 0.
			autoincrement (o);
			// The indexer overwrites an existing record with the same id instead of throwing.
			datos [o.Id] = o;
            // Every change to datos drops the cache so fill does not return a stale list.
            listaDatos = null;

        }
		public bool Delete(Action_card o)
		{
			// Lookup is by id only, so any record with the same id is removed, not just this
			// instance.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
	            listaDatos = null;
                return true;
			} else
				return false;
		}
        
      /// <summary>
      /// Busca <see cref="Action_card"/> que contiene el valor buscado en el campo  <see cref="Action_card.Id"/>
      /// </summary>
		public Action_card getByid(long _pk)
		{
			Action_card o = null;
            datos.TryGetValue(_pk, out o);
            return o;
		}

        /// <summary>
        /// Interfaz de la DAO de la tabla de lectura exclusivamente
        /// </summary>
        public List<Action_card> fill()
        {
            // The cached list is shared and returned directly; callers that modify it affect every
            // later query until the next save or delete.
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// Obtiene la lista de claves primarias (Id) que cumplen el predicado. Si el predicado es nulo las devuelve todas 
        /// </summary>
        public List<long> GetIdsList(Predicate<Action_card> pred)
        {
            List<long> l = new List<long>();
            fill();
            List<Action_card> v = null;
            // With no predicate the cached list itself is iterated.
            if (pred == null)
                v = listaDatos;
            else
                v = listaDatos.FindAll(pred);
			foreach (Action_card o in v) l.Add(o.Id);

            return l;
        }

        /// <summary>
        /// Recupera una lista de objetos tabla  <see cref="Action_card"/> que cumple el predicado <paramref name="pred"/>, con la posibilidad de establecer un orden del resultado con el parámetro <paramref name="comp"/>,
        /// un número máximo de elementos <paramref name="limit"/>, y finalmente una última forma de obtener el mismo número de resultados con un muestreo aleatorio 
        /// <paramref name="isShuffle"/>
        /// </summary>
        public List<Action_card> FillData(Predicate<Action_card> pred, Comparison<Action_card> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Action_card> l = new List<Action_card>();

            if (pred != null)
            {
                fill();
                // With a single result, no sort and no shuffle, Find stops at the first match
                // instead of scanning everything.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Action_card o = listaDatos.Find(pred);
                    if (o != null) l.Add(o);
                }
                else
                    l.AddRange(listaDatos.FindAll(pred));
            }
            else
                l.AddRange(fill());

            // Shuffle wins over comp: when both are given the result is not sorted.
            if (isShuffle)
                l.Shuffle();
            else if (comp != null)
                l.Sort(comp);

            // A limit of 0 or below means no limit; the cut happens after shuffle or sort, giving
            // a random or top subset.
            if (limit > 0 && limit < l.Count)
            {
                l.RemoveRange(limit, l.Count - limit);
            }
            return l;
        }

        public delegate void UpdateFunction(Action_card obj);

        /// <summary>
        /// Actualiza los datos en los objetos del predicado
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Action_card> pred)
		{
			fill ();
			List<Action_card> l = null;
			if (pred == null)
				l = listaDatos;
			else
				l = listaDatos.FindAll (pred);
            if (_updateFunc != null)
            {
                foreach (Action_card o in l)
                {
                    _updateFunc(o);
                }
            }
		}

		/// <summary>
		/// Borra los datos de la mesa que cumplen el predicado
		/// </summary>
		public void DeleteData(Predicate<Action_card> pred)
		{
			// Each Delete clears listaDatos, but the loop keeps its own reference to the list
			// taken here, so iteration is not disturbed.
			fill ();
			List<Action_card> l = null;
			if (pred == null)
				l = listaDatos;
			else
				l = listaDatos.FindAll (pred);			
			foreach (Action_card o in l)
                o.Delete();
        }


        /// <summary>
        /// Returns the first match in dictionary order, which is not guaranteed to be any
        /// particular record when several match; null if none.
        /// </summary>
        public Action_card getByTitle(string _Title)
	    {
			foreach (var item in datos)
				if(item.Value.Title == _Title)
					return item.Value;
            return null;
	    }

	    public Action_card getByChannel_type(long _Channel_type)
	    {
			foreach (var item in datos)
				if(item.Value.Channel_type == _Channel_type)
					return item.Value;
            return null;
	    }

	    public Action_card getBySection(long _Section)
	    {
			foreach (var item in datos)
				if(item.Value.Section == _Section)
					return item.Value;
            return null;
	    }

        public Action_card getByTarget_age(long _Target_age)
	    {
			foreach (var item in datos)
				if(item.Value.Target_age == _Target_age)
					return item.Value;
            return null;
	    }

        public Action_card getByTarget_gender(long _Target_gender)
	    {
			foreach (var item in datos)
				if(item.Value.Target_gender == _Target_gender)
					return item.Value;
            return null;
	    }

        public Action_card getByTarget_tone(long _Target_tone)
	    {
			foreach (var item in datos)
				if(item.Value.Target_tone == _Target_tone)
					return item.Value;
            return null;
	    }

        public Action_card getByTarget_style(long _Target_style)
	    {
			foreach (var item in datos)
				if(item.Value.Target_style == _Target_style)
					return item.Value;
            return null;
	    }

        public Action_card getBySkill(long _Skill)
	    {
			foreach (var item in datos)
				if(item.Value.Skill == _Skill)
					return item.Value;
            return null;
	    }

        public Action_card getBySkill_points(long _Skill_points)
	    {
			foreach (var item in datos)
				if(item.Value.Skill_points == _Skill_points)
					return item.Value;
            return null;
	    }

        public Action_card getBySkill2(long _Skill2)
	    {
			foreach (var item in datos)
				if(item.Value.Skill2 == _Skill2)
					return item.Value;
            return null;
	    }

        public Action_card getBySkill2_points(long _Skill2_points)
	    {
			foreach (var item in datos)
				if(item.Value.Skill2_points == _Skill2_points)
					return item.Value;
            return null;
	    }

        public Action_card getByEnergy_cost(long _Energy_cost)
	    {
			foreach (var item in datos)
				if(item.Value.Energy_cost == _Energy_cost)
					return item.Value;
            return null;
	    }

        public Action_card getByMin_level(long _Min_level)
	    {
			foreach (var item in datos)
				if(item.Value.Min_level == _Min_level)
					return item.Value;
            return null;
	    }

        public Action_card getByCopyright(long _Copyright)
	    {
			foreach (var item in datos)
				if(item.Value.Copyright == _Copyright)
					return item.Value;
            return null;
	    }

	    /// <summary>
	    /// Scans every record; an empty list means no match.
	    /// </summary>
	    public List<Action_card> fillByTitle(string _Title)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Title == _Title)
					l.Add(item.Value);
            return l;
	    }

	    public List<Action_card> fillByChannel_type(long _Channel_type)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Channel_type == _Channel_type)
					l.Add(item.Value);
            return l;
	    }

	    public List<Action_card> fillBySection(long _Section)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Section == _Section)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByTarget_age(long _Target_age)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Target_age == _Target_age)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByTarget_gender(long _Target_gender)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Target_gender == _Target_gender)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByTarget_tone(long _Target_tone)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Target_tone == _Target_tone)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByTarget_style(long _Target_style)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Target_style == _Target_style)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillBySkill(long _Skill)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Skill == _Skill)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillBySkill_points(long _Skill_points)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Skill_points == _Skill_points)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillBySkill2(long _Skill2)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Skill2 == _Skill2)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillBySkill2_points(long _Skill2_points)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Skill2_points == _Skill2_points)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByEnergy_cost(long _Energy_cost)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Energy_cost == _Energy_cost)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByMin_level(long _Min_level)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Min_level == _Min_level)
					l.Add(item.Value);
            return l;
	    }

        public List<Action_card> fillByCopyright(long _Copyright)
	    {
            List<Action_card> l = new List<Action_card>();
			foreach (var item in datos)
				if(item.Value.Copyright == _Copyright)
					l.Add(item.Value);
            return l;
	    }
	}
}
