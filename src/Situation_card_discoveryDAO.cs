/*
 * Keeps Situation_card_discovery objects in memory keyed by Id, with a list snapshot that
 * predicate queries read and that is rebuilt only when needed. save and Delete change the
 * dictionary and drop the snapshot. Ids are assigned on save from a shared counter through the
 * object's autoincrement.
 */
using System.Collections.Generic; using System; using System.Linq;
namespace DAO
{
	public class Situation_card_discoveryDAO
	{
		public delegate void UpdateFunction(Situation_card_discovery obj);
		public static bool blocked = false;

		public Dictionary<long , Situation_card_discovery > datos;
		public List<Situation_card_discovery> listaDatos;
		public const bool isReadOnly = false;

		private long au = 1;
		public Situation_card_discoveryDAO(){ 
			datos = new Dictionary<long , Situation_card_discovery >(); 
		}	

		/// <summary>
		/// Does not reset the Id counter.
		/// </summary>
		public void clear(){ datos.Clear(); listaDatos=null;  }
	
		/** carga una lista de datos en los diccionarios */
		public void load(List<Situation_card_discovery> tabla)
		{
			if(tabla == null)
				return;
			foreach(Situation_card_discovery o in tabla){
				save(o);
			}
		}

		private void autoincrement(Situation_card_discovery o){
			// Example: with the counter at 1, saving Ids 0, 5 and 0 in turn gives the first object
			// Id 1 (counter 2) and moves the counter to 6 for the second. The third then gets Id 6
			// (counter 7). An Id already below the counter leaves the counter unchanged.
			au = o.autoincrement(au);
		}

		public void save(Situation_card_discovery o)
		{
			autoincrement (o);
			// autoincrement writes the field directly rather than through the guarded Id setter.
			// The indexer then overwrites any entry already stored under that Id.
			datos[o.Id] = o;
			listaDatos=null;
		}

		public bool Delete(Situation_card_discovery o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}

		/** busca un objeto por su PK */
		public Situation_card_discovery getByid(long _pk){
			Situation_card_discovery o = null;
			datos.TryGetValue(_pk, out o); 
			return o;
		}

		public List<Situation_card_discovery> fill(){
			// Returns the cached list itself, not a copy.
			if(listaDatos==null) listaDatos = datos.Values.ToList();
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Situation_card_discovery> pred)
		{
			List<long> IDs = new List<long>();
			fill ();
			List<Situation_card_discovery> lista = null;
			if (pred == null) {
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			foreach (Situation_card_discovery o in lista)
				IDs.Add (o.Id);
			return IDs;
		}

		/// <summary>
		/// Shuffle overrides comp; limits below 1 never truncate.
		/// </summary>
		public List<Situation_card_discovery> FillData(Predicate<Situation_card_discovery> pred, Comparison<Situation_card_discovery> comp = null, int limit = -1, bool isShuffle = false){
			List<Situation_card_discovery> lData = new List<Situation_card_discovery> ();
			if (pred!= null) {
				fill ();
				if (limit==1 && !isShuffle && comp==null) { //si solo queremos un elemento, hacemos un find que es mucho más rapido
					Situation_card_discovery o = listaDatos.Find (pred);
					if (o != null)
						lData.Add (o);
				} else {
					lData.AddRange (listaDatos.FindAll (pred));
				}
			} else {
				lData.AddRange (fill ());
			}
			if (isShuffle) {
				lData.Shuffle (); 
			} else if (comp != null) {
				lData.Sort (comp);
			}
			// Same cut as limit >= 1. Example: 5 results with limit 2 keep the first two after
			// shuffle or sort.
			if (limit > 0 && limit < lData.Count) {
				lData.RemoveRange (limit, lData.Count - limit);
			}
			return lData; 
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Situation_card_discovery> pred){
			fill ();
			List<Situation_card_discovery> lista = null;
			if (pred == null) {
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Situation_card_discovery o in lista) {
					_updateFunc (o);
				}
			}
		}

		public void DeleteData(Predicate<Situation_card_discovery> pred){
			fill ();
			List<Situation_card_discovery> lista = null;
			if (pred == null) {
				lista = listaDatos;
			} else {
				lista = listaDatos.FindAll (pred);
			}
			foreach (Situation_card_discovery o in lista) {
				// Each object's Delete forwards to DAOExcel.Situation_card_discovery rather than
				// calling this instance directly.
				o.Delete ();
			}
		}
	}
}
