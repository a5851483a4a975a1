/*
 * Holds one video record as 79 typed fields and converts it to and from a tab-separated row. To
 * read, a caller first calls fillTraductor with the header row to fill an index array. It then
 * calls parseData once per data row with that same array, so columns may arrive in any order or be
 * absent. formatData and getColumnNames write values and names back in one fixed field order,
 * which is also the order of the index array slots. autoincrement assigns an Id to a record that
 * has none while keeping a running counter above the Ids it sees, and Save and Delete pass the
 * record to DAOExcel.Video.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
	/// <summary>
	/// Inherits from DAOData and overrides its parseData, fillTraductor and formatData; the
	/// parselong, parsefloat and parsestring converters it calls are inherited. Field order is the
	/// contract of the class: slot n of traductor, the n-th parse block, the n-th formatData value
	/// and the n-th column name all refer to the same field.
	/// </summary>
	public class Video : DAOData
	{

		/// <summary>
		/// Zero means no Id has been assigned yet. The Id setter accepts a value only while this is
		/// zero, and autoincrement hands out a new Id only while it is zero, so a record stored
		/// with Id 0 cannot be told apart from an unassigned one.
		/// </summary>
		private long _Id;

		/// <summary>
		/// This and every later field has a property with an unchecked getter and setter; only Id
		/// carries a rule. Ids of related records are kept as plain longs, and nothing here checks
		/// that they point at anything.
		/// </summary>
		private long _Id_savegame;

		private long _Id_channel;

		private long _Id_youtuber;

		private long _Video_type;

		/// <summary>
		/// One of three string fields, with Progress_values and Views_graf. It stays null after the
		/// empty constructor until a parse or a setter fills it.
		/// </summary>
		private string _Title;

		private long _Status;

		private long _Views;

		private long _Subscribers;

		private long _Likes;

		private long _Dislikes;

		private long _Extra_id;

		private long _Channel_type;

		/// <summary>
		/// Money and the other float fields hold single-precision values, so large amounts are
		/// stored rounded; for example 16777217 is kept as 16777216.
		/// </summary>
		private float _Money;

		private float _Score_script;

		private float _Score_acting;

		private float _Score_audio;

		private float _Score_video;

		private float _Score_edition;

		private float _Render_time;

		private float _Upload_time;

		private float _Published_time;

		private float _Start_phase_time;

		private float _Subscribers_views;

		private float _Like_ratio_external_factor;

		private float _Like_ratio;

		private float _Video_age;

		private long _Last_total_views;

		/// <summary>
		/// Progress_values and Views_graf each occupy one column as a whole string. This class
		/// never splits or interprets their contents.
		/// </summary>
		private string _Progress_values;

		private string _Views_graf;

		private long _Video_effects;

		private long _Audio_effects;

		private long _Num_clips;

		private long _Id_group_pc;

		private long _Puntos_puzzle_edicion;

		private float _Virality;

		private long _Starting_trending_1;

		private long _Starting_trending_2;

		private float _Trending_video_type;

		private long _Last_subscribers_views;

		private float _Promo_factor;

		private float _Target_knowledge_entertainment;

		private float _Target_serious_humour;

		private float _Target_age;

		private float _Target_sex;

		private float _Target_adequation;

		private long _Cam_resolution;

		private long _Mic_filter;

		private long _Mic_recording;

		private long _Energy_points;

		private long _Render_points;

		private float _Total_score_contents;

		private float _Total_score_quality;

		private float _Total_score_edition;

		private float _Rendered_time;

		private float _Uploaded_time;

		private float _Money_crowdfunding;

		private float _Interest;

		private long _Automatic;

		private long _Publish_asap;

		private long _Copyright;

		private long _Strike;

		private long _Strike_fixed;

		private long _Views_organic;

		private long _Views_subcribers;

		private long _Id_interviewed;

		private long _Scene;

		private float _Publish_date;

		private float _Absolute_score;

		private float _Percent_score;

		private long _Extra_id2;

		private long _Croma;

		private long _Extra_id3;

		private long _Collaborator_extra;

		private long _Num_likes_comments;

		private long _Colab_interest;

		private long _Money_spent;

		private long _Reply_comments;

		/// <summary>
		/// Last field in the fixed order. A new field has to be added at the same position in the
		/// copy constructor, parseData, fillTraductor, formatData and getColumnNames, and traductor
		/// arrays must then be one slot longer; otherwise rows shift by one column.
		/// </summary>
		private float _Bufmodificator;


		// Constructor vacío
		// Se usa con el Factory cuando se va a construir desde la BBDD 
		public Video ()
		{

		}

		/// <summary>
		/// Copies every field of o into the new instance by reading the public properties. A null o
		/// throws NullReferenceException on the first read. The three string fields end up sharing
		/// the same string instances, which cannot be changed in place, so later edits to either
		/// record do not affect the other.
		/// </summary>
		public Video ( Video o )
		{
			// Writes the backing field rather than going through the Id setter, so no write-once
			// check runs. The copy receives o's Id as it is, including zero for an unassigned
			// source.
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Id_channel = o.Id_channel;
			_Id_youtuber = o.Id_youtuber;
			_Video_type = o.Video_type;
			_Title = o.Title;
			_Status = o.Status;
			_Views = o.Views;
			_Subscribers = o.Subscribers;
			_Likes = o.Likes;
			_Dislikes = o.Dislikes;
			_Extra_id = o.Extra_id;
			_Channel_type = o.Channel_type;
			_Money = o.Money;
			_Score_script = o.Score_script;
			_Score_acting = o.Score_acting;
			_Score_audio = o.Score_audio;
			_Score_video = o.Score_video;
			_Score_edition = o.Score_edition;
			_Render_time = o.Render_time;
			_Upload_time = o.Upload_time;
			_Published_time = o.Published_time;
			_Start_phase_time = o.Start_phase_time;
			_Subscribers_views = o.Subscribers_views;
			_Like_ratio_external_factor = o.Like_ratio_external_factor;
			_Like_ratio = o.Like_ratio;
			_Video_age = o.Video_age;
			_Last_total_views = o.Last_total_views;
			_Progress_values = o.Progress_values;
			_Views_graf = o.Views_graf;
			_Video_effects = o.Video_effects;
			_Audio_effects = o.Audio_effects;
			_Num_clips = o.Num_clips;
			_Id_group_pc = o.Id_group_pc;
			_Puntos_puzzle_edicion = o.Puntos_puzzle_edicion;
			_Virality = o.Virality;
			_Starting_trending_1 = o.Starting_trending_1;
			_Starting_trending_2 = o.Starting_trending_2;
			_Trending_video_type = o.Trending_video_type;
			_Last_subscribers_views = o.Last_subscribers_views;
			_Promo_factor = o.Promo_factor;
			_Target_knowledge_entertainment = o.Target_knowledge_entertainment;
			_Target_serious_humour = o.Target_serious_humour;
			_Target_age = o.Target_age;
			_Target_sex = o.Target_sex;
			_Target_adequation = o.Target_adequation;
			_Cam_resolution = o.Cam_resolution;
			_Mic_filter = o.Mic_filter;
			_Mic_recording = o.Mic_recording;
			_Energy_points = o.Energy_points;
			_Render_points = o.Render_points;
			_Total_score_contents = o.Total_score_contents;
			_Total_score_quality = o.Total_score_quality;
			_Total_score_edition = o.Total_score_edition;
			_Rendered_time = o.Rendered_time;
			_Uploaded_time = o.Uploaded_time;
			_Money_crowdfunding = o.Money_crowdfunding;
			_Interest = o.Interest;
			_Automatic = o.Automatic;
			_Publish_asap = o.Publish_asap;
			_Copyright = o.Copyright;
			_Strike = o.Strike;
			_Strike_fixed = o.Strike_fixed;
			_Views_organic = o.Views_organic;
			_Views_subcribers = o.Views_subcribers;
			_Id_interviewed = o.Id_interviewed;
			_Scene = o.Scene;
			_Publish_date = o.Publish_date;
			_Absolute_score = o.Absolute_score;
			_Percent_score = o.Percent_score;
			_Extra_id2 = o.Extra_id2;
			_Croma = o.Croma;
			_Extra_id3 = o.Extra_id3;
			_Collaborator_extra = o.Collaborator_extra;
			_Num_likes_comments = o.Num_likes_comments;
			_Colab_interest = o.Colab_interest;
			_Money_spent = o.Money_spent;
			_Reply_comments = o.Reply_comments;
			_Bufmodificator = o.Bufmodificator;
		}

		// Propiedades de la clase


		public long Id {
			// Reads are unrestricted; only writes are guarded.
			get {
				return _Id;
			}
			set {
				// Write-once rule. The first assignment made while the stored Id is zero succeeds,
				// and any later one throws. Example: on a new record, Id = 12 stores 12, and a
				// second Id = 12 throws even though the value is unchanged. Assigning 0 to an
				// unassigned record stores 0, so the record stays assignable.
				if (_Id == 0) {
					_Id = value;
				} else {
					// Raises ArgumentException with parameter name "original". parseData, the copy
					// constructor and autoincrement write _Id directly and do not pass through
					// this check.
					throw new System.ArgumentException ("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}


		public long Id_savegame {
			get {
				return _Id_savegame;
			}
			set {
				_Id_savegame = value;
			}
		}

		public long Id_channel {
			get {
				return _Id_channel;
			}
			set {
				_Id_channel = value;
			}
		}

		public long Id_youtuber {
			get {
				return _Id_youtuber;
			}
			set {
				_Id_youtuber = value;
			}
		}

		public long Video_type {
			get {
				return _Video_type;
			}
			set {
				_Video_type = value;
			}
		}

		/// <summary>
		/// No validation. formatData writes whatever is set here verbatim, and the row format needs
		/// it to hold no tab, because a tab would be read back as an extra column and shift every
		/// later field.
		/// </summary>
		public string Title {
			get {
				return _Title;
			}
			set {
				_Title = value;
			}
		}

		public long Status {
			get {
				return _Status;
			}
			set {
				_Status = value;
			}
		}

		public long Views {
			get {
				return _Views;
			}
			set {
				_Views = value;
			}
		}

		public long Subscribers {
			get {
				return _Subscribers;
			}
			set {
				_Subscribers = value;
			}
		}

		public long Likes {
			get {
				return _Likes;
			}
			set {
				_Likes = value;
			}
		}

		public long Dislikes {
			get {
				return _Dislikes;
			}
			set {
				_Dislikes = value;
			}
		}

		public long Extra_id {
			get {
				return _Extra_id;
			}
			set {
				_Extra_id = value;
			}
		}

		public long Channel_type {
			get {
				return _Channel_type;
			}
			set {
				_Channel_type = value;
			}
		}

		/// <summary>
		/// Money is a float, while Money_spent further down is a long. parseData reads the first
		/// with parsefloat and the second with parselong, so the two are stored and converted
		/// differently.
		/// </summary>
		public float Money {
			get {
				return _Money;
			}
			set {
				_Money = value;
			}
		}

		public float Score_script {
			get {
				return _Score_script;
			}
			set {
				_Score_script = value;
			}
		}

		public float Score_acting {
			get {
				return _Score_acting;
			}
			set {
				_Score_acting = value;
			}
		}

		public float Score_audio {
			get {
				return _Score_audio;
			}
			set {
				_Score_audio = value;
			}
		}

		public float Score_video {
			get {
				return _Score_video;
			}
			set {
				_Score_video = value;
			}
		}

		public float Score_edition {
			get {
				return _Score_edition;
			}
			set {
				_Score_edition = value;
			}
		}

		public float Render_time {
			get {
				return _Render_time;
			}
			set {
				_Render_time = value;
			}
		}

		public float Upload_time {
			get {
				return _Upload_time;
			}
			set {
				_Upload_time = value;
			}
		}

		public float Published_time {
			get {
				return _Published_time;
			}
			set {
				_Published_time = value;
			}
		}

		public float Start_phase_time {
			get {
				return _Start_phase_time;
			}
			set {
				_Start_phase_time = value;
			}
		}

		public float Subscribers_views {
			get {
				return _Subscribers_views;
			}
			set {
				_Subscribers_views = value;
			}
		}

		public float Like_ratio_external_factor {
			get {
				return _Like_ratio_external_factor;
			}
			set {
				_Like_ratio_external_factor = value;
			}
		}

		public float Like_ratio {
			get {
				return _Like_ratio;
			}
			set {
				_Like_ratio = value;
			}
		}

		public float Video_age {
			get {
				return _Video_age;
			}
			set {
				_Video_age = value;
			}
		}

		public long Last_total_views {
			get {
				return _Last_total_views;
			}
			set {
				_Last_total_views = value;
			}
		}

		public string Progress_values {
			get {
				return _Progress_values;
			}
			set {
				_Progress_values = value;
			}
		}

		public string Views_graf {
			get {
				return _Views_graf;
			}
			set {
				_Views_graf = value;
			}
		}

		public long Video_effects {
			get {
				return _Video_effects;
			}
			set {
				_Video_effects = value;
			}
		}

		public long Audio_effects {
			get {
				return _Audio_effects;
			}
			set {
				_Audio_effects = value;
			}
		}

		public long Num_clips {
			get {
				return _Num_clips;
			}
			set {
				_Num_clips = value;
			}
		}

		public long Id_group_pc {
			get {
				return _Id_group_pc;
			}
			set {
				_Id_group_pc = value;
			}
		}

		public long Puntos_puzzle_edicion {
			get {
				return _Puntos_puzzle_edicion;
			}
			set {
				_Puntos_puzzle_edicion = value;
			}
		}

		public float Virality {
			get {
				return _Virality;
			}
			set {
				_Virality = value;
			}
		}

		public long Starting_trending_1 {
			get {
				return _Starting_trending_1;
			}
			set {
				_Starting_trending_1 = value;
			}
		}

		public long Starting_trending_2 {
			get {
				return _Starting_trending_2;
			}
			set {
				_Starting_trending_2 = value;
			}
		}

		/// <summary>
		/// Trending_video_type is a float while Video_type is a long, and each is read with its own
		/// converter.
		/// </summary>
		public float Trending_video_type {
			get {
				return _Trending_video_type;
			}
			set {
				_Trending_video_type = value;
			}
		}

		public long Last_subscribers_views {
			get {
				return _Last_subscribers_views;
			}
			set {
				_Last_subscribers_views = value;
			}
		}

		public float Promo_factor {
			get {
				return _Promo_factor;
			}
			set {
				_Promo_factor = value;
			}
		}

		public float Target_knowledge_entertainment {
			get {
				return _Target_knowledge_entertainment;
			}
			set {
				_Target_knowledge_entertainment = value;
			}
		}

		public float Target_serious_humour {
			get {
				return _Target_serious_humour;
			}
			set {
				_Target_serious_humour = value;
			}
		}

		public float Target_age {
			get {
				return _Target_age;
			}
			set {
				_Target_age = value;
			}
		}

		public float Target_sex {
			get {
				return _Target_sex;
			}
			set {
				_Target_sex = value;
			}
		}

		public float Target_adequation {
			get {
				return _Target_adequation;
			}
			set {
				_Target_adequation = value;
			}
		}

		public long Cam_resolution {
			get {
				return _Cam_resolution;
			}
			set {
				_Cam_resolution = value;
			}
		}

		public long Mic_filter {
			get {
				return _Mic_filter;
			}
			set {
				_Mic_filter = value;
			}
		}

		public long Mic_recording {
			get {
				return _Mic_recording;
			}
			set {
				_Mic_recording = value;
			}
		}

		public long Energy_points {
			get {
				return _Energy_points;
			}
			set {
				_Energy_points = value;
			}
		}

		public long Render_points {
			get {
				return _Render_points;
			}
			set {
				_Render_points = value;
			}
		}

		public float Total_score_contents {
			get {
				return _Total_score_contents;
			}
			set {
				_Total_score_contents = value;
			}
		}

		public float Total_score_quality {
			get {
				return _Total_score_quality;
			}
			set {
				_Total_score_quality = value;
			}
		}

		public float Total_score_edition {
			get {
				return _Total_score_edition;
			}
			set {
				_Total_score_edition = value;
			}
		}

		public float Rendered_time {
			get {
				return _Rendered_time;
			}
			set {
				_Rendered_time = value;
			}
		}

		public float Uploaded_time {
			get {
				return _Uploaded_time;
			}
			set {
				_Uploaded_time = value;
			}
		}

		public float Money_crowdfunding {
			get {
				return _Money_crowdfunding;
			}
			set {
				_Money_crowdfunding = value;
			}
		}

		public float Interest {
			get {
				return _Interest;
			}
			set {
				_Interest = value;
			}
		}

		public long Automatic {
			get {
				return _Automatic;
			}
			set {
				_Automatic = value;
			}
		}

		public long Publish_asap {
			get {
				return _Publish_asap;
			}
			set {
				_Publish_asap = value;
			}
		}

		public long Copyright {
			get {
				return _Copyright;
			}
			set {
				_Copyright = value;
			}
		}

		public long Strike {
			get {
				return _Strike;
			}
			set {
				_Strike = value;
			}
		}

		public long Strike_fixed {
			get {
				return _Strike_fixed;
			}
			set {
				_Strike_fixed = value;
			}
		}

		public long Views_organic {
			get {
				return _Views_organic;
			}
			set {
				_Views_organic = value;
			}
		}

		/// <summary>
		/// The name is spelled Views_subcribers here, in fillTraductor's lookup and in
		/// getColumnNames. Renaming it in only one of those places would stop existing files from
		/// mapping this column.
		/// </summary>
		public long Views_subcribers {
			get {
				return _Views_subcribers;
			}
			set {
				_Views_subcribers = value;
			}
		}

		public long Id_interviewed {
			get {
				return _Id_interviewed;
			}
			set {
				_Id_interviewed = value;
			}
		}

		public long Scene {
			get {
				return _Scene;
			}
			set {
				_Scene = value;
			}
		}

		/// <summary>
		/// Publish_date is held as a float rather than a date type, so it goes through the same
		/// float conversion as the scores.
		/// </summary>
		public float Publish_date {
			get {
				return _Publish_date;
			}
			set {
				_Publish_date = value;
			}
		}

		public float Absolute_score {
			get {
				return _Absolute_score;
			}
			set {
				_Absolute_score = value;
			}
		}

		public float Percent_score {
			get {
				return _Percent_score;
			}
			set {
				_Percent_score = value;
			}
		}

		public long Extra_id2 {
			get {
				return _Extra_id2;
			}
			set {
				_Extra_id2 = value;
			}
		}

		public long Croma {
			get {
				return _Croma;
			}
			set {
				_Croma = value;
			}
		}

		public long Extra_id3 {
			get {
				return _Extra_id3;
			}
			set {
				_Extra_id3 = value;
			}
		}

		public long Collaborator_extra {
			get {
				return _Collaborator_extra;
			}
			set {
				_Collaborator_extra = value;
			}
		}

		public long Num_likes_comments {
			get {
				return _Num_likes_comments;
			}
			set {
				_Num_likes_comments = value;
			}
		}

		public long Colab_interest {
			get {
				return _Colab_interest;
			}
			set {
				_Colab_interest = value;
			}
		}

		public long Money_spent {
			get {
				return _Money_spent;
			}
			set {
				_Money_spent = value;
			}
		}

		public long Reply_comments {
			get {
				return _Reply_comments;
			}
			set {
				_Reply_comments = value;
			}
		}

		public float Bufmodificator {
			get {
				return _Bufmodificator;
			}
			set {
				_Bufmodificator = value;
			}
		}



		/// <summary>
		/// Nothing else happens here on save; what is stored, and how, is decided by
		/// DAOExcel.Video.save.
		/// </summary>
		public void Save ()
		{
			DAOExcel.Video.save ( this );
		}
		/// <summary>
		/// Borra la tupla
		/// </summary>
		public void Delete ()
		{
			// Forwards this instance to DAOExcel.Video.Delete; this method leaves the record's own
			// fields untouched.
			DAOExcel.Video.Delete ( this );
		}


		/// <summary>
		/// Fills fields from one tab-separated row using the mapping from fillTraductor: slot i of
		/// traductor gives the column that holds field i. A field is set only when its slot is
		/// non-negative and the row has that many columns; otherwise the field keeps its current
		/// value, so parsing into a reused object can keep values from an earlier row. traductor
		/// needs at least 79 slots, or a later block throws IndexOutOfRangeException, and a null
		/// tsv throws on Split.
		/// </summary>
		public override void parseData (
				string tsv,
				int[] traductor
		)
		{
			// Split keeps empty entries, so two adjacent tabs still count as a column and
			// positions stay aligned with the header. A trailing tab adds one more, empty, element
			// at the end.
			string[] datos = tsv.Split('\t');
			// i is the field slot, not the column. It advances once per block whether or not the
			// field was read, which keeps it in step with fillTraductor's order.
			int i = 0;
			// Example: with header "Title\tId", fillTraductor puts 1 in slot 0 and 0 in slot 5.
			// For the row "Intro\t7" this block reads datos[1] = "7" into _Id, and the Title block
			// later reads datos[0]. A row of only "Intro" has length 1, fails the length test
			// here, and leaves _Id unchanged.
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id =  parselong(datos[traductor[i]]);
			}
			// _Id was written straight to the field above, so parsing overwrites an existing Id
			// without the exception that the Id setter would raise.
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id_savegame =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id_channel =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id_youtuber =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Video_type =  parselong(datos[traductor[i]]);
			}
			i++;
			// Title is read with parsestring. It and the two later string columns are the only
			// fields not converted to a number.
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a String
				_Title =  parsestring(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Status =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Views =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Subscribers =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Likes =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Dislikes =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Extra_id =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Channel_type =  parselong(datos[traductor[i]]);
			}
			i++;
			// From Money on, float columns go through parsefloat. A value written by formatData
			// comes back the same only if parsefloat accepts the text that formatData produced for
			// it.
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Money =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Score_script =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Score_acting =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Score_audio =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Score_video =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Score_edition =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Render_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Upload_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Published_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Start_phase_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Subscribers_views =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Like_ratio_external_factor =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Like_ratio =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Video_age =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Last_total_views =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a String
				_Progress_values =  parsestring(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a String
				_Views_graf =  parsestring(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Video_effects =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Audio_effects =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Num_clips =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id_group_pc =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Puntos_puzzle_edicion =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Virality =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Starting_trending_1 =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Starting_trending_2 =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Trending_video_type =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Last_subscribers_views =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Promo_factor =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Target_knowledge_entertainment =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Target_serious_humour =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Target_age =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Target_sex =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Target_adequation =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Cam_resolution =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Mic_filter =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Mic_recording =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Energy_points =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Render_points =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Total_score_contents =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Total_score_quality =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Total_score_edition =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Rendered_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Uploaded_time =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Money_crowdfunding =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Interest =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Automatic =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Publish_asap =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Copyright =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Strike =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Strike_fixed =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Views_organic =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Views_subcribers =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Id_interviewed =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Scene =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Publish_date =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Absolute_score =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Percent_score =  parsefloat(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Extra_id2 =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Croma =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Extra_id3 =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Collaborator_extra =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Num_likes_comments =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Colab_interest =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Money_spent =  parselong(datos[traductor[i]]);
			}
			i++;
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Long
				_Reply_comments =  parselong(datos[traductor[i]]);
			}
			i++;
			// Slot 78, the last one. It pairs with the final IndexOf in fillTraductor and the last
			// value in formatData.
			if ( traductor[i]>=0 && datos.Length>traductor[i] ) {
				// Conversor a Float
				_Bufmodificator =  parsefloat(datos[traductor[i]]);
			}
			// Leaves i at 79, the number of fields handled; nothing in this method reads it
			// afterwards.
			i++;
		}

		/// <summary>
		/// Gives the record an Id if it has none and returns the next counter value, so a caller
		/// can thread one counter through many records. Example: au = 5 with Id 0 sets Id 5 and
		/// returns 6; au = 5 with Id 9 returns 10; au = 5 with Id 3 returns 5 unchanged. Uniqueness
		/// depends on call order: records that already hold Ids must pass through before unassigned
		/// records take values in their range.
		/// </summary>
		public long autoincrement ( long au )
		{
			if ( _Id == 0) {
				// The post-increment stores the current au and then bumps the local copy, so the
				// value returned is one past the Id just assigned. The write goes to the field and
				// bypasses the Id setter.
				_Id = au++;
			}
			else if ( _Id >= au ) {
				// An existing Id at or above the counter pushes the counter past it, so the next
				// assigned Id cannot equal it.
				au = _Id + 1;
			}
			// au is passed by value, so the caller sees the new counter only through this return
			// value.
			return au;
		}
		// Función de lectura

		/// Calcula el mapeado de traductor para 
    	/// pasar un registro a clase sin que importe
    	/// el orden
		public override void fillTraductor ( string campos, int[] traductor)
		{
			// Obtiene un array con los campos
			string[] cabecera = campos.Split('\t');

			// Crea una lista con el array
			List<string> columnas = new List<string>(cabecera);

			// Inicializa a -1 la estructura del mapeo o traductor
			for (int f = 0; f < traductor.Length;f++ )
			{
				// Inicializa a -1 la posición del atributo
				traductor[f] = -1;
			}

			// Ahora para cada propiedad indica su posición en la fila
			int n = 0;
			// Before these lookups, every slot, including any beyond the 79 used, has been set to
			// -1. List.IndexOf compares strings exactly and case-sensitively and returns -1 for a
			// name that is not in the header, so a missing column leaves its slot at -1 and
			// parseData skips that field. If a name appears twice in the header, the first
			// position wins. The slot sequence here must match the block order in parseData.
			traductor[n] = columnas.IndexOf("Id");
			// n only moves forward, one slot per field. A traductor shorter than 79 throws
			// IndexOutOfRangeException partway through, after the earlier slots have already been
			// written.
			n++;
			traductor[n] = columnas.IndexOf("Id_savegame");
			n++;
			traductor[n] = columnas.IndexOf("Id_channel");
			n++;
			traductor[n] = columnas.IndexOf("Id_youtuber");
			n++;
			traductor[n] = columnas.IndexOf("Video_type");
			n++;
			traductor[n] = columnas.IndexOf("Title");
			n++;
			traductor[n] = columnas.IndexOf("Status");
			n++;
			traductor[n] = columnas.IndexOf("Views");
			n++;
			traductor[n] = columnas.IndexOf("Subscribers");
			n++;
			traductor[n] = columnas.IndexOf("Likes");
			n++;
			traductor[n] = columnas.IndexOf("Dislikes");
			n++;
			traductor[n] = columnas.IndexOf("Extra_id");
			n++;
			traductor[n] = columnas.IndexOf("Channel_type");
			n++;
			traductor[n] = columnas.IndexOf("Money");
			n++;
			traductor[n] = columnas.IndexOf("Score_script");
			n++;
			traductor[n] = columnas.IndexOf("Score_acting");
			n++;
			traductor[n] = columnas.IndexOf("Score_audio");
			n++;
			traductor[n] = columnas.IndexOf("Score_video");
			n++;
			traductor[n] = columnas.IndexOf("Score_edition");
			n++;
			traductor[n] = columnas.IndexOf("Render_time");
			n++;
			traductor[n] = columnas.IndexOf("Upload_time");
			n++;
			traductor[n] = columnas.IndexOf("Published_time");
			n++;
			traductor[n] = columnas.IndexOf("Start_phase_time");
			n++;
			traductor[n] = columnas.IndexOf("Subscribers_views");
			n++;
			traductor[n] = columnas.IndexOf("Like_ratio_external_factor");
			n++;
			traductor[n] = columnas.IndexOf("Like_ratio");
			n++;
			traductor[n] = columnas.IndexOf("Video_age");
			n++;
			traductor[n] = columnas.IndexOf("Last_total_views");
			n++;
			traductor[n] = columnas.IndexOf("Progress_values");
			n++;
			traductor[n] = columnas.IndexOf("Views_graf");
			n++;
			traductor[n] = columnas.IndexOf("Video_effects");
			n++;
			traductor[n] = columnas.IndexOf("Audio_effects");
			n++;
			traductor[n] = columnas.IndexOf("Num_clips");
			n++;
			traductor[n] = columnas.IndexOf("Id_group_pc");
			n++;
			traductor[n] = columnas.IndexOf("Puntos_puzzle_edicion");
			n++;
			traductor[n] = columnas.IndexOf("Virality");
			n++;
			traductor[n] = columnas.IndexOf("Starting_trending_1");
			n++;
			traductor[n] = columnas.IndexOf("Starting_trending_2");
			n++;
			traductor[n] = columnas.IndexOf("Trending_video_type");
			n++;
			traductor[n] = columnas.IndexOf("Last_subscribers_views");
			n++;
			traductor[n] = columnas.IndexOf("Promo_factor");
			n++;
			traductor[n] = columnas.IndexOf("Target_knowledge_entertainment");
			n++;
			traductor[n] = columnas.IndexOf("Target_serious_humour");
			n++;
			traductor[n] = columnas.IndexOf("Target_age");
			n++;
			traductor[n] = columnas.IndexOf("Target_sex");
			n++;
			traductor[n] = columnas.IndexOf("Target_adequation");
			n++;
			traductor[n] = columnas.IndexOf("Cam_resolution");
			n++;
			traductor[n] = columnas.IndexOf("Mic_filter");
			n++;
			traductor[n] = columnas.IndexOf("Mic_recording");
			n++;
			traductor[n] = columnas.IndexOf("Energy_points");
			n++;
			traductor[n] = columnas.IndexOf("Render_points");
			n++;
			traductor[n] = columnas.IndexOf("Total_score_contents");
			n++;
			traductor[n] = columnas.IndexOf("Total_score_quality");
			n++;
			traductor[n] = columnas.IndexOf("Total_score_edition");
			n++;
			traductor[n] = columnas.IndexOf("Rendered_time");
			n++;
			traductor[n] = columnas.IndexOf("Uploaded_time");
			n++;
			traductor[n] = columnas.IndexOf("Money_crowdfunding");
			n++;
			traductor[n] = columnas.IndexOf("Interest");
			n++;
			traductor[n] = columnas.IndexOf("Automatic");
			n++;
			traductor[n] = columnas.IndexOf("Publish_asap");
			n++;
			traductor[n] = columnas.IndexOf("Copyright");
			n++;
			traductor[n] = columnas.IndexOf("Strike");
			n++;
			traductor[n] = columnas.IndexOf("Strike_fixed");
			n++;
			traductor[n] = columnas.IndexOf("Views_organic");
			n++;
			traductor[n] = columnas.IndexOf("Views_subcribers");
			n++;
			traductor[n] = columnas.IndexOf("Id_interviewed");
			n++;
			traductor[n] = columnas.IndexOf("Scene");
			n++;
			traductor[n] = columnas.IndexOf("Publish_date");
			n++;
			traductor[n] = columnas.IndexOf("Absolute_score");
			n++;
			traductor[n] = columnas.IndexOf("Percent_score");
			n++;
			traductor[n] = columnas.IndexOf("Extra_id2");
			n++;
			traductor[n] = columnas.IndexOf("Croma");
			n++;
			traductor[n] = columnas.IndexOf("Extra_id3");
			n++;
			traductor[n] = columnas.IndexOf("Collaborator_extra");
			n++;
			traductor[n] = columnas.IndexOf("Num_likes_comments");
			n++;
			traductor[n] = columnas.IndexOf("Colab_interest");
			n++;
			traductor[n] = columnas.IndexOf("Money_spent");
			n++;
			traductor[n] = columnas.IndexOf("Reply_comments");
			n++;
			// Slot 78. Header entries that match none of these names are never looked up,
			// including the empty last element that the trailing tab from getColumnNames produces.
			traductor[n] = columnas.IndexOf("Bufmodificator");
			n++;
		}

		/// <summary>
		/// Writes every field in the fixed slot order, each followed by a tab. The row therefore
		/// ends with a tab, and Split on read yields 80 elements, the last one empty. This output
		/// depends only on position; reading it back goes through fillTraductor, so the header's
		/// order, not this method's, drives parseData.
		/// </summary>
		public override string formatData ( )
		{
			StringBuilder sb = new StringBuilder ();
			// The raw _Id is written, including 0 for a record that was never assigned one.
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Id_channel);
			sb.Append('\t');
			sb.Append(_Id_youtuber);
			sb.Append('\t');
			sb.Append(_Video_type);
			sb.Append('\t');
			// Appending a null string adds nothing, so a null Title is written as an empty column
			// and the column count stays the same. A tab inside Title would instead add a column.
			sb.Append(_Title);
			sb.Append('\t');
			sb.Append(_Status);
			sb.Append('\t');
			sb.Append(_Views);
			sb.Append('\t');
			sb.Append(_Subscribers);
			sb.Append('\t');
			sb.Append(_Likes);
			sb.Append('\t');
			sb.Append(_Dislikes);
			sb.Append('\t');
			sb.Append(_Extra_id);
			sb.Append('\t');
			sb.Append(_Channel_type);
			sb.Append('\t');
			// Append(float) formats with the current culture, so under a culture whose decimal
			// separator is a comma, 2.5 is written as 2,5. Every float field below follows the
			// same rule.
			sb.Append(_Money);
			sb.Append('\t');
			sb.Append(_Score_script);
			sb.Append('\t');
			sb.Append(_Score_acting);
			sb.Append('\t');
			sb.Append(_Score_audio);
			sb.Append('\t');
			sb.Append(_Score_video);
			sb.Append('\t');
			sb.Append(_Score_edition);
			sb.Append('\t');
			sb.Append(_Render_time);
			sb.Append('\t');
			sb.Append(_Upload_time);
			sb.Append('\t');
			sb.Append(_Published_time);
			sb.Append('\t');
			sb.Append(_Start_phase_time);
			sb.Append('\t');
			sb.Append(_Subscribers_views);
			sb.Append('\t');
			sb.Append(_Like_ratio_external_factor);
			sb.Append('\t');
			sb.Append(_Like_ratio);
			sb.Append('\t');
			sb.Append(_Video_age);
			sb.Append('\t');
			sb.Append(_Last_total_views);
			sb.Append('\t');
			// Progress_values and Views_graf are written raw like Title, so the same rules on null
			// and tab apply.
			sb.Append(_Progress_values);
			sb.Append('\t');
			sb.Append(_Views_graf);
			sb.Append('\t');
			sb.Append(_Video_effects);
			sb.Append('\t');
			sb.Append(_Audio_effects);
			sb.Append('\t');
			sb.Append(_Num_clips);
			sb.Append('\t');
			sb.Append(_Id_group_pc);
			sb.Append('\t');
			sb.Append(_Puntos_puzzle_edicion);
			sb.Append('\t');
			sb.Append(_Virality);
			sb.Append('\t');
			sb.Append(_Starting_trending_1);
			sb.Append('\t');
			sb.Append(_Starting_trending_2);
			sb.Append('\t');
			sb.Append(_Trending_video_type);
			sb.Append('\t');
			sb.Append(_Last_subscribers_views);
			sb.Append('\t');
			sb.Append(_Promo_factor);
			sb.Append('\t');
			sb.Append(_Target_knowledge_entertainment);
			sb.Append('\t');
			sb.Append(_Target_serious_humour);
			sb.Append('\t');
			sb.Append(_Target_age);
			sb.Append('\t');
			sb.Append(_Target_sex);
			sb.Append('\t');
			sb.Append(_Target_adequation);
			sb.Append('\t');
			sb.Append(_Cam_resolution);
			sb.Append('\t');
			sb.Append(_Mic_filter);
			sb.Append('\t');
			sb.Append(_Mic_recording);
			sb.Append('\t');
			sb.Append(_Energy_points);
			sb.Append('\t');
			sb.Append(_Render_points);
			sb.Append('\t');
			sb.Append(_Total_score_contents);
			sb.Append('\t');
			sb.Append(_Total_score_quality);
			sb.Append('\t');
			sb.Append(_Total_score_edition);
			sb.Append('\t');
			sb.Append(_Rendered_time);
			sb.Append('\t');
			sb.Append(_Uploaded_time);
			sb.Append('\t');
			sb.Append(_Money_crowdfunding);
			sb.Append('\t');
			sb.Append(_Interest);
			sb.Append('\t');
			sb.Append(_Automatic);
			sb.Append('\t');
			sb.Append(_Publish_asap);
			sb.Append('\t');
			sb.Append(_Copyright);
			sb.Append('\t');
			sb.Append(_Strike);
			sb.Append('\t');
			sb.Append(_Strike_fixed);
			sb.Append('\t');
			sb.Append(_Views_organic);
			sb.Append('\t');
			sb.Append(_Views_subcribers);
			sb.Append('\t');
			sb.Append(_Id_interviewed);
			sb.Append('\t');
			sb.Append(_Scene);
			sb.Append('\t');
			sb.Append(_Publish_date);
			sb.Append('\t');
			sb.Append(_Absolute_score);
			sb.Append('\t');
			sb.Append(_Percent_score);
			sb.Append('\t');
			sb.Append(_Extra_id2);
			sb.Append('\t');
			sb.Append(_Croma);
			sb.Append('\t');
			sb.Append(_Extra_id3);
			sb.Append('\t');
			sb.Append(_Collaborator_extra);
			sb.Append('\t');
			sb.Append(_Num_likes_comments);
			sb.Append('\t');
			sb.Append(_Colab_interest);
			sb.Append('\t');
			sb.Append(_Money_spent);
			sb.Append('\t');
			sb.Append(_Reply_comments);
			sb.Append('\t');
			// Last value. The tab after it is kept, matching the trailing tab in getColumnNames,
			// so header and rows split into the same number of elements.
			sb.Append(_Bufmodificator);
			sb.Append('\t');
			return sb.ToString ();
		}


		/// <summary>
		/// Builds the header row: the 79 field names in the same order as formatData's values, each
		/// followed by a tab. Passing this string to fillTraductor gives slot n the value n for
		/// every field, so a file written with this header and formatData rows parses back position
		/// for position. This method is virtual rather than an override, unlike the other three row
		/// methods.
		/// </summary>
		public virtual string getColumnNames ( )
		{
			StringBuilder sb = new StringBuilder ();
			// These literals must equal the names looked up in fillTraductor exactly, case
			// included. If one is changed here alone, that field's slot becomes -1 on read and its
			// value is skipped without any error.
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Id_channel");
			sb.Append('\t');
			sb.Append("Id_youtuber");
			sb.Append('\t');
			sb.Append("Video_type");
			sb.Append('\t');
			sb.Append("Title");
			sb.Append('\t');
			sb.Append("Status");
			sb.Append('\t');
			sb.Append("Views");
			sb.Append('\t');
			sb.Append("Subscribers");
			sb.Append('\t');
			sb.Append("Likes");
			sb.Append('\t');
			sb.Append("Dislikes");
			sb.Append('\t');
			sb.Append("Extra_id");
			sb.Append('\t');
			sb.Append("Channel_type");
			sb.Append('\t');
			sb.Append("Money");
			sb.Append('\t');
			sb.Append("Score_script");
			sb.Append('\t');
			sb.Append("Score_acting");
			sb.Append('\t');
			sb.Append("Score_audio");
			sb.Append('\t');
			sb.Append("Score_video");
			sb.Append('\t');
			sb.Append("Score_edition");
			sb.Append('\t');
			sb.Append("Render_time");
			sb.Append('\t');
			sb.Append("Upload_time");
			sb.Append('\t');
			sb.Append("Published_time");
			sb.Append('\t');
			sb.Append("Start_phase_time");
			sb.Append('\t');
			sb.Append("Subscribers_views");
			sb.Append('\t');
			sb.Append("Like_ratio_external_factor");
			sb.Append('\t');
			sb.Append("Like_ratio");
			sb.Append('\t');
			sb.Append("Video_age");
			sb.Append('\t');
			sb.Append("Last_total_views");
			sb.Append('\t');
			sb.Append("Progress_values");
			sb.Append('\t');
			sb.Append("Views_graf");
			sb.Append('\t');
			sb.Append("Video_effects");
			sb.Append('\t');
			sb.Append("Audio_effects");
			sb.Append('\t');
			sb.Append("Num_clips");
			sb.Append('\t');
			sb.Append("Id_group_pc");
			sb.Append('\t');
			sb.Append("Puntos_puzzle_edicion");
			sb.Append('\t');
			sb.Append("Virality");
			sb.Append('\t');
			sb.Append("Starting_trending_1");
			sb.Append('\t');
			sb.Append("Starting_trending_2");
			sb.Append('\t');
			sb.Append("Trending_video_type");
			sb.Append('\t');
			sb.Append("Last_subscribers_views");
			sb.Append('\t');
			sb.Append("Promo_factor");
			sb.Append('\t');
			sb.Append("Target_knowledge_entertainment");
			sb.Append('\t');
			sb.Append("Target_serious_humour");
			sb.Append('\t');
			sb.Append("Target_age");
			sb.Append('\t');
			sb.Append("Target_sex");
			sb.Append('\t');
			sb.Append("Target_adequation");
			sb.Append('\t');
			sb.Append("Cam_resolution");
			sb.Append('\t');
			sb.Append("Mic_filter");
			sb.Append('\t');
			sb.Append("Mic_recording");
			sb.Append('\t');
			sb.Append("Energy_points");
			sb.Append('\t');
			sb.Append("Render_points");
			sb.Append('\t');
			sb.Append("Total_score_contents");
			sb.Append('\t');
			sb.Append("Total_score_quality");
			sb.Append('\t');
			sb.Append("Total_score_edition");
			sb.Append('\t');
			sb.Append("Rendered_time");
			sb.Append('\t');
			sb.Append("Uploaded_time");
			sb.Append('\t');
			sb.Append("Money_crowdfunding");
			sb.Append('\t');
			sb.Append("Interest");
			sb.Append('\t');
			sb.Append("Automatic");
			sb.Append('\t');
			sb.Append("Publish_asap");
			sb.Append('\t');
			sb.Append("Copyright");
			sb.Append('\t');
			sb.Append("Strike");
			sb.Append('\t');
			sb.Append("Strike_fixed");
			sb.Append('\t');
			sb.Append("Views_organic");
			sb.Append('\t');
			sb.Append("Views_subcribers");
			sb.Append('\t');
			sb.Append("Id_interviewed");
			sb.Append('\t');
			sb.Append("Scene");
			sb.Append('\t');
			sb.Append("Publish_date");
			sb.Append('\t');
			sb.Append("Absolute_score");
			sb.Append('\t');
			sb.Append("Percent_score");
			sb.Append('\t');
			sb.Append("Extra_id2");
			sb.Append('\t');
			sb.Append("Croma");
			sb.Append('\t');
			sb.Append("Extra_id3");
			sb.Append('\t');
			sb.Append("Collaborator_extra");
			sb.Append('\t');
			sb.Append("Num_likes_comments");
			sb.Append('\t');
			sb.Append("Colab_interest");
			sb.Append('\t');
			sb.Append("Money_spent");
			sb.Append('\t');
			sb.Append("Reply_comments");
			sb.Append('\t');
			sb.Append("Bufmodificator");
			// Trailing tab, so the header and formatData rows split into the same number of
			// elements.
			sb.Append('\t');
			return sb.ToString ();
		}
	}
}
