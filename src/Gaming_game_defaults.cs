/*
 * Wraps a list of Gaming_game_default records that refills itself from
 * DAOExcel.Gaming_game_default. GetAll and FillData each clear the current contents, then copy in
 * the returned records.
 */
using System;
using System.Collections.Generic;

namespace DAO{
public class Gaming_game_defaults : List<Gaming_game_default>
{
  public Gaming_game_defaults():base()
  {
  }
  public Gaming_game_defaults(int initsize):base(initsize)
  {
  }
  
  public void GetAll()
  {
  	Clear();
  	AddRange(DAOExcel.Gaming_game_default.fill());
  }

  public void FillData(Predicate<Gaming_game_default> pred, Comparison<Gaming_game_default> comp = null, int limit = -1, bool isShuffle = false)
  {
  	Clear();
  	AddRange(DAOExcel.Gaming_game_default.FillData(pred, comp, limit, isShuffle));
  }
}

}
