using System;
using System.Collections.Generic;

//Tabla que guarda relación entre radio, emisora y canal
namespace DAO
{
    /// <summary>
    /// A strongly typed collection of <see cref="Radio_station_subscribed"/> objects.
    /// </summary>
    public class Radio_station_subscribeds : System.Collections.Generic.List<Radio_station_subscribed>
    {
        public Radio_station_subscribeds() : base() { }
        public Radio_station_subscribeds(int initsize) : base(initsize) { }

        /// <summary>
        /// Replaces the list contents with every row of the table; the items are the table's own
        /// objects as returned by its fill.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Radio_station_subscribed.fill());
        }

        /// <summary>
        /// Clears first, so the list holds only the rows matching pred, sorted by comp or shuffled,
        /// cut to limit when limit is above zero.
        /// </summary>
        public void FillData(Predicate<Radio_station_subscribed> pred, Comparison<Radio_station_subscribed> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Radio_station_subscribed.FillData(pred, comp, limit, isShuffle));
        }
    }
}
