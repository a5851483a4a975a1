/*
 * Holds Delivery_data records in memory in a dictionary keyed by Id. The save, Delete and clear
 * methods change that dictionary and drop the cached list listaDatos, and fill rebuilds it on the
 * next read. That is why GetIdsList, FillData, UpdateData and DeleteData call fill first, while
 * the getBy and fillBy lookups scan the dictionary directly.
 */
namespace DAO{using System.Linq;using System.Collections.Generic;using System.Reflection;using System;public class Delivery_dataDAO{public const bool isReadOnly=false;long au=1;static public bool blocked=false;public Dictionary<long, Delivery_data> datos;public List<Delivery_data> listaDatos;public Delivery_dataDAO(){datos=new Dictionary<long, Delivery_data>();}public void clear(){datos.Clear();
// A null table is ignored, and each row goes through save, so a repeated Id replaces the earlier
// row. Save hands the running counter au, which starts at 1, to the object's autoincrement and
// keeps what it returns.
listaDatos=null;}public void load(List<Delivery_data> tabla){if(tabla==null){return;}foreach(var o in tabla){save(o);}}private void autoincrement(Delivery_data o){au=o.autoincrement(au);}public void save(Delivery_data o){autoincrement(o);datos[o.Id]=o;
// Delete returns false and leaves the cache intact when no entry has that Id.
listaDatos=null;}public bool Delete(Delivery_data o){if(datos.ContainsKey(o.Id)){datos.Remove(o.Id);listaDatos=null;return true;}return false;}/// Busca en la tabla Delivery_data por clave primaria
/// <summary>
/// Returns null when the key is absent.
/// </summary>
public Delivery_data getByid(long _pk){Delivery_data d=null;datos.TryGetValue(_pk,out d);return d;}/// Busca y retorna todos los datos de la tabla Delivery_data
/// <summary>
/// Returns the cached list itself, not a copy, until a save, Delete or clear drops it.
/// </summary>
public List<Delivery_data> fill(){if(listaDatos==null){listaDatos=datos.Values.ToList();}return listaDatos;
}public List<long> GetIdsList(System.Predicate<Delivery_data> pred){List<long> ret=new List<long>();fill();List<Delivery_data> defList=null;if(pred==null){defList=listaDatos;}else{defList=listaDatos.FindAll(pred);}
// A null predicate selects every record.
foreach(var o in defList){ret.Add(o.Id);}return ret;}public List<Delivery_data> FillData(System.Predicate<Delivery_data> pred,System.Comparison<Delivery_data> comp=null,int limit=-1,bool isShuffle=false){List<Delivery_data> retorno=new List<Delivery_data>();
// With limit 1, no shuffle and no comparison, only the first match is searched for. Shuffling wins
// over sorting. A limit of 0 or below keeps all results, and with 10 matches and limit 3,
// RemoveRange(3,7) keeps the first three.
if(pred!=null){fill();if(limit==1&&isShuffle==false&&comp==null){Delivery_data obj=listaDatos.Find(pred);if(obj!=null){retorno.Add(obj);}}else{retorno.AddRange(listaDatos.FindAll(pred));}}else{retorno.AddRange(fill());
}if(isShuffle){retorno.Shuffle();}else if(comp!=null){retorno.Sort(comp);}if(limit>0&&limit<retorno.Count){retorno.RemoveRange(limit,retorno.Count-limit);}return retorno;}public delegate void UpdateFunction(Delivery_data obj);public void UpdateData(UpdateFunction _updateFunc,System.Predicate<Delivery_data> pred){
// A null _updateFunc does nothing.
fill();List<Delivery_data> defList=null;if(pred==null){defList=listaDatos;}else{defList=listaDatos.FindAll(pred);}if(_updateFunc!=null)foreach(var curr in defList){_updateFunc(curr);}}public void DeleteData(System.Predicate<Delivery_data> pred){
// The records are chosen before any Delete runs.
fill();List<Delivery_data> defList=null;if(pred==null){defList=listaDatos;}else{defList=listaDatos.FindAll(pred);}foreach(var curr in defList){curr.Delete();}}
/// <summary>
/// Returns the first match in dictionary enumeration order, or null when none matches.
/// </summary>
public Delivery_data getByType(long _Type){foreach(var kv in datos){if(kv.Value.Type==_Type)return kv.Value;}return null;}
/// <summary>
/// Needs exact float equality.
/// </summary>
public Delivery_data getByDelivery_day(float _Delivery_day){foreach(var kv in datos){if(kv.Value.Delivery_day==_Delivery_day)return kv.Value;}return null;}
public Delivery_data getByReference_id1(long _Reference_id1){foreach(var kv in datos){if(kv.Value.Reference_id1==_Reference_id1)return kv.Value;}return null;}
public Delivery_data getByReference_id2(long _Reference_id2){foreach(var kv in datos){if(kv.Value.Reference_id2==_Reference_id2)return kv.Value;}return null;}
public Delivery_data getByReference_id3(long _Reference_id3){foreach(var kv in datos){if(kv.Value.Reference_id3==_Reference_id3)return kv.Value;}return null;}
public Delivery_data getByDelivered(long _Delivered){foreach(var kv in datos){if(kv.Value.Delivered==_Delivered)return kv.Value;}return null;}
public Delivery_data getById_savegame(long _Id_savegame){foreach(var kv in datos){if(kv.Value.Id_savegame==_Id_savegame)return kv.Value;}return null;}
/// <summary>
/// Returns a new list, which is empty when nothing matches.
/// </summary>
public List<Delivery_data> fillByType(long _Type){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Type==_Type)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillByDelivery_day(float _Delivery_day){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Delivery_day==_Delivery_day)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillByReference_id1(long _Reference_id1){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Reference_id1==_Reference_id1)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillByReference_id2(long _Reference_id2){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Reference_id2==_Reference_id2)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillByReference_id3(long _Reference_id3){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Reference_id3==_Reference_id3)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillByDelivered(long _Delivered){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Delivered==_Delivered)retorno.Add(kv.Value);}return retorno;}
public List<Delivery_data> fillById_savegame(long _Id_savegame){List<Delivery_data> retorno=new List<Delivery_data>();foreach(var kv in datos){if(kv.Value.Id_savegame==_Id_savegame)retorno.Add(kv.Value);}return retorno;}
}}
