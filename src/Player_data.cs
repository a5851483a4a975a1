using System.Collections.Generic;
using System.Text;

namespace DAO
{
	/// <summary>
	/// Tabla de partida player_data: datos del jugador.
	/// </summary>
	public class Player_data : DAOData
	{
		long _Id;// PK, 
		public long Id{
			get{ return _Id;}
			// An id can be set once, while it is still 0; any later set throws, even to the same
			// value. Parsing writes the field directly, so it skips this check.
			set{
				if (_Id == 0){
					_Id = value;
				}else{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public Player_data ()
		{
		}

		/// <summary>
		/// Sobreescribe los datos en el objeto
		/// </summary>
		/// <param name="tsv">Tabulado de datos</param>
		public override void parseData (string tsv, int[] traductor)
		{
				string[] tabulado;
				// traductor[t] holds the column index of field t, or -1 when the header lacks it.
				tabulado = tsv.Split('\t');
				int t = 0;
				if(traductor[t]>=0 && tabulado.Length>traductor[t]){ _Id = parselong(tabulado[traductor[t]]);}t++;//Id
		}

		/// <summary>
		/// Asigna el siguiente id si no tiene y devuelve el proximo id libre
		/// </summary>
		public long autoincrement(long au){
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
		}

		/// <summary>
		/// Concatena la informacion en un tabulado
		/// </summary>
		/// <returns>tabulado con la informacion</returns>
		public override string formatData()
		{
				StringBuilder sb = new StringBuilder();
				sb.Append(_Id);
				sb.Append('\t');
				return sb.ToString();
		}

		/// <summary>
		/// Devuelve una cadena con los nombres de las columnas separados por tab
		/// </summary>
		/// <returns>nombres de campos</returns>
		public override string getColumnNames()
		{
				StringBuilder sb = new StringBuilder();
				sb.Append("Id");
				sb.Append('\t');
				return sb.ToString();
		}
	}
}
