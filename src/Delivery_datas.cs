/*
 * Wraps a list of Delivery_data whose GetAll and FillData clear it and then refill it from
 * DAOExcel.Delivery_data's fill and FillData, passing the same filter, sort, limit and shuffle
 * arguments.
 */
using System.Linq;using System.Collections.Generic;namespace DAO{using System.Reflection;using System;public class Delivery_datas:List<Delivery_data>{public Delivery_datas():base(){}public Delivery_datas(int initsize):base(initsize){}public void GetAll(){Clear();
AddRange(DAOExcel.Delivery_data.fill());}public void FillData(System.Predicate<Delivery_data> pred,System.Comparison<Delivery_data> comp=null,int limit=-1,bool isShuffle=false){Clear();AddRange(DAOExcel.Delivery_data.FillData(pred,comp,limit,isShuffle));}}}
