using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System;
/// <summary>Online Excel </summary>
namespace DAO
{
	/// <summary>
	/// table action_owned_card
	/// </summary>
	public class Action_card_owned : DAOData
	{
		/// <summary>
		/// The Id setter accepts a value only while Id is 0 and throws afterwards, even for the
		/// same value.
		/// </summary>
		long _Id;// PK, 
		public long Id{ get{ return _Id;}
				set{ 
						if (_Id == 0)
							_Id = value;
						else 
								throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
				} 
		}
		long _Id_card;// 
		/// <summary>
		/// Unlike Id, these fields can be set freely at any time.
		/// </summary>
		public long Id_card{ get{ return _Id_card;} set{ _Id_card = value; } }
		long _Id_savegame;// 
		public long Id_savegame{ get{ return _Id_savegame;} set{ _Id_savegame = value; } }
		long _Card_read;// 
		public long Card_read{ get{ return _Card_read;} set{ _Card_read = value; } }
		long _Active;// 
		public long Active{ get{ return _Active;} set{ _Active = value; } }
		public Action_card_owned ()
		{
		}
		/// <summary>
		/// Constructor de copia
		/// </summary>
		/// <param name="o">Original.</param>
		public Action_card_owned (Action_card_owned o)
		{
				// Assigns the field directly, so the copy bypasses the set-once rule on Id.
				_Id = o.Id;
				_Id_card = o.Id_card;
				_Id_savegame = o.Id_savegame;
				_Card_read = o.Card_read;
				_Active = o.Active;
		}

		/// <summary>
		/// Persiste la tupla en la table
		/// </summary>
		public void Save(){
				DAOExcel.Action_card_owned.save(this);
		}

		/// <summary>
		/// Elimina de la tabla
		/// </summary>
		public void Delete(){
				DAOExcel.Action_card_owned.Delete(this);
		}
		/// <summary>
		/// Sobreescribe los datos en el objeto
		/// </summary>
		/// <param name="tsv">Tabulado de datos</param>
		public override void parseData (string tsv, int[] traductor)
		{
				string[] tabulado;
				tabulado = tsv.Split('\t');
				int t = 0;
				// The order of t must match fillTraductor; a missing column or short row keeps the
				// current value.
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id = parselong(tabulado[traductor[t]]);}t++;//Id
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id_card = parselong(tabulado[traductor[t]]);}t++;//Id_card
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id_savegame = parselong(tabulado[traductor[t]]);}t++;//Id_savegame
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Card_read = parselong(tabulado[traductor[t]]);}t++;//Card_read
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Active = parselong(tabulado[traductor[t]]);}t++;//Active
		}

		/// <summary>
		/// Asigna el siguiente id si no tiene y devuelve el proximo id libre
		/// </summary>
		public long autoincrement(long au){
				// With au=5: Id 0 becomes 5 and 6 is returned; Id 9 is kept and 10 is returned; Id
				// 3 is kept and 5 is returned.
				if (_Id == 0){
					_Id = au++;
				}
				if (_Id>=au){
					au = _Id+1;
				}
				return au;
		}



		/// <summary>
		/// Sobreescribe el diccionario de traducción del tabulado
		/// </summary>
		/// <param name="campos">Nombres de columnas tabulados</param>
		public override void fillTraductor (string campos, int[] traductor)
		{
				string[] tabulado;
				tabulado = campos.Split('\t');
				List<string> columns = new List<string>(tabulado);
				for (int i=0; i<traductor.Length; i++){
						traductor[i] = -1;
				}
				int t = 0;
				traductor[t] = columns.IndexOf("Id");t++;
				traductor[t] = columns.IndexOf("Id_card");t++;
				traductor[t] = columns.IndexOf("Id_savegame");t++;
				traductor[t] = columns.IndexOf("Card_read");t++;
				traductor[t] = columns.IndexOf("Active");t++;
		}

		/// <summary>
		/// Concatena la informacion en un tabulado
		/// </summary>
		/// <returns>tabulado con la informacion</returns>
		public override string formatData()
		{
				StringBuilder sb = new StringBuilder();
				// Each value is followed by a tab, so the row ends in one, as in getColumnNames.
				sb.Append(_Id);
				sb.Append('\t');
				sb.Append(_Id_card);
				sb.Append('\t');
				sb.Append(_Id_savegame);
				sb.Append('\t');
				sb.Append(_Card_read);
				sb.Append('\t');
				sb.Append(_Active);
				sb.Append('\t');
				return sb.ToString();
		}

		/// <summary>
		/// Devuelve una cadena con los nombres de las columnas separados por tab
		/// </summary>
		/// <returns>nombres de campos</returns>
		public virtual string getColumnNames()
		{
				StringBuilder sb = new StringBuilder();
				sb.Append("Id");
				sb.Append('\t');
				sb.Append("Id_card");
				sb.Append('\t');
				sb.Append("Id_savegame");
				sb.Append('\t');
				sb.Append("Card_read");
				sb.Append('\t');
				sb.Append("Active");
				sb.Append('\t');
				return sb.ToString();
		}
	}
}
