using System;
using System.Collections.Generic;
using System.Linq;

using DAO;


namespace DAO{
	/// <summary>
	/// Network DAO.
	/// </summary>
	public class Network : DAOData
	{

		/// <summary>
		/// Network rows are read-only through properties; they change only by parsing tsv or by
		/// copying.
		/// </summary>
		private long _Id;
		private string _Name;
		private long _Req_min_subs;
		private long _Cond_views_month;
		private long _Cond_subs_month;
		private long _Cond_events_month;
		private long _Cond_encargos_month;
		private float _Cpm;
		private long _Strike_protection;
		private long _Events;
		private long _Encargos;
		/// <summary>
		/// Initializes a new instance of the <see cref="DAO.Network"/> class.
		/// </summary>
		public Network()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DAO.Network"/> class.
		/// </summary>
		/// <param name="o">Objeto Network.</param>
		public Network(Network o){
		// The constructor copies field values, so the copy and the source stay independent
		// afterwards.
		this._Id = o.Id;
		this._Name = o.Name;
		this._Req_min_subs = o.Req_min_subs;
		this._Cond_views_month = o.Cond_views_month;
		this._Cond_subs_month = o.Cond_subs_month;
		this._Cond_events_month = o.Cond_events_month;
		this._Cond_encargos_month = o.Cond_encargos_month;
		this._Cpm = o.Cpm;
		this._Strike_protection = o.Strike_protection;
		this._Events = o.Events;
		this._Encargos = o.Encargos;
		}
	
		/// <summary>
		/// Gets the Id.
		/// id de red
		/// </summary>
		/// <value>The Id.</value>
		public long Id{
			get { return _Id; }
		}
		/// <summary>
		/// Gets the Name.
		/// nombre de red
		/// </summary>
		/// <value>The Name.</value>
		public string Name{
			get { return _Name; }
		}
		/// <summary>
		/// Gets the Req_min_subs.
		/// numero minimo de seguidores del canal para firmar network tramo 1
		/// </summary>
		/// <value>The Req_min_subs.</value>
		public long Req_min_subs{
			get { return _Req_min_subs; }
		}
		/// <summary>
		/// Gets the Cond_views_month.
		/// media de vistas/video mensual miníma para renovar
		/// </summary>
		/// <value>The Cond_views_month.</value>
		public long Cond_views_month{
			get { return _Cond_views_month; }
		}
		/// <summary>
		/// Gets the Cond_subs_month.
		/// media de subscriptores fijos GANADOS/perdidos al mes  (para perder subs de meses anteriores)
		/// </summary>
		/// <value>The Cond_subs_month.</value>
		public long Cond_subs_month{
			get { return _Cond_subs_month; }
		}
		/// <summary>
		/// Gets the Cond_events_month.
		/// media de eventos mensuales resumiendo en un conta todos los sponsors
		/// </summary>
		/// <value>The Cond_events_month.</value>
		public long Cond_events_month{
			get { return _Cond_events_month; }
		}
		/// <summary>
		/// Gets the Cond_encargos_month.
		/// media de encargos mensuales resumiendo en un conta todos los sponsors
		/// </summary>
		/// <value>The Cond_encargos_month.</value>
		public long Cond_encargos_month{
			get { return _Cond_encargos_month; }
		}
		/// <summary>
		/// Gets the Cpm.
		/// coste por mil, dinero por visitas ganado tras renovación
		/// </summary>
		/// <value>The Cpm.</value>
		public float Cpm{
			get { return _Cpm; }
		}
		/// <summary>
		/// Gets the Strike_protection.
		/// % de ingresos adicionales en caso de strike AFTER
		/// </summary>
		/// <value>The Strike_protection.</value>
		public long Strike_protection{
			get { return _Strike_protection; }
		}
		/// <summary>
		/// Gets the Events.
		/// incremento o decremento probabildiad de sponsor eventos
		/// </summary>
		/// <value>The Events.</value>
		public long Events{
			get { return _Events; }
		}
		/// <summary>
		/// Gets the Encargos.
		/// incremento o decremento probabildiad de sponsor encargos
		/// </summary>
		/// <value>The Encargos.</value>
		public long Encargos{
			get { return _Encargos; }
		}

		/// <summary>
		/// Guarda la instancia object
		/// </summary>
		public void Save()
		{
			// Stored in the shared DAOExcel table; an id of 0 is replaced there by the next
			// autoincrement value.
			DAOExcel.Network.save(this);
		}

		/// <summary>
		/// Borra.
		/// </summary>
		public void Delete()
		{
			DAOExcel.Network.Delete(this);
		}

		/// <summary>
		/// Parses the data.
		/// </summary>
		/// <param name="tsv">Datos en tsv.</param>
		/// <param name="traductor">Traductor de los campos.</param>
		public override void parseData(string tsv, int[] traductor){
			// traductor maps each field position to its column index, -1 when the column is
			// absent; fields with no column or a short line keep their previous value.
			string[] campos = tsv.Split(new char[]{'\t'});
			int i = 0;
			// The order of these blocks must match the order in fillTraductor, since both advance
			// the same index.
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Name = parsestring(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Req_min_subs = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Cond_views_month = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Cond_subs_month = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Cond_events_month = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Cond_encargos_month = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Cpm = parsefloat(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Strike_protection = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Events = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Encargos = parselong(campos[traductor[i]]);
			}
			i++;
		}

		/// <summary>
		/// Autoincrement (Comprueba con el _id de la instancia si la PK es auto_increment y actualiza el autoincrement).
		/// </summary>
		/// <returns>The autoincrement.</returns>
		/// <param name="_au">Valor Autoincrement.</param>
		public long autoincrement(long _au){
		// An id of 0 means unassigned and takes the counter; an existing id only raises it. For au
		// 4 and id 9, 10 is returned.
		if (_Id == 0) {
				_Id=(_au++);
		}else if (_Id >= _au) {
			_au = _Id + 1;
		}
			return _au;
		}
		
		/// <summary>
		/// Extract Traductor.
		/// From final format, remove non-included fields and order fields.
		/// Descodifica los campos para que el orden de los campos de parse data,
		/// coincidailusolement con el orden de los campos del tsv. Y para qeu sólo
		/// parsee esos campos deseados.
		/// </summary>
		/// <param name="campos">Campos separados por \t .</param>
		/// <param name="traductor">Traductor.</param>
		public override void fillTraductor(string campos, int[] traductor) {
			// Header names are matched exactly, so a renamed or misspelled column maps to -1 and
			// is skipped during parsing.
			string [] arrcampos = campos.Split(new char[]{'\t'});
			List<string> lista = new List<string>(arrcampos);
			//inicializa traductor
			for (int i = 0; i < traductor.Length; i++) {
				// Every slot starts at -1 so positions not set below count as missing columns.
				traductor[i] = -1;
			}
			// traductor must have at least 11 slots, or the assignments below go out of range.
			int c = 0;
			traductor[c]=lista.IndexOf("Id");
			c++;
			traductor[c]=lista.IndexOf("Name");
			c++;
			traductor[c]=lista.IndexOf("Req_min_subs");
			c++;
			traductor[c]=lista.IndexOf("Cond_views_month");
			c++;
			traductor[c]=lista.IndexOf("Cond_subs_month");
			c++;
			traductor[c]=lista.IndexOf("Cond_events_month");
			c++;
			traductor[c]=lista.IndexOf("Cond_encargos_month");
			c++;
			traductor[c]=lista.IndexOf("Cpm");
			c++;
			traductor[c]=lista.IndexOf("Strike_protection");
			c++;
			traductor[c]=lista.IndexOf("Events");
			c++;
			traductor[c]=lista.IndexOf("Encargos");
			c++;
			
		}

		/// <summary>
		/// Formats the data.
		/// </summary>
		/// <returns>The data.</returns>
		public override string formatData (){
			// Field order must match getColumnNames so the written file can be read back through
			// fillTraductor.
			System.Text.StringBuilder data = new System.Text.StringBuilder();
			data.Append(_Id);
			data.Append('\t');
			data.Append(_Name);
			data.Append('\t');
			data.Append(_Req_min_subs);
			data.Append('\t');
			data.Append(_Cond_views_month);
			data.Append('\t');
			data.Append(_Cond_subs_month);
			data.Append('\t');
			data.Append(_Cond_events_month);
			data.Append('\t');
			data.Append(_Cond_encargos_month);
			data.Append('\t');
			// The float is written with the current culture's formatting, and parsefloat must
			// accept that format.
			data.Append(_Cpm);
			data.Append('\t');
			data.Append(_Strike_protection);
			data.Append('\t');
			data.Append(_Events);
			data.Append('\t');
			data.Append(_Encargos);
			// Each line ends with a tab, so splitting it yields one extra empty field after the
			// last column.
			data.Append('\t');
			return data.ToString ();
		}

		/// <summary>
		/// Header line in the same order as formatData, also ending in a tab.
		/// </summary>
		public virtual string getColumnNames(){
			System.Text.StringBuilder data = new System.Text.StringBuilder();
			data.Append("Id");
			data.Append('\t');
			data.Append("Name");
			data.Append('\t');
			data.Append("Req_min_subs");
			data.Append('\t');
			data.Append("Cond_views_month");
			data.Append('\t');
			data.Append("Cond_subs_month");
			data.Append('\t');
			data.Append("Cond_events_month");
			data.Append('\t');
			data.Append("Cond_encargos_month");
			data.Append('\t');
			data.Append("Cpm");
			data.Append('\t');
			data.Append("Strike_protection");
			data.Append('\t');
			data.Append("Events");
			data.Append('\t');
			data.Append("Encargos");
			data.Append('\t');
			return data.ToString ();
		}
	}
}
