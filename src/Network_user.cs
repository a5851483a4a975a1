using System;
using System.Collections.Generic;
using System.Linq;

using DAO;


namespace DAO{
	/// <summary>
	/// Network_user DAO.
	/// </summary>
	public class Network_user : DAOData
	{

		private long _Id;
		private long _Id_network;
		private long _Id_youtuber;
		private long _Id_channel;
		private long _Month_views;
		private long _Month_subs;
		private long _Month_videos;
		private float _Month_money;
		private long _Month_events;
		private long _Month_encargos;
		private long _Banned;
		private float _Date_banned;
		private long _Id_savegame;
		private float _Join_date;
		/// <summary>
		/// Initializes a new instance of the <see cref="DAO.Network_user"/> class.
		/// </summary>
		public Network_user()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DAO.Network_user"/> class.
		/// </summary>
		/// <param name="o">Objeto Network_user.</param>
		public Network_user(Network_user o){
		this._Id = o.Id;
		this._Id_network = o.Id_network;
		this._Id_youtuber = o.Id_youtuber;
		this._Id_channel = o.Id_channel;
		this._Month_views = o.Month_views;
		this._Month_subs = o.Month_subs;
		this._Month_videos = o.Month_videos;
		this._Month_money = o.Month_money;
		this._Month_events = o.Month_events;
		this._Month_encargos = o.Month_encargos;
		this._Banned = o.Banned;
		this._Date_banned = o.Date_banned;
		this._Id_savegame = o.Id_savegame;
		this._Join_date = o.Join_date;
		}
	
		/// <summary>
		/// Gets or sets the Id.
		/// id de esta tabla network_user 
		/// </summary>
		/// <value>The Id.</value>
		public long Id{
			// The id can be set only while it is still 0; any later set throws, even one that sets
			// the same value.
			set {
				if (_Id == 0) {
					_Id = value;
				}else{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");
				}
			}
			get { return _Id; }
		}
		/// <summary>
		/// Gets or sets the Id_network.
		/// id de red
		/// </summary>
		/// <value>The Id_network.</value>
		public long Id_network{
			// Only the value is stored here; it is not checked against existing Network rows.
			set { _Id_network = value; }
			get { return _Id_network; }
		}
		/// <summary>
		/// Gets or sets the Id_youtuber.
		/// youtuber de este youtubecanal
		/// </summary>
		/// <value>The Id_youtuber.</value>
		public long Id_youtuber{
			set { _Id_youtuber = value; }
			get { return _Id_youtuber; }
		}
		/// <summary>
		/// Gets or sets the Id_channel.
		/// id de youtubechannel
		/// </summary>
		/// <value>The Id_channel.</value>
		public long Id_channel{
			set { _Id_channel = value; }
			get { return _Id_channel; }
		}
		/// <summary>
		/// Gets or sets the Month_views.
		/// media de vistas/video mensual obtenida al llegar a la red
		/// </summary>
		/// <value>The Month_views.</value>
		public long Month_views{
			set { _Month_views = value; }
			get { return _Month_views; }
		}
		/// <summary>
		/// Gets or sets the Month_subs.
		/// media de subscriptores fijo obtenida al llegar a la red
		/// </summary>
		/// <value>The Month_subs.</value>
		public long Month_subs{
			set { _Month_subs = value; }
			get { return _Month_subs; }
		}
		/// <summary>
		/// Gets or sets the Month_videos.
		/// video por mes sacados al llegar a la red
		/// </summary>
		/// <value>The Month_videos.</value>
		public long Month_videos{
			set { _Month_videos = value; }
			get { return _Month_videos; }
		}
		/// <summary>
		/// Gets or sets the Month_money.
		/// dinero ganado potencialmente
		/// </summary>
		/// <value>The Month_money.</value>
		public float Month_money{
			set { _Month_money = value; }
			get { return _Month_money; }
		}
		/// <summary>
		/// Gets or sets the Month_events.
		/// media de eventos mensuales resumiendo en un conta todos los sponsors
		/// </summary>
		/// <value>The Month_events.</value>
		public long Month_events{
			set { _Month_events = value; }
			get { return _Month_events; }
		}
		/// <summary>
		/// Gets or sets the Month_encargos.
		/// media de encargos mensuales resumiendo en un conta todos los sponsors
		/// </summary>
		/// <value>The Month_encargos.</value>
		public long Month_encargos{
			set { _Month_encargos = value; }
			get { return _Month_encargos; }
		}
		/// <summary>
		/// Gets or sets the Banned.
		/// si ha sido baneado
		/// </summary>
		/// <value>The Banned.</value>
		public long Banned{
			set { _Banned = value; }
			get { return _Banned; }
		}
		/// <summary>
		/// Gets or sets the Date_banned.
		/// fecha de baneo lanzado
		/// </summary>
		/// <value>The Date_banned.</value>
		public float Date_banned{
			set { _Date_banned = value; }
			get { return _Date_banned; }
		}
		/// <summary>
		/// Gets or sets the Id_savegame.
		/// id de savegame del que es el contrato
		/// </summary>
		/// <value>The Id_savegame.</value>
		public long Id_savegame{
			set { _Id_savegame = value; }
			get { return _Id_savegame; }
		}
		/// <summary>
		/// Gets or sets the Join_date.
		/// fecha de uniión a la red
		/// </summary>
		/// <value>The Join_date.</value>
		public float Join_date{
			set { _Join_date = value; }
			get { return _Join_date; }
		}

		/// <summary>
		/// Guarda la instancia object
		/// </summary>
		public void Save()
		{
			// Stored in the shared DAOExcel table; an id of 0 is replaced there by the next free
			// value.
			DAOExcel.Network_user.save(this);
		}

		/// <summary>
		/// Borra.
		/// </summary>
		public void Delete()
		{
			DAOExcel.Network_user.Delete(this);
		}

		/// <summary>
		/// Parses the data.
		/// </summary>
		/// <param name="tsv">Datos en tsv.</param>
		/// <param name="traductor">Traductor de los campos.</param>
		public override void parseData(string tsv, int[] traductor){
			// Missing columns keep the previous value, so parsing into a reused instance can mix
			// in data from an earlier row.
			string[] campos = tsv.Split(new char[]{'\t'});
			int i = 0;
			// The block order must match fillTraductor, where the same index is used for the same
			// field.
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id_network = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id_youtuber = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id_channel = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_views = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_subs = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_videos = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_money = parsefloat(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_events = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Month_encargos = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Banned = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				// Dates are floats, so they keep the precision of a float, not of a long.
				_Date_banned = parsefloat(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Id_savegame = parselong(campos[traductor[i]]);
			}
			i++;
			if (traductor[i] >= 0 && campos.Length > traductor[i]) {
				_Join_date = parsefloat(campos[traductor[i]]);
			}
			i++;
		}

		/// <summary>
		/// Autoincrement (Comprueba con el _id de la instancia si la PK es auto_increment y actualiza el autoincrement).
		/// </summary>
		/// <returns>The autoincrement.</returns>
		/// <param name="_au">Valor Autoincrement.</param>
		public long autoincrement(long _au){
		// Only an id of 0 takes the counter; an explicit id of au or higher pushes the counter to
		// id + 1.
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
		/// coincida ilusolement con el orden de los campos del tsv. Y para qeu sólo
		/// parsee esos campos deseados.
		/// </summary>
		/// <param name="campos">Campos separados por \t .</param>
		/// <param name="traductor">Traductor.</param>
		public override void fillTraductor(string campos, int[] traductor) {
			// Header names must match exactly; a missing column gives -1 and the field is not
			// parsed.
			string [] arrcampos = campos.Split(new char[]{'\t'});
			List<string> lista = new List<string>(arrcampos);
			//inicializa traductor
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			// traductor needs at least 14 slots for the assignments below.
			int c = 0;
			traductor[c]=lista.IndexOf("Id");
			c++;
			traductor[c]=lista.IndexOf("Id_network");
			c++;
			traductor[c]=lista.IndexOf("Id_youtuber");
			c++;
			traductor[c]=lista.IndexOf("Id_channel");
			c++;
			traductor[c]=lista.IndexOf("Month_views");
			c++;
			traductor[c]=lista.IndexOf("Month_subs");
			c++;
			traductor[c]=lista.IndexOf("Month_videos");
			c++;
			traductor[c]=lista.IndexOf("Month_money");
			c++;
			traductor[c]=lista.IndexOf("Month_events");
			c++;
			traductor[c]=lista.IndexOf("Month_encargos");
			c++;
			traductor[c]=lista.IndexOf("Banned");
			c++;
			traductor[c]=lista.IndexOf("Date_banned");
			c++;
			traductor[c]=lista.IndexOf("Id_savegame");
			c++;
			traductor[c]=lista.IndexOf("Join_date");
			c++;
			
		}

		/// <summary>
		/// Formats the data.
		/// </summary>
		/// <returns>The data.</returns>
		public override string formatData (){
			// The column order must match getColumnNames and the fillTraductor names, or saved
			// files load into the wrong fields.
			System.Text.StringBuilder data = new System.Text.StringBuilder();
			data.Append(_Id);
			data.Append('\t');
			data.Append(_Id_network);
			data.Append('\t');
			data.Append(_Id_youtuber);
			data.Append('\t');
			data.Append(_Id_channel);
			data.Append('\t');
			data.Append(_Month_views);
			data.Append('\t');
			data.Append(_Month_subs);
			data.Append('\t');
			data.Append(_Month_videos);
			data.Append('\t');
			data.Append(_Month_money);
			data.Append('\t');
			data.Append(_Month_events);
			data.Append('\t');
			data.Append(_Month_encargos);
			data.Append('\t');
			data.Append(_Banned);
			data.Append('\t');
			data.Append(_Date_banned);
			data.Append('\t');
			data.Append(_Id_savegame);
			data.Append('\t');
			data.Append(_Join_date);
			// Trailing tab, so every line has one extra empty field at the end.
			data.Append('\t');
			return data.ToString ();
		}

		/// <summary>
		/// Header with one name per formatData field in the same order, ending in a tab.
		/// </summary>
		public virtual string getColumnNames(){
			System.Text.StringBuilder data = new System.Text.StringBuilder();
			data.Append("Id");
			data.Append('\t');
			data.Append("Id_network");
			data.Append('\t');
			data.Append("Id_youtuber");
			data.Append('\t');
			data.Append("Id_channel");
			data.Append('\t');
			data.Append("Month_views");
			data.Append('\t');
			data.Append("Month_subs");
			data.Append('\t');
			data.Append("Month_videos");
			data.Append('\t');
			data.Append("Month_money");
			data.Append('\t');
			data.Append("Month_events");
			data.Append('\t');
			data.Append("Month_encargos");
			data.Append('\t');
			data.Append("Banned");
			data.Append('\t');
			data.Append("Date_banned");
			data.Append('\t');
			data.Append("Id_savegame");
			data.Append('\t');
			data.Append("Join_date");
			data.Append('\t');
			return data.ToString ();
		}
	}
}
