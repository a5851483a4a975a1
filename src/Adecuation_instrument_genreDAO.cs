namespace DAO
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Mesa DAO que sirve como gestor del tipo de datos que contiene. Permite centralizar las consultas y como DictionarioPersistente para el gestor <see cref="ManagerDAO"/>.
    /// </summary>

	public class Adecuation_instrument_genreDAO
	{

        /// <summary>
        /// Diccionario con los datos que contiene, indexados por el campo <see cref="Adecuation_instrument_genre.Id"/>
        /// </summary>
        public Dictionary<long, Adecuation_instrument_genre> datos;
        public List<Adecuation_instrument_genre> listaDatos;

        public const bool isReadOnly = true;

        public static bool blocked = false;

        /// <summary>
        /// variable secuencial interna para inserción de nuevos datos en la mesa cuando no se provee clave primaria.
        /// </summary>
        private long au = 1; 

        public Adecuation_instrument_genreDAO()
		{
            // listaDatos stays null until fill first builds it.
            datos = new Dictionary<long, Adecuation_instrument_genre>();
		}

        /// <summary>
        /// Limpia los datos de la mesa
        /// </summary>
		public void clear()
		{
			datos.Clear ();
            listaDatos = null;
        }


        /// <summary>
        /// Carga datos en la mesa desde la lista <param name="tabla"/> proporcionada.
        /// </summary>
        public void load(List<Adecuation_instrument_genre> tabla)
        {
            // Null is ignored; each record is numbered by save and a repeated id replaces the
            // earlier record.
            if (tabla == null) return;
            foreach (Adecuation_instrument_genre o in tabla)
                save(o);
        }


        private void autoincrement(Adecuation_instrument_genre o){
			au = o.autoincrement (au);
		}

        /// <summary>
        /// Tienes este métodos por compatibilidad en caso de querer implemetar en el futuro una mesa persistente.  En este caso solo añade en la mesa de datos.
        /// </summary>
        public void save(Adecuation_instrument_genre o){
			autoincrement (o);
			// Ids are settled first so a record with id 0 is not stored under key 0.
			datos [o.Id] = o;
            // Drops the cached list so fill rebuilds it after the change.
            listaDatos = null;

        }
		public bool Delete(Adecuation_instrument_genre o)
		{
			// Removal is by id, so another instance with the same id is removed too.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
	            listaDatos = null;
                return true;
			} else
				return false;
		}
        
      /// <summary>
      /// Busca <see cref="Adecuation_instrument_genre"/> que contiene el valor buscado en el campo  <see cref="Adecuation_instrument_genre.Id"/>
      /// </summary>
		public Adecuation_instrument_genre getByid(long _pk)
		{
			Adecuation_instrument_genre o = null;
            datos.TryGetValue(_pk, out o);
            return o;
		}

        /// <summary>
        /// Interfaz de la DAO de la tabla de lectura exclusivamente
        /// </summary>
        public List<Adecuation_instrument_genre> fill()
        {
            // The returned list is the shared cache, not a copy.
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// Obtiene la lista de claves primarias (Id) que cumplen el predicado. Si el predicado es nulo las devuelve todas 
        /// </summary>
        public List<long> GetIdsList(Predicate<Adecuation_instrument_genre> pred)
        {
            List<long> l = new List<long>();
            fill();
            List<Adecuation_instrument_genre> v = null;
            if (pred == null)
                v = listaDatos;
            else
                v = listaDatos.FindAll(pred);
			foreach (Adecuation_instrument_genre o in v) l.Add(o.Id);

            return l;
        }

        /// <summary>
        /// Recupera una lista de objetos tabla  <see cref="Adecuation_instrument_genre"/> que cumple el predicado <paramref name="pred"/>, con la posibilidad de establecer un orden del resultado con el parámetro <paramref name="comp"/>,
        /// un número máximo de elementos <paramref name="limit"/>, y finalmente una última forma de obtener el mismo número de resultados con un muestreo aleatorio 
        /// <paramref name="isShuffle"/>
        /// </summary>
        public List<Adecuation_instrument_genre> FillData(Predicate<Adecuation_instrument_genre> pred, Comparison<Adecuation_instrument_genre> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Adecuation_instrument_genre> l = new List<Adecuation_instrument_genre>();

            if (pred != null)
            {
                fill();
                // With one result, no sort and no shuffle, Find avoids a full scan.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Adecuation_instrument_genre o = listaDatos.Find(pred);
                    if (o != null) l.Add(o);
                }
                else
                    l.AddRange(listaDatos.FindAll(pred));
            }
            else
                l.AddRange(fill());

            // Shuffle takes precedence; comp is ignored when shuffling.
            if (isShuffle)
                l.Shuffle();
            else if (comp != null)
                l.Sort(comp);

            // Limits of 0 or below keep everything; trimming comes after ordering.
            if (limit > 0 && limit < l.Count)
            {
                l.RemoveRange(limit, l.Count - limit);
            }
            return l;
        }

        public delegate void UpdateFunction(Adecuation_instrument_genre obj);

        /// <summary>
        /// Actualiza los datos en los objetos del predicado
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Adecuation_instrument_genre> pred)
		{
			fill ();
			List<Adecuation_instrument_genre> l = null;
			if (pred == null)
				l = listaDatos;
			else
				l = listaDatos.FindAll (pred);
            if (_updateFunc != null)
            {
                foreach (Adecuation_instrument_genre o in l)
                {
                    _updateFunc(o);
                }
            }
		}

		/// <summary>
		/// Borra los datos de la mesa que cumplen el predicado
		/// </summary>
		public void DeleteData(Predicate<Adecuation_instrument_genre> pred)
		{
			// Each Delete nulls listaDatos, but the loop keeps the reference taken here, so it
			// completes.
			fill ();
			List<Adecuation_instrument_genre> l = null;
			if (pred == null)
				l = listaDatos;
			else
				l = listaDatos.FindAll (pred);			
			foreach (Adecuation_instrument_genre o in l)
                o.Delete();
        }


        /// <summary>
        /// Returns the first match in dictionary order, or null when none matches.
        /// </summary>
        public Adecuation_instrument_genre getById_family(long _Id_family)
	    {
			foreach (var item in datos)
				if(item.Value.Id_family == _Id_family)
					return item.Value;
            return null;
	    }

	    public Adecuation_instrument_genre getById_genre(long _Id_genre)
	    {
			foreach (var item in datos)
				if(item.Value.Id_genre == _Id_genre)
					return item.Value;
            return null;
	    }

	    public Adecuation_instrument_genre getByAdecuation(long _Adecuation)
	    {
			foreach (var item in datos)
				if(item.Value.Adecuation == _Adecuation)
					return item.Value;
            return null;
	    }

	    public List<Adecuation_instrument_genre> fillById_family(long _Id_family)
	    {
            List<Adecuation_instrument_genre> l = new List<Adecuation_instrument_genre>();
			foreach (var item in datos)
				if(item.Value.Id_family == _Id_family)
					l.Add(item.Value);
            return l;
	    }

	    public List<Adecuation_instrument_genre> fillById_genre(long _Id_genre)
	    {
            List<Adecuation_instrument_genre> l = new List<Adecuation_instrument_genre>();
			foreach (var item in datos)
				if(item.Value.Id_genre == _Id_genre)
					l.Add(item.Value);
            return l;
	    }

	    public List<Adecuation_instrument_genre> fillByAdecuation(long _Adecuation)
	    {
            List<Adecuation_instrument_genre> l = new List<Adecuation_instrument_genre>();
			foreach (var item in datos)
				if(item.Value.Adecuation == _Adecuation)
					l.Add(item.Value);
            return l;
	    }
	}
}
