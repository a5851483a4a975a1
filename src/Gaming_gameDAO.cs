namespace DAO
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Mesa DAO de la tabla <see cref="Gaming_game"/>, con los datos indexados por el campo <see cref="Gaming_game.Id"/>.
    /// </summary>

	public class Gaming_gameDAO
	{

        public Dictionary<long, Gaming_game> datos;
        public List<Gaming_game> listaDatos;

        public static bool blocked = false;

        /// <summary>
        /// variable secuencial interna para inserción de nuevos datos en la mesa cuando no se provee clave primaria.
        /// </summary>
        private long au = 1;

        public Gaming_gameDAO()
		{
            // listaDatos starts null and is built lazily by fill.
            datos = new Dictionary<long, Gaming_game>();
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
        public void load(List<Gaming_game> tabla)
        {
            // A null list is ignored; repeated ids replace earlier records.
            if (tabla == null) return;
            foreach (Gaming_game o in tabla)
                save(o);
        }


        private void autoincrement(Gaming_game o){
			au = o.autoincrement (au);
		}

        /// <summary>
        /// Añade o sustituye el registro en la mesa de datos.
        /// </summary>
        public void save(Gaming_game o){
			// Ids must be settled before use as the key; a record with id 0 is numbered first.
			autoincrement (o);
			datos [o.Id] = o;
            // Every change to datos drops the cache so fill does not return a stale list.
            listaDatos = null;

        }
		public bool Delete(Gaming_game o)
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
        public List<Gaming_game> fill()
        {
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }
	}
}
