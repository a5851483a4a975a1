/*
 * Defines a Cocina_receta_owned row of three long fields that converts to and from a tab-separated
 * line, plus an in-memory store for such rows keyed by Id. To read a table, fillTraductor runs
 * once on the header line to map each field to a column. parseData then runs on each data line
 * with that map, and formatData writes fields in the same order as getColumnNames. The store
 * assigns missing Ids through the row's autoincrement when saving, and the row's Save and Delete
 * route to the shared DAOExcel.Cocina_receta_owned instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO{
	public class Cocina_receta_owned:DAOData
	{
		private long _Id;
		private long _Id_receta;
		private long _Purchase_state;

		public Cocina_receta_owned(){}
		/// <summary>
		/// Copies all three fields, Id included, so saving the copy replaces the original under the
		/// same key.
		/// </summary>
		public Cocina_receta_owned(Cocina_receta_owned o){
				_Id = o.Id;
				_Id_receta = o.Id_receta;
				_Purchase_state = o.Purchase_state;
		}


		public long Id {
			get { 
				return _Id; 
			}
			// Zero means no Id yet. The first non-zero value is kept, and any later assignment
			// throws, even of the same value.
			set {
				if(_Id == 0){
					_Id = value;
				}else{
					throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}

		public long Id_receta {
			get { 
				return _Id_receta; 
			}
			set {
				_Id_receta = value;
			}
		}

		public long Purchase_state {
			get { 
				return _Purchase_state; 
			}
			set {
				_Purchase_state = value;
			}
		}
		public void Save(){
			DAOExcel.Cocina_receta_owned.save (this);
		}
		public void Delete(){
			DAOExcel.Cocina_receta_owned.Delete (this);
		}

		public override void parseData (string tsv, int[] traductor)
		{
			string[] campos = tsv.Split('\t');
			int posicionTraductor = 0;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Id = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Id_receta = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
				if(traductor [posicionTraductor] >= 0 && campos.Length > traductor [posicionTraductor]){
					this._Purchase_state = this.parselong(campos[traductor [posicionTraductor]]);
				}
				posicionTraductor++;
		}
		/// <summary>
		/// Keeps the counter above every Id seen. With au at 5, Id 0 becomes 5 and 6 is returned;
		/// Id 9 returns 10; Id 3 returns 5 unchanged.
		/// </summary>
		public long autoincrement(long au){
				if(this._Id == 0){
					this._Id = au++;
				}else if(this._Id >= au){
					au = this._Id + 1;
				}
		return au;
		}
		/// <summary>
		/// Every slot is reset to -1 first, so columns missing from the header, and slots past the
		/// third, stay unmapped. IndexOf matches names exactly and takes the first of any
		/// duplicates.
		/// </summary>
		public override void fillTraductor (string campos, int[] traductor)
		{
			string[] camposString = campos.Split('\t');
			List<string> traductorFull = new List<string>(camposString);
			for(int c = 0;c < traductor.Length;c++){
				traductor[c] = -1;
			}
			int posicionTraductor = 0;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Id");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Id_receta");
				posicionTraductor++;
				traductor [posicionTraductor] = traductorFull.IndexOf ("Purchase_state");
				posicionTraductor++;
			}
		/// <summary>
		/// Each field is followed by a tab, the last one included, so the line ends in a tab and
		/// splitting it yields an empty trailing entry.
		/// </summary>
		public override string formatData(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append(this._Id);
			tsv.Append('\t');
			tsv.Append(this._Id_receta);
			tsv.Append('\t');
			tsv.Append(this._Purchase_state);
			tsv.Append('\t');
			return tsv.ToString();
		}
		/// <summary>
		/// Uses the same order and trailing tab as formatData, so fillTraductor maps this header to
		/// indexes 0, 1 and 2.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Id_receta");
			tsv.Append('\t');
			tsv.Append("Purchase_state");
			tsv.Append('\t');
			return tsv.ToString();
		}
	}
	public class Cocina_receta_ownedDAO
	{
		/// <summary>
		/// Rows keyed by Id. listaDatos caches the values and is set to null by each write, so fill
		/// rebuilds it.
		/// </summary>
		public Dictionary<long,Cocina_receta_owned> datos ;
		public List<Cocina_receta_owned> listaDatos;
		public const bool isReadOnly = false;
		private long au = 1;
		public static bool blocked = false;

		public Cocina_receta_ownedDAO(){
			datos = new Dictionary<long,Cocina_receta_owned>();
		}
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		public void load(List<Cocina_receta_owned> tabla){
			if(tabla == null) return;
			foreach(Cocina_receta_owned o in tabla){
				this.save (o);
			}
		}
		private void autoincrement(Cocina_receta_owned o){
			au = o.autoincrement (au);
		}
		/// <summary>
		/// autoincrement runs before the key is read, so a row with Id 0 is stored under its new Id
		/// rather than under 0.
		/// </summary>
		public void save(Cocina_receta_owned o){
			autoincrement (o);
			datos [o.Id] = o;
			listaDatos = null;
		}
		public bool Delete(Cocina_receta_owned o){
			if (this.datos.ContainsKey (o.Id)) {
				this.datos.Remove (o.Id);
				this.listaDatos = null;
				return true;
			}
			return false;
		}
		public Cocina_receta_owned getByid(long _pk){
			Cocina_receta_owned retorno = null;
			this.datos.TryGetValue (_pk, out retorno);
			return retorno;
		}
		public List<Cocina_receta_owned> fill(){
			if (listaDatos == null) {
				listaDatos = this.datos.Values.ToList<Cocina_receta_owned> ();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Cocina_receta_owned> pred){
				List<long> result = new List<long> ();
				fill ();
				List<Cocina_receta_owned> fillData = null;
				if (pred == null) {
					fillData = listaDatos;
				} else {
					fillData = listaDatos.FindAll (pred);
				}

				foreach (Cocina_receta_owned o in fillData) {
					result.Add (o.Id);
				}
				return result;
		}
		/// <summary>
		/// Shuffle overrides comp, and a limit above 0 trims the result to that many rows after
		/// ordering. The returned list is new, so the cache is never reordered.
		/// </summary>
		public List<Cocina_receta_owned> FillData (Predicate<Cocina_receta_owned> pred, Comparison<Cocina_receta_owned> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Cocina_receta_owned> result = new List<Cocina_receta_owned> ();
			if(pred != null){
				fill ();
				if(limit == 1 && !isShuffle && comp == null){
					Cocina_receta_owned tmp = listaDatos.Find (pred);
					if(tmp != null) result.Add (tmp);
				}else{
					result.AddRange(listaDatos.FindAll (pred));
				}
			}else{
				result.AddRange(fill ());
			}
			if(isShuffle){
				result.Shuffle ();
			}else if(comp != null){
				result.Sort (comp);
			}
			if (limit > 0 && limit < result.Count) {
				result.RemoveRange (limit, result.Count - limit);
			}
			return result;
		}
		public delegate void UpdateFunction(Cocina_receta_owned obj);
		public void UpdateData(Cocina_receta_ownedDAO.UpdateFunction _updateFunc, Predicate<Cocina_receta_owned> pred){
			fill ();
			List<Cocina_receta_owned> fillData = null;
			if (pred == null) {
				fillData = listaDatos;
			} else {
				fillData = listaDatos.FindAll (pred);
			}
			if(_updateFunc != null){
				foreach (Cocina_receta_owned o in fillData) {
					_updateFunc (o);
				}
			}
		}
		/// <summary>
		/// Each row's Delete calls the shared DAOExcel.Cocina_receta_owned instance. If that
		/// instance is this object, removals only null listaDatos and leave the list being walked
		/// intact.
		/// </summary>
		public void DeleteData(Predicate<Cocina_receta_owned> pred){
			fill ();
			List<Cocina_receta_owned> fillData = null;
			if (pred == null) {
				fillData = listaDatos;
			} else {
				fillData = listaDatos.FindAll (pred);
			}
			foreach (Cocina_receta_owned o in fillData) {
				o.Delete ();
			}
		}
		/// <summary>
		/// Returns the first row with that Id_receta in dictionary enumeration order, or null. It
		/// scans every row because only Id is indexed.
		/// </summary>
		public Cocina_receta_owned getById_receta(long _Id_receta){
			foreach(KeyValuePair<long,Cocina_receta_owned> kvp in this.datos){
				if(kvp.Value.Id_receta == _Id_receta){
					return kvp.Value;
				}
			}
			return null;
		}
		public Cocina_receta_owned getByPurchase_state(long _Purchase_state){
			foreach(KeyValuePair<long,Cocina_receta_owned> kvp in this.datos){
				if(kvp.Value.Purchase_state == _Purchase_state){
					return kvp.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns all rows with that Id_receta, or an empty list when there are none.
		/// </summary>
		public List<Cocina_receta_owned> fillById_receta(long _Id_receta){
			List<Cocina_receta_owned> retorno = new List<Cocina_receta_owned>();
			foreach(KeyValuePair<long,Cocina_receta_owned> kvp in this.datos){
				if(kvp.Value.Id_receta == _Id_receta){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
		public List<Cocina_receta_owned> fillByPurchase_state(long _Purchase_state){
			List<Cocina_receta_owned> retorno = new List<Cocina_receta_owned>();
			foreach(KeyValuePair<long,Cocina_receta_owned> kvp in this.datos){
				if(kvp.Value.Purchase_state == _Purchase_state){
					retorno.Add(kvp.Value);
				}
			}
			return retorno;
		}
	}
	/// <summary>
	/// Replaces its own contents with references copied from the shared
	/// DAOExcel.Cocina_receta_owned instance.
	/// </summary>
	public class Cocina_receta_owneds: List<Cocina_receta_owned>{
		public Cocina_receta_owneds():base(){}
		public Cocina_receta_owneds(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Cocina_receta_owned.fill ());
		}

		public void FillData (Predicate<Cocina_receta_owned> pred, Comparison<Cocina_receta_owned> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Cocina_receta_owned.FillData (pred, comp, limit, isShuffle));
		}
	}

}
