namespace DAO
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Mesa DAO de la tabla <see cref="Game_balance"/>, con los datos indexados por el campo <see cref="Game_balance.Id"/>.
    /// </summary>

	public class Game_balanceDAO
	{

        public Dictionary<string, Game_balance> datos;
        public List<Game_balance> listaDatos;

        public static bool blocked = false;

        public Game_balanceDAO()
		{
            // listaDatos starts null and is built lazily by fill.
            datos = new Dictionary<string, Game_balance>();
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
        public void load(List<Game_balance> tabla)
        {
            // A null list is ignored; repeated ids replace earlier records.
            if (tabla == null) return;
            foreach (Game_balance o in tabla)
                save(o);
        }


        /// <summary>
        /// Añade o sustituye el registro en la mesa de datos.
        /// </summary>
        public void save(Game_balance o){
			// String keys come from the sheet, so there is nothing to number.
			datos [o.Id] = o;
            // Every change to datos drops the cache so fill does not return a stale list.
            listaDatos = null;

        }
		public bool Delete(Game_balance o)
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
        public List<Game_balance> fill()
        {
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }
	}
}
