/*
 * Wraps a list of Gaming_game_owned records refilled from DAOExcel.Gaming_game_owned. GetAll and
 * FillData each clear the current contents, then copy in the returned records.
 */
using System;
using System.Collections.Generic;

namespace DAO{
public class Gaming_game_owneds : List<Gaming_game_owned>
{
  public Gaming_game_owneds():base()
  {
  }
  public Gaming_game_owneds(int initsize):base(initsize)
  {
  }
  
  public void GetAll()
  {
  	Clear();
  	AddRange(DAOExcel.Gaming_game_owned.fill());
  }

  public void FillData(Predicate<Gaming_game_owned> pred, Comparison<Gaming_game_owned> comp = null, int limit = -1, bool isShuffle = false)
  {
  	Clear();
  	AddRange(DAOExcel.Gaming_game_owned.FillData(pred, comp, limit, isShuffle));
  }
}

}
