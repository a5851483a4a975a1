using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System;
namespace DAO{
	/// <summary>
	/// In-memory table keyed by Id. listaDatos caches the values as a list; any change sets it to
	/// null and fill rebuilds it.
	/// </summary>
	public class Action_card_ownedDAO
	{
				public Dictionary<long , Action_card_owned> datos=null;
				public List<Action_card_owned> listaDatos=null;
				public const bool isReadOnly = false;
				public static bool blocked = false;
				    /// <summary>
				    /// Next id to hand out. It only grows and clear leaves it as is, so ids are not
				    /// reused after a clear.
				    /// </summary>
				    private long au = 1;
				public Action_card_ownedDAO(){
						datos = new Dictionary<long , Action_card_owned>();
				}

				public void clear()
				{
						datos.Clear();
						// Drops the cached list so the next fill rebuilds it from datos.
						listaDatos = null;
				}

				public void load(List<Action_card_owned> tabla)
				{
						// A null table is ignored; each row goes through save, so ids get assigned
						// and au moves past every loaded id.
						if (tabla == null)
						return;
						foreach (Action_card_owned o in tabla) {
								save (o);
						}
				}
				    /// <summary>
				    /// Autoincrementa los id para que no colisionen
				    /// </summary>
				    /// <param name="o">O.</param>
				    private void autoincrement(Action_card_owned o){
				        au = o.autoincrement(au);
				    }
		
				/// <summary>
				/// Añade un objeto
				/// </summary>
				/// <param name="o">objeto</param>
				public void save(Action_card_owned o){
				        // The id must be assigned before indexing. A row whose Id is already
				        // present replaces the stored object.
				        autoincrement(o);
						datos[o.Id] = o;
						listaDatos = null;
				}

				/// <summary>
				/// Elimina un objeto
				/// </summary>
				/// <param name="o">objeto</param>
				/// <return>
				/// Si se elimina del diccionario de datos correctamente
				/// o no (no existe el objeto con esa pk)
				/// </return>
				public bool Delete(Action_card_owned o){
						// Matches by Id only, so any object carrying the same Id removes the
						// stored row.
						if (datos.ContainsKey(o.Id)){
							datos.Remove (o.Id);
							listaDatos = null;
							return true;
						}
						else
								return false;
				}

				/// <summary>
				/// Obtiene un objeto por la pk
				/// </summary>
				/// <param name="_pk"> pk</param>
				/// <return>
				/// el objeto
				/// Null si no encuentra ninguna coincidencia
				/// </return>
				public Action_card_owned getByid(long _pk){
						Action_card_owned o = null;
						datos.TryGetValue(_pk, out o);
						return o;
				}

				/// <summary>
				/// Devuelve una lista con todos los datos
				/// </summary>
				/// <return>
				/// lista
				/// </return>
				public List<Action_card_owned> fill(){
						if (listaDatos == null){
							// Callers share this cached instance until the next save or delete.
							// Its order follows dictionary enumeration, which is not fixed.
							listaDatos = datos.Values.ToList();
						}
						return listaDatos;
				}

				public List<long> GetIdsList(Predicate<Action_card_owned> pred){
					List<long> lsIds = new List<long>();
					fill ();
					List<Action_card_owned> ls2 = null;
						// With no predicate, every id is returned.
						if (pred == null) ls2 = listaDatos;
						else ls2 = listaDatos.FindAll (pred);
						foreach (Action_card_owned k in ls2) {
							lsIds.Add (k.Id);
						}
					return lsIds;		
				}

				/// <summary>
				/// Devuelve una lista con todos los datos aplicando el filtro y 
				/// ordenando en caso de necesitarlo.
				/// </summary>
				/// <param name="pred">filtro proporcionado por lambda 
				/// como: p => p.myfield = 3
				/// "p" es solo un prefijo cualquiera pero obligatorio 
				/// resulta crucial el nombre real del campo en el lambda</param>
				/// <param name="comp"></param>
				/// <param name="limit">limite de filas que quieres devolver</param>
				/// <param name="isShuffle">true, barajas los registros devueltos</param>
				/// <return>
				/// lista
				/// </return>
				public List<Action_card_owned> FillData(Predicate<Action_card_owned> pred, Comparison<Action_card_owned> comp=null, int limit=-1, bool isShuffle=false){
						List<Action_card_owned> ls = new List<Action_card_owned>();
						if (pred != null) {
							fill ();
							// Single-row fast path: Find stops at the first match instead of
							// collecting all. With a null pred all rows are taken and then
							// trimmed.
							if (limit == 1 && !isShuffle && comp == null){
                                Action_card_owned o = listaDatos.Find(pred);
                                if (o != null) {
                                    ls.Add(o);
                                }
							}
							else ls.AddRange(listaDatos.FindAll (pred));
						}
						else
								ls.AddRange (fill ());

						// Shuffle takes precedence, so comp is ignored when isShuffle is set. The
						// limit is applied after shuffling or sorting; zero or negative means no
						// limit.
						if (isShuffle) 
							ls.Shuffle();
						else if (comp != null) ls.Sort (comp);
						// Si hay limite, recortar.
						if (limit>0 && limit<ls.Count)
						ls.RemoveRange(limit, ls.Count - limit);
						return ls;
				}

				/// <summary>
				/// Metodo que actualizara el coleccion
				/// con el método de actualizacion que se le pase
				/// </summary>
				/// <param name="_updateFunc">Function de actualización,
				/// aqui es donde se define lo que queremos actualizar
				/// </param>
				public delegate void UpdateFunction(Action_card_owned obj);
				public void UpdateData(UpdateFunction _updateFunc, Predicate<Action_card_owned> pred){
						// Objects are changed in place and the cached list is kept. The callback
						// cannot change Id, since its setter throws once Id is nonzero. A null
						// callback does nothing.
						fill();
						List<Action_card_owned> ls2 = null;
						if (pred == null) ls2 = listaDatos;
						else ls2 = listaDatos.FindAll (pred);
						if (_updateFunc != null){
								// Con sus datos se llama a la función que nos pasaron
								// para que el la manipule a su modo
								foreach (Action_card_owned k in ls2){
										_updateFunc (k);
								}
						}
				}
				/// <summary>
				/// Parecido a FillData pero con las funciones de borrado
				/// </summary>
				/// <param name="pred">filtro proporcionado por funcion 
				/// como: p => p.myfield = 3</param>
				public void DeleteData(Predicate<Action_card_owned> pred){
						// Rows are removed through each row's Delete, which goes to
						// DAOExcel.Action_card_owned. The list iterated is separate from datos, so
						// removals do not disturb the loop.
						fill ();
						List<Action_card_owned> ls2 = null;
						if (pred == null) ls2 = listaDatos;
								else ls2 = listaDatos.FindAll (pred);
						foreach (Action_card_owned k in ls2) {
								k.Delete ();
						}
				}

				/// <summary>
				/// Obtiene un objeto segun el indice
				/// </summary>
				/// <param name="_Id_card">Id_card</param>
				/// <return>
				/// el objeto
				/// null si no encuentra
				/// </return>
				public Action_card_owned getById_card(long _Id_card){
						// Linear scan that returns the first match in dictionary order; with
						// several matches, which one is returned is not fixed.
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Id_card == _Id_card) {
										return kv.Value;
								}
						}
						return null;
				}

				/// <summary>
				/// Obtiene un objeto segun el indice
				/// </summary>
				/// <param name="_Id_savegame">Id_savegame</param>
				/// <return>
				/// el objeto
				/// null si no encuentra
				/// </return>
				public Action_card_owned getById_savegame(long _Id_savegame){
						// Same first-match linear scan as getById_card.
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Id_savegame == _Id_savegame) {
										return kv.Value;
								}
						}
						return null;
				}

				/// <summary>
				/// Obtiene un objeto segun el indice
				/// </summary>
				/// <param name="_Card_read">Card_read</param>
				/// <return>
				/// el objeto
				/// null si no encuentra
				/// </return>
				public Action_card_owned getByCard_read(long _Card_read){
						// Same first-match linear scan as getById_card.
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Card_read == _Card_read) {
										return kv.Value;
								}
						}
						return null;
				}

				/// <summary>
				/// Obtiene un objeto segun el indice
				/// </summary>
				/// <param name="_Active">Active</param>
				/// <return>
				/// el objeto
				/// null si no encuentra
				/// </return>
				public Action_card_owned getByActive(long _Active){
						// Same first-match linear scan as getById_card.
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Active == _Active) {
										return kv.Value;
								}
						}
						return null;
				}

				/// <summary>
				/// Obtiene una lista segun el indice
				/// </summary>
				/// <param name="_Id_card">Id_card</param>
				/// <return>
				/// Lista
				/// </return>
				public List<Action_card_owned> fillById_card(long _Id_card){
						// Collects every match; returns an empty list, never null, when none
						// match.
						List<Action_card_owned> ls = new List<Action_card_owned>();
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Id_card == _Id_card) {
										ls.Add(kv.Value);
								}
						}

						return ls;
				}

				/// <summary>
				/// Obtiene una lista segun el indice
				/// </summary>
				/// <param name="_Id_savegame">Id_savegame</param>
				/// <return>
				/// Lista
				/// </return>
				public List<Action_card_owned> fillById_savegame(long _Id_savegame){
						List<Action_card_owned> ls = new List<Action_card_owned>();
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Id_savegame == _Id_savegame) {
										ls.Add(kv.Value);
								}
						}

						return ls;
				}

				/// <summary>
				/// Obtiene una lista segun el indice
				/// </summary>
				/// <param name="_Card_read">Card_read</param>
				/// <return>
				/// Lista
				/// </return>
				public List<Action_card_owned> fillByCard_read(long _Card_read){
						List<Action_card_owned> ls = new List<Action_card_owned>();
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Card_read == _Card_read) {
										ls.Add(kv.Value);
									}
						}

						return ls;
				}

				/// <summary>
				/// Obtiene una lista segun el indice
				/// </summary>
				/// <param name="_Active">Active</param>
				/// <return>
				/// Lista
				/// </return>
				public List<Action_card_owned> fillByActive(long _Active){
						List<Action_card_owned> ls = new List<Action_card_owned>();
						foreach (KeyValuePair<long , Action_card_owned> kv in datos) {
								if (kv.Value.Active == _Active) {
										ls.Add(kv.Value);
								}
						}

						return ls;
				}
	}
}
