namespace DAO
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Mesa DAO de la tabla <see cref="Video"/>, con los datos indexados por el campo <see cref="Video.Id"/>.
    /// </summary>

	public class VideoDAO
	{

        public Dictionary<long, Video> datos;
        public List<Video> listaDatos;

        public static bool blocked = false;

        /// <summary>
        /// variable secuencial interna para inserción de nuevos datos en la mesa cuando no se provee clave primaria.
        /// </summary>
        private long au = 1;

        public VideoDAO()
		{
            // listaDatos starts null and is built lazily by fill.
            datos = new Dictionary<long, Video>();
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
        public void load(List<Video> tabla)
        {
            // A null list is ignored; repeated ids replace earlier records.
            if (tabla == null) return;
            foreach (Video o in tabla)
                save(o);
        }


        private void autoincrement(Video o){
			au = o.autoincrement (au);
		}

        /// <summary>
        /// Añade o sustituye el registro en la mesa de datos.
        /// </summary>
        public void save(Video o){
			// Ids must be settled before use as the key; a record with id 0 is numbered first.
			autoincrement (o);
			datos [o.Id] = o;
            // Every change to datos drops the cache so fill does not return a stale list.
            listaDatos = null;

        }
		public bool Delete(Video o)
		{
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
	            listaDatos = null;
                return true;
			} else
				return false;
		}

        /// <summary>
        /// Interfaz de la DAO de la tabla
        /// </summary>
        public List<Video> fill()
        {
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// Recupera los <see cref="Video"/> que cumplen el predicado <paramref name="pred"/>, ordenados con <paramref name="comp"/>
        /// o mezclados con <paramref name="isShuffle"/>, hasta <paramref name="limit"/> elementos.
        /// </summary>
        public List<Video> FillData(Predicate<Video> pred, Comparison<Video> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Video> l = new List<Video>();

            if (pred != null)
            {
                fill();
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Video o = listaDatos.Find(pred);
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

            // A limit of 0 or below means no limit.
            if (limit > 0 && limit < l.Count)
            {
                l.RemoveRange(limit, l.Count - limit);
            }
            return l;
        }
	}
}
