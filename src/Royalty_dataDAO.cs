/*
 * Keeps every Royalty_data row in memory in a dictionary keyed by Id, and answers lookups,
 * filtered lists and bulk updates from it. load and save pass each object through the au counter,
 * so a row with no Id gets the next free number before it is stored. fill caches a list snapshot
 * of the dictionary values in listaDatos. Every save, Delete and clear drops that snapshot, so
 * queries rebuild it only after a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Royalty_dataDAO
    {
        public Dictionary<long, Royalty_data> datos;
        public List<Royalty_data> listaDatos;
        public static bool blocked = false;
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out. It starts at 1 and only grows, moving past the largest Id that load
        /// or save has seen, so a deleted Id is never handed out again.
        /// </summary>
        private long au = 1;

        public Royalty_dataDAO() {
            datos = new Dictionary<long, Royalty_data>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Royalty_data> tabla)
        {
            // A null table is ignored. Rows go through save one at a time, so a row with Id 0 gets
            // the counter value current at its turn: with au 1 and rows of Id 5, 0, 3, the second
            // row gets 6 and au ends at 7.
            if (tabla == null) return;
            foreach (Royalty_data o in tabla)
            {
                save(o);
            }
        }

        void autoincrement(Royalty_data o)
        {
            au = o.autoincrement(au);
        }

        public void save(Royalty_data o)
        {
            autoincrement(o);
            // Storing by Id replaces any object already held under the same Id. Setting listaDatos
            // to null makes the next fill rebuild the snapshot.
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removal goes by Id, so a different object carrying the same Id removes the stored one.
        /// Returns false when nothing is stored under that Id, and au is left unchanged either way.
        /// </summary>
        public bool Delete(Royalty_data o){
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }


        public Royalty_data getByid(long _pk)
        {
            Royalty_data pk = null;
            datos.TryGetValue(_pk, out pk);
            return pk;
        }



        public List<Royalty_data> fill()
        {
            // Returns the cached list itself, not a copy, so a caller that changes it alters what
            // later queries see until the next save, Delete or clear.
            if(listaDatos==null) listaDatos = datos.Values.ToList<Royalty_data>();
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Royalty_data> pred)
        {
            List<long> ids = new List<long>();
            fill();
            List<Royalty_data> datosList = null;
            if (pred == null)
                datosList = listaDatos;
            else
                datosList = listaDatos.FindAll(pred);
            foreach (Royalty_data o in datosList)
            {
                ids.Add(o.Id);
            }
            return ids;
        }
        
        public List<Royalty_data> FillData(Predicate<Royalty_data> pred, Comparison<Royalty_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Royalty_data> res = new List<Royalty_data>();
            if (pred != null)
            {
                this.fill();
                // A single result with no sorting or shuffling is found with Find, which stops at
                // the first match in snapshot order instead of collecting every match.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Royalty_data tmpobj = listaDatos.Find(pred);
                    if (tmpobj != null) res.Add(tmpobj);
                         
                }
                else
                {
                    res.AddRange(listaDatos.FindAll(pred));
                }

            }
            else
            {
                res.AddRange(this.fill());
            }

            // Shuffling takes precedence: when isShuffle is true, comp is ignored. res is a fresh
            // list, so sorting or shuffling it leaves the cached snapshot in its original order.
            if (isShuffle) Extensions.Shuffle(res);
            else if (comp != null)
            {
                res.Sort(comp);
            }

            // The limit is applied last and only when it is positive. For example, 10 matches with
            // limit 3 keep the first 3 after sorting, while -1 or 0 keeps all 10.
            if (limit > 0 && limit < res.Count) res.RemoveRange(limit, res.Count - limit);
            return res;
        }


        public delegate void UpdateFunction(Royalty_data obj);
   		public void UpdateData(UpdateFunction _updateFunc, Predicate<Royalty_data> pred)
		{
			this.fill();
			List<Royalty_data> res = null;
            if (pred == null)
                res = listaDatos;
            else
                res = listaDatos.FindAll(pred);
			// A null callback does nothing. Otherwise it runs once on each matching stored object
			// itself, not on a copy.
			if(_updateFunc != null) {
				foreach(Royalty_data obj in res)
				{
                    _updateFunc(obj);
				}
			}
		}
		
		
		public void DeleteData(Predicate<Royalty_data> pred)
		{
			this.fill();
			List<Royalty_data> res = null;
            if (pred == null)
                res = listaDatos;
            else
                res = listaDatos.FindAll(pred);
			// Each match is removed through its own Delete, which goes through
			// DAOExcel.Royalty_data rather than through this object's Delete method.
			foreach(Royalty_data obj in res)
			{
				obj.Delete();
			}
		}
		
		
        public Royalty_data getById_icon(long _Id_icon)
        {
			// Linear scan that returns the first match in dictionary enumeration order, or null
			// when none matches. The getBy methods below work the same way on their own field.
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Id_icon==_Id_icon)
				{
					return pair.Value;
				}

			}
			return null;
		}
		
		
        public Royalty_data getByName(string _Name)
        {
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Name==_Name)
				{
					return pair.Value;
				}

			}
			return null;
		}
		
		
        public Royalty_data getByPrice(long _Price)
        {
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Price==_Price)
				{
					return pair.Value;
				}

			}
			return null;
		}
		
		
        public Royalty_data getByViews(long _Views)
        {
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Views==_Views)
				{
					return pair.Value;
				}

			}
			return null;
		}
		
		
        public List<Royalty_data> fillById_icon(long _Id_icon)
        {
			// Collects every match into a new list, which is empty when none match. The fillBy
			// methods below do the same for their own field.
			List<Royalty_data> lista = new List<Royalty_data>();
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Id_icon==_Id_icon)
				{
					lista.Add( pair.Value);
				}

			}
			return lista;
		}
		
		
        public List<Royalty_data> fillByName(string _Name)
        {
			List<Royalty_data> lista = new List<Royalty_data>();
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Name==_Name)
				{
					lista.Add( pair.Value);
				}

			}
			return lista;
		}
		
		
        public List<Royalty_data> fillByPrice(long _Price)
        {
			List<Royalty_data> lista = new List<Royalty_data>();
			foreach (KeyValuePair<long, Royalty_data> pair in datos)
			{ 
				if (pair.Value.Price==_Price)
				{
					lista.Add( pair.Value);
				}

			}
			return lista;
		}
		
		
        public List<Royalty_data> fillByViews(long _Views)
        {
            List<Royalty_data> lista = new List<Royalty_data>();
		    foreach (KeyValuePair<long, Royalty_data> pair in datos)
		    { 
				if (pair.Value.Views==_Views)
				{
					lista.Add( pair.Value);
				}

			}
			return lista;
		}
		
		
	}
}
