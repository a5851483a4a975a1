/*
 * Keeps an in-memory table of Technology_item rows keyed by Id, with a lazily built list copy used
 * by the query methods. Rows enter through load or save, which first pass each item through its
 * autoincrement with the shared counter au and then store it under its Id, replacing any row with
 * the same Id. Writes through save, Delete and clear drop the cached list, and fill rebuilds it
 * from the dictionary on the next read. GetIdsList, FillData, UpdateData and DeleteData all call
 * fill first, while the getBy and fillBy methods scan the dictionary directly on one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO{
  public class Technology_itemDAO{
    /// <summary>
    /// Primary store, keyed by the Id each item had when it was saved.
    /// </summary>
    public Dictionary<long,Technology_item> datos;
    /// <summary>
    /// Cached snapshot of datos.Values; null means stale, and fill rebuilds it on demand.
    /// </summary>
    public List<Technology_item> listaDatos;

    //define si la clase es de solo lectura
    public const bool isReadOnly = true;

    /// <summary>
    /// Running counter handed to each saved item's autoincrement, and the value it returns replaces
    /// this one; it starts at 1 and clear does not reset it.
    /// </summary>
    private long au = 1;

    //constructor
    public Technology_itemDAO()
    {
      datos = new Dictionary<long, Technology_item>();
    }

    //eliminar los datos
    public void clear(){
      datos.Clear();
      // Invalidate the cache so the next fill rebuilds from the now empty dictionary.
      listaDatos = null;
    }

    //carga un array de Technology_item
    public void load(List<Technology_item> tabla){
      // A null list is ignored; items are saved in list order, so the counter advances across the
      // whole batch.
      if(tabla == null) return;
      foreach(Technology_item o in tabla)
        save(o);
    }

    private void autoincrement(Technology_item o){
      au = o.autoincrement( au );
    }

    //guarda un dato concreto
    public void save(Technology_item o)
    {
      // Runs before the insert because the dictionary key is o.Id, which autoincrement may set.
      autoincrement( o );

      // Indexer assignment replaces an existing row with the same Id instead of throwing, so
      // saving an item again updates it in place.
      datos[o.Id] = o;
      listaDatos = null;
    }

    //borra un dato concreto
    public bool Delete(Technology_item o)
    {
      // Matches by Id only, so any object carrying the same Id removes the stored row; returns
      // false when the Id is absent.
      if(datos.ContainsKey(o.Id)){
        datos.Remove(o.Id);
        listaDatos = null;
        return true;
      }
      return false;
    }

    //coge un Technology_item por su clave primaria
    public Technology_item getByid(long _pk)
    {
      Technology_item result = null;
      // TryGetValue leaves result at null when the key is missing, so an unknown id returns null.
      datos.TryGetValue(_pk, out result);
      return result;
    }

    // devuelve todo
    public List<Technology_item> fill()
    {
      // The returned list is the cached instance itself, so it reflects the table only until the
      // next save, Delete or clear, and changes callers make to it persist in the cache until
      // then.
      if(listaDatos==null)
        listaDatos = datos.Values.ToList<Technology_item>();
      return listaDatos;
    }

    // devuelve los ids coincidentes con el filtro
    public List<long> GetIdsList(Predicate<Technology_item> pred){
      var result = new List<long>();
      // Builds listaDatos if needed; ids come out in the cached list's order, and a null predicate
      // returns every id.
      fill();

      List<Technology_item> filteredList=null;
      if(pred == null){
        filteredList = listaDatos;
      }else{
        filteredList = listaDatos.FindAll(pred);
      }

      foreach(Technology_item o in filteredList){
        result.Add(o.Id);
      }
      return result;
    }


    // devuelve los datos concretos segun condiciones
    public List<Technology_item> FillData(Predicate<Technology_item> pred, Comparison<Technology_item> comp = null, int limit = -1, bool isShuffle=false){
      var result = new List<Technology_item>();
      if(pred != null)
      {
        fill();
        // Single unsorted result: Find stops at the first match instead of collecting all of them.
        // Shuffling or sorting would change which item comes first, so those cases take the full
        // FindAll path.
        if (limit == 1 && !isShuffle && comp == null) {
          var item = listaDatos.Find(pred);
          if (item != null) {
            result.Add(item);
          }
        } else {
          result.AddRange( listaDatos.FindAll(pred) );
        }
      }
      else {
        // With no predicate all rows are copied into the new result list, so the later shuffle,
        // sort or trim never reorders the cache.
        result.AddRange( fill() );
      }

      // Shuffle takes precedence: when isShuffle is true the comparison is ignored.
      if (isShuffle)
      {
        result.Shuffle();
      } else if (comp != null)
      {
        result.Sort( comp );
      }

      // Trims whenever limit is positive, and 0
      // or negative values mean no limit. For example, 10 matches with limit 3 leaves items 0 to
      // 2.
      if (limit > 0 && limit < result.Count ) {
        result.RemoveRange(limit, result.Count-limit);
      }

      return result;
    }

    //definicion de Delegado
    public delegate void UpdateFunction(Technology_item obj);


    //cambia el contenido de los datos actualizandolo usando una funcion delegado
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Technology_item> pred){
      // The delegate runs on the objects held in the cache, which are the same objects stored in
      // datos, so changes apply to stored rows without calling save; a null predicate updates
      // every row and a null delegate does nothing.
      fill();
      List<Technology_item> filteredList=null;
      if(pred == null){
        filteredList = listaDatos;
      }else{
        filteredList = listaDatos.FindAll(pred);
      }

      //aplicamos la funcion delegada a cada componente de los datos filtrados
      if(_updateFunc!=null){
        foreach(Technology_item o in filteredList){
          _updateFunc(o);
        }
      }
    }

    // elimina los datos segun el filtro recibido
    public void DeleteData(Predicate<Technology_item> pred){
      // Removal goes through each item's own Delete; with a predicate, FindAll builds a separate
      // list, so the set to remove is fixed before any Delete runs, and a null predicate selects
      // every row.
      fill();
      List<Technology_item> filteredList=null;
      if(pred == null){
        filteredList = listaDatos;
      }else{
        filteredList = listaDatos.FindAll(pred);
      }

      //eliminamos cada componente de los datos filtrados
      foreach(Technology_item o in filteredList){
        o.Delete();
      }
    }



	  //region generated

    public static bool blocked = false;
    /// <summary>
    /// Returns the first row whose Price equals the argument exactly, in dictionary enumeration
    /// order, or null if none; unlike getByid this is a linear scan over all rows.
    /// </summary>
    public Technology_item getByPrice(float _Price)
    {
      foreach(var o in datos)
      {
        if (o.Value.Price == _Price)
          return o.Value;
      }
      return null;
    }
    /// <summary>
    /// Same first-match linear scan as getByPrice, comparing the long field with Equals; the getBy
    /// methods below follow this pattern, each on its own field.
    /// </summary>
    public Technology_item getByLevel(long _Level)
    {
      foreach(var o in datos)
      {
        if (o.Value.Level.Equals( _Level ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_script(long _Reward_script)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_script.Equals( _Reward_script ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_interpret(long _Reward_interpret)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_interpret.Equals( _Reward_interpret ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_audio(long _Reward_audio)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_audio.Equals( _Reward_audio ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_edition(long _Reward_edition)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_edition.Equals( _Reward_edition ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_effects(long _Reward_effects)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_effects.Equals( _Reward_effects ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByReward_rendering(long _Reward_rendering)
    {
      foreach(var o in datos)
      {
        if (o.Value.Reward_rendering.Equals( _Reward_rendering ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByModel(long _Model)
    {
      foreach(var o in datos)
      {
        if (o.Value.Model.Equals( _Model ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByNum_house(long _Num_house)
    {
      foreach(var o in datos)
      {
        if (o.Value.Num_house.Equals( _Num_house ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByModel_level(long _Model_level)
    {
      foreach(var o in datos)
      {
        if (o.Value.Model_level.Equals( _Model_level ))
          return o.Value;
      }
      return null;
    }
    /// <summary>
    /// String == compares contents, case-sensitively, and a null argument matches rows whose
    /// Image_path is null.
    /// </summary>
    public Technology_item getByImage_path(string _Image_path)
    {
      foreach(var o in datos)
      {
        if (o.Value.Image_path == _Image_path)
          return o.Value;
      }
      return null;
    }
    public Technology_item getByLife_time(long _Life_time)
    {
      foreach(var o in datos)
      {
        if (o.Value.Life_time.Equals( _Life_time ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getBySpecial_feature_1(long _Special_feature_1)
    {
      foreach(var o in datos)
      {
        if (o.Value.Special_feature_1.Equals( _Special_feature_1 ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getBySpecial_feature_2(long _Special_feature_2)
    {
      foreach(var o in datos)
      {
        if (o.Value.Special_feature_2.Equals( _Special_feature_2 ))
          return o.Value;
      }
      return null;
    }
    public Technology_item getByChannel_type(long _Channel_type)
    {
      foreach(var o in datos)
      {
        if (o.Value.Channel_type.Equals( _Channel_type ))
          return o.Value;
      }
      return null;
    }

    /// <summary>
    /// Collects every row with that exact Price into a new list, which is empty when nothing
    /// matches; the fillBy methods below do the same for their own fields.
    /// </summary>
    public List<Technology_item> fillByPrice(float _Price)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Price == _Price)
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByLevel(long _Level)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Level.Equals( _Level ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_script(long _Reward_script)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_script.Equals( _Reward_script ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_interpret(long _Reward_interpret)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_interpret.Equals( _Reward_interpret ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_audio(long _Reward_audio)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_audio.Equals( _Reward_audio ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_edition(long _Reward_edition)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_edition.Equals( _Reward_edition ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_effects(long _Reward_effects)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_effects.Equals( _Reward_effects ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByReward_rendering(long _Reward_rendering)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Reward_rendering.Equals( _Reward_rendering ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByModel(long _Model)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Model.Equals( _Model ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByNum_house(long _Num_house)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Num_house.Equals( _Num_house ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByModel_level(long _Model_level)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Model_level.Equals( _Model_level ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    /// <summary>
    /// Same content equality as getByImage_path, so a null argument collects rows with a null path.
    /// </summary>
    public List<Technology_item> fillByImage_path(string _Image_path)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Image_path == _Image_path)
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByLife_time(long _Life_time)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Life_time.Equals( _Life_time ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillBySpecial_feature_1(long _Special_feature_1)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Special_feature_1.Equals( _Special_feature_1 ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillBySpecial_feature_2(long _Special_feature_2)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Special_feature_2.Equals( _Special_feature_2 ))
         listResult.Add(o.Value);
      }
      return listResult;
    }
    public List<Technology_item> fillByChannel_type(long _Channel_type)
    {
      var listResult = new List<Technology_item>();
      foreach(var o in datos)
      {
       if (o.Value.Channel_type.Equals( _Channel_type ))
         listResult.Add(o.Value);
      }
      return listResult;
    }

    //endregion
  }
}
