using System; using System.Collections.Generic; using System.Linq; using System.Text;
namespace DAO
{
	/// <summary>
	/// Discovered card row holding only an Id.
	/// </summary>
	public class Situation_card_discovery : DAOData
	{
		private long _Id;

		public Situation_card_discovery(){}
		public Situation_card_discovery(Situation_card_discovery o){
			_Id = o.Id;
		}

		public long Id { 
			get { return _Id; }
			// The Id can be set once while it is still 0; any later set throws, so a stored key
			// cannot drift from its dictionary entry.
			set { if (_Id == 0) {
				_Id = value;
			} else {
				throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
			} } }

		
		/** mete el almacen en la pool de modificados */
		public void Save()
		{ 
			DAOExcel.Situation_card_discovery.save(this);
		}

		/** elimina el almacen de la pool */
		public void Delete()
		{
			DAOExcel.Situation_card_discovery.Delete(this);
		}



		/// <summary>
		/// Writes the private field directly, bypassing the set-once check of the Id property.
		/// </summary>
		public override void parseData(string tsv, int[] traductor)
		{
			string[] arrayViewTsv = tsv.Split(new char[]{'\t'});
			int i = 0;

			//rellenamos cada valor que queremos
			if(traductor[i]>=0 && arrayViewTsv.Length>traductor[i]) _Id = parselong(arrayViewTsv[traductor[i]]); i++;
		}

		/// <summary>
		/// Same rule as the other tables: 0 takes au, higher explicit Ids advance au past them.
		/// </summary>
		public long autoincrement(long au){
			if (_Id==0) {
				_Id = au++;
			} else if (_Id>=au) {
				au = _Id+1;
			}
			return au;
		}
		
		public override void fillTraductor(string campos, int[] traductor)
		{
			string[] arrayCampos = campos.Split(new char[]{'\t'});
			List<string> lCampos = new List<string>(arrayCampos);

			//inicializamos el array de correspondencias al valor -1, que quiere decir que el valor no esta en la consulta
			for (int i = 0; i < traductor.Length; i++)
				traductor[i] =-1;

			int j = 0;
			traductor[j] = lCampos.IndexOf("Id"); j++; //si no está, devuelve -1, y sino la posición que ocupa en la consulta
		}
		

		public override string formatData(){
			StringBuilder builder = new StringBuilder();
			
			builder.Append(_Id);
			builder.Append('\t'); 
			return builder.ToString();
		}

		public virtual string getColumnNames(){
			StringBuilder builder = new StringBuilder();
			
			builder.Append("Id");
			builder.Append('\t'); 
			return builder.ToString();
		}
	}
}
