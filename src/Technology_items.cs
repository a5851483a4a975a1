using System;
using System.Collections.Generic;
using DAO;

namespace DAO{
  //lista automatica
  public class Technology_items : List<Technology_item>{
    /// <summary>
    /// A list wrapper that refills itself from the shared DAOExcel.Technology_item table.
    /// </summary>
    public Technology_items () : base(){}
    public Technology_items (int initsize) : base (initsize){}

    //coge todos los componentes de la tabla
    public void GetAll(){
      // elimina todos los elementos de la lista
      this.Clear();
      // añade todos los elementos de la tabla
      this.AddRange(DAOExcel.Technology_item.fill());
    }

    // llenar datos en la lista segun using FillData(Predicate<Technology_item> pred, Comparison<Technology_item> comp = null, int limit = -1, bool isShuffle=false)
    public void FillData
      (Predicate<Technology_item> pred, Comparison<Technology_item> comp = null, int limit = -1, bool isShuffle=false){
      // elimina todos los elementos de la lista
      this.Clear();
      // añade todos los elementos de la tabla
      this.AddRange(DAOExcel.Technology_item.FillData(pred, comp, limit, isShuffle));
    }
  }
}
