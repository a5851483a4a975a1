/*
 * Builds a List of Action_card_owned from DAOExcel.Action_card_owned, either every row or a
 * filtered, sorted, shuffled or limited selection. Each call clears the list first, so entries
 * from an earlier call never remain.
 */
using System.Collections.Generic;
using System.Collections.Generic;
using System;
namespace DAO{
		public class Action_card_owneds : List<Action_card_owned> {
				public Action_card_owneds () : base(){
				}

				public Action_card_owneds (int initsize): base(initsize){
				}

                public void GetAll(){
                    this.Clear();
                    this.AddRange(DAOExcel.Action_card_owned.fill());
                }

                public void FillData(Predicate<Action_card_owned> pred, Comparison<Action_card_owned> comp = null, int limit = -1, bool isShuffle = false)
                
                {
                this.Clear();
                this.AddRange(DAOExcel.Action_card_owned.FillData(pred, comp, limit, isShuffle));
            }
        }
}
