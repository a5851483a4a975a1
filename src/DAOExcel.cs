/*
 * Keeps one shared DAO object per game table in static fields and moves table rows between those
 * DAOs and a plain-text dump. loadGame is the entry point. It replaces every DAO with createEmpty,
 * loads the read-only tables from the datos_est resource and then, if given, the save text; each
 * step parses text into a CDAOList and hands each list to its DAO through load. In the other
 * direction, getDAOListByReadOnly collects rows from one group of DAOs, and CDAOList.formatData
 * writes them as sections that CDAOList.parse reads back. The Repair methods rebuild owned cards
 * and story steps for the first save after an older database is converted.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using UnityEngine;

namespace DAO
{
    /// <summary>
    /// All state lives in static fields, so there is one database per process and every caller
    /// shares it. The fields form two groups. The first group, Action_card through
    /// Video_type_adecuacion, is what getDAOListByReadOnly(true) exports and clean resets. The
    /// second group, Action_card_owned through Youtuber_skill, is what getDAOListByReadOnly(false)
    /// exports and cleanAll clears. Adding a table means editing every list in this class at the
    /// matching position: the fields, createEmpty, load, the clean method of its group, both export
    /// methods, the CDAOList field, formatData, both switches in parse and getObjectTable.
    /// </summary>
    public static class DAOExcel {
	    
		/// <summary>
		/// Each field is null until createEmpty or load builds it. getDAOList and
		/// getDAOListByReadOnly call fill() on these fields without a null check, so they throw
		/// NullReferenceException if called before loadGame has run. For this first group they also
		/// throw after clean has set the fields back to null.
		/// </summary>
		public static Action_cardDAO Action_card;
		public static Adecuation_instrument_genreDAO Adecuation_instrument_genre;
		public static Cloth_itemDAO Cloth_item;
		public static Cocina_ingrediente_adecuacionDAO Cocina_ingrediente_adecuacion;
		public static Cocina_ingrediente_dataDAO Cocina_ingrediente_data;
		public static Cocina_ingrediente_gastronomia_adecuacionDAO Cocina_ingrediente_gastronomia_adecuacion;
		public static Cocina_minijuego_tema_alimentoDAO Cocina_minijuego_tema_alimento;
		public static Cocina_receta_defaultDAO Cocina_receta_default;
		public static Cocina_receta_especialDAO Cocina_receta_especial;
		public static Cocina_receta_resultado_adecuacionDAO Cocina_receta_resultado_adecuacion;
		public static Cocina_utensilio_dataDAO Cocina_utensilio_data;
		public static Cocina_utensilio_gastronomia_adecuacionDAO Cocina_utensilio_gastronomia_adecuacion;
		public static Cocina_utensilio_skillDAO Cocina_utensilio_skill;
		public static Comment_report_dataDAO Comment_report_data;
		public static Company_dataDAO Company_data;
		public static CourseDAO Course;
		public static Decoration_itemDAO Decoration_item;
		public static Event_dataDAO Event_data;
		public static Food_dataDAO Food_data;
		public static Game_balanceDAO Game_balance;
		public static Game_balance_minigameDAO Game_balance_minigame;
		public static Game_balance_narrativaDAO Game_balance_narrativa;
		public static Gaming_game_defaultDAO Gaming_game_default;
		public static Gaming_genreDAO Gaming_genre;
		public static Gaming_name_generationDAO Gaming_name_generation;
		public static Gaming_platformDAO Gaming_platform;
		public static Instrument_dataDAO Instrument_data;
		public static Jobs_dataDAO Jobs_data;
		public static Life_objectiveDAO Life_objective;
		public static Mini_historiaDAO Mini_historia;
		public static Mission_dataDAO Mission_data;
		public static Moral_system_actions_dataDAO Moral_system_actions_data;
		public static Moral_system_dataDAO Moral_system_data;
		public static Music_song_artistDAO Music_song_artist;
		public static Music_song_defaultDAO Music_song_default;
		public static Music_song_price_dataDAO Music_song_price_data;
		public static NetworkDAO Network;
		public static Npc_cross_actionsDAO Npc_cross_actions;
		public static Npc_proactive_actionsDAO Npc_proactive_actions;
		public static Npc_response_actionDAO Npc_response_action;
		public static Radio_station_dataDAO Radio_station_data;
		public static Royalty_dataDAO Royalty_data;
		public static Situation_cardDAO Situation_card;
		public static Socialmedia_publication_dataDAO Socialmedia_publication_data;
		public static Socialmedia_publish_dataDAO Socialmedia_publish_data;
		public static Story_dataDAO Story_data;
		public static Talent_treeDAO Talent_tree;
		public static Technology_itemDAO Technology_item;
		public static Tickets_price_followersDAO Tickets_price_followers;
		public static Video_editor_effectsDAO Video_editor_effects;
		public static Video_typeDAO Video_type;
		public static Video_type_adecuacionDAO Video_type_adecuacion;
		/// <summary>
		/// The second group starts here. cleanAll clears these DAOs in place and never sets the
		/// fields to null, so after clearDatabase they still refer to the same objects. Because of
		/// that, getSaveGameData and getDAOListByReadOnly(false) can still call fill() on them
		/// without a null reference.
		/// </summary>
		public static Action_card_ownedDAO Action_card_owned;
		public static AgendaDAO Agenda;
		public static Avatar_pieceDAO Avatar_piece;
		public static CastigDAO Castig;
		public static ChannelDAO Channel;
		public static Channel_statsDAO Channel_stats;
		public static Cloth_ownedDAO Cloth_owned;
		public static Cocina_desafio_dataDAO Cocina_desafio_data;
		public static Cocina_ingrediente_ownedDAO Cocina_ingrediente_owned;
		public static Cocina_ingrediente_tiendaDAO Cocina_ingrediente_tienda;
		public static Cocina_recetaDAO Cocina_receta;
		public static Cocina_receta_ownedDAO Cocina_receta_owned;
		public static Cocina_utensilio_ownedDAO Cocina_utensilio_owned;
		public static CompanyDAO Company;
		public static Concert_dataDAO Concert_data;
		public static Course_stateDAO Course_state;
		public static Decoration_ownedDAO Decoration_owned;
		public static Delivery_dataDAO Delivery_data;
		public static EventDAO Event;
		public static ExamDAO Exam;
		public static Food_ownedDAO Food_owned;
		public static Friend_dataDAO Friend_data;
		public static Gaming_gameDAO Gaming_game;
		public static Gaming_game_ownedDAO Gaming_game_owned;
		public static Gaming_platforms_ownedDAO Gaming_platforms_owned;
		public static Instrument_ownedDAO Instrument_owned;
		public static Life_objective_countDAO Life_objective_count;
		public static Mini_historia_responseDAO Mini_historia_response;
		public static MissionDAO Mission;
		public static Music_songDAO Music_song;
		public static Music_song_ownedDAO Music_song_owned;
		public static Narrativa_pasosDAO Narrativa_pasos;
		public static Network_userDAO Network_user;
		public static Player_dataDAO Player_data;
		public static Post_tutorial_stateDAO Post_tutorial_state;
		public static Radio_station_songDAO Radio_station_song;
		public static Radio_station_subscribedDAO Radio_station_subscribed;
		public static SavegameDAO Savegame;
		public static Situation_card_discoveryDAO Situation_card_discovery;
		public static Social_networkDAO Social_network;
		public static Social_network_friendDAO Social_network_friend;
		public static StoryDAO Story;
		public static Talent_tree_ownedDAO Talent_tree_owned;
		public static Technology_ownedDAO Technology_owned;
		public static VideoDAO Video;
		public static Video_adecuantion_hintDAO Video_adecuantion_hint;
		public static Video_commentDAO Video_comment;
		public static Video_instrument_tacticDAO Video_instrument_tactic;
		public static YoutuberDAO Youtuber;
		public static Youtuber_skillDAO Youtuber_skill;
		/// <summary>
		/// This is the callback type for loadGame. It takes no arguments and returns nothing.
		/// loadGame calls it on both the normal path and the exception path, so the callback alone
		/// does not tell a caller which path ran.
		/// </summary>
		public delegate void onLoadDelegate();

		/// <summary>
		/// Replaces every DAO with a new instance, whether or not one already exists, so earlier
		/// instances are no longer reachable through these fields. loadGame calls this first so
		/// that the two load passes work on new objects and not on ones left from an earlier
		/// loadGame call. It runs the first group and then the second, each in field order.
		/// </summary>
		public static void createEmpty(){
		    	    		// Each DAO class has a static blocked flag. Here it is set to false
		    	    		// before the constructor runs and set to false again right after, so
		    	    		// it is false on return whatever the constructor did with it.
		    	    		Action_cardDAO.blocked = false;
			// The trailing assignment on this line is the reset after construction. Keep both
			// halves when adding a table, because together they make sure the flag is false once
			// this block ends.
			Action_card = new Action_cardDAO();		    Action_cardDAO.blocked = false;
		    	    		Adecuation_instrument_genreDAO.blocked = false;
			Adecuation_instrument_genre = new Adecuation_instrument_genreDAO();		    Adecuation_instrument_genreDAO.blocked = false;
		    	    		Cloth_itemDAO.blocked = false;
			Cloth_item = new Cloth_itemDAO();		    Cloth_itemDAO.blocked = false;
		    	    		Cocina_ingrediente_adecuacionDAO.blocked = false;
			Cocina_ingrediente_adecuacion = new Cocina_ingrediente_adecuacionDAO();		    Cocina_ingrediente_adecuacionDAO.blocked = false;
		    	    		Cocina_ingrediente_dataDAO.blocked = false;
			Cocina_ingrediente_data = new Cocina_ingrediente_dataDAO();		    Cocina_ingrediente_dataDAO.blocked = false;
		    	    		Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
			Cocina_ingrediente_gastronomia_adecuacion = new Cocina_ingrediente_gastronomia_adecuacionDAO();		    Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		    	    		Cocina_minijuego_tema_alimentoDAO.blocked = false;
			Cocina_minijuego_tema_alimento = new Cocina_minijuego_tema_alimentoDAO();		    Cocina_minijuego_tema_alimentoDAO.blocked = false;
		    	    		Cocina_receta_defaultDAO.blocked = false;
			Cocina_receta_default = new Cocina_receta_defaultDAO();		    Cocina_receta_defaultDAO.blocked = false;
		    	    		Cocina_receta_especialDAO.blocked = false;
			Cocina_receta_especial = new Cocina_receta_especialDAO();		    Cocina_receta_especialDAO.blocked = false;
		    	    		Cocina_receta_resultado_adecuacionDAO.blocked = false;
			Cocina_receta_resultado_adecuacion = new Cocina_receta_resultado_adecuacionDAO();		    Cocina_receta_resultado_adecuacionDAO.blocked = false;
		    	    		Cocina_utensilio_dataDAO.blocked = false;
			Cocina_utensilio_data = new Cocina_utensilio_dataDAO();		    Cocina_utensilio_dataDAO.blocked = false;
		    	    		Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
			Cocina_utensilio_gastronomia_adecuacion = new Cocina_utensilio_gastronomia_adecuacionDAO();		    Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		    	    		Cocina_utensilio_skillDAO.blocked = false;
			Cocina_utensilio_skill = new Cocina_utensilio_skillDAO();		    Cocina_utensilio_skillDAO.blocked = false;
		    	    		Comment_report_dataDAO.blocked = false;
			Comment_report_data = new Comment_report_dataDAO();		    Comment_report_dataDAO.blocked = false;
		    	    		Company_dataDAO.blocked = false;
			Company_data = new Company_dataDAO();		    Company_dataDAO.blocked = false;
		    	    		CourseDAO.blocked = false;
			Course = new CourseDAO();		    CourseDAO.blocked = false;
		    	    		Decoration_itemDAO.blocked = false;
			Decoration_item = new Decoration_itemDAO();		    Decoration_itemDAO.blocked = false;
		    	    		Event_dataDAO.blocked = false;
			Event_data = new Event_dataDAO();		    Event_dataDAO.blocked = false;
		    	    		Food_dataDAO.blocked = false;
			Food_data = new Food_dataDAO();		    Food_dataDAO.blocked = false;
		    	    		Game_balanceDAO.blocked = false;
			Game_balance = new Game_balanceDAO();		    Game_balanceDAO.blocked = false;
		    	    		Game_balance_minigameDAO.blocked = false;
			Game_balance_minigame = new Game_balance_minigameDAO();		    Game_balance_minigameDAO.blocked = false;
		    	    		Game_balance_narrativaDAO.blocked = false;
			Game_balance_narrativa = new Game_balance_narrativaDAO();		    Game_balance_narrativaDAO.blocked = false;
		    	    		Gaming_game_defaultDAO.blocked = false;
			Gaming_game_default = new Gaming_game_defaultDAO();		    Gaming_game_defaultDAO.blocked = false;
		    	    		Gaming_genreDAO.blocked = false;
			Gaming_genre = new Gaming_genreDAO();		    Gaming_genreDAO.blocked = false;
		    	    		Gaming_name_generationDAO.blocked = false;
			Gaming_name_generation = new Gaming_name_generationDAO();		    Gaming_name_generationDAO.blocked = false;
		    	    		Gaming_platformDAO.blocked = false;
			Gaming_platform = new Gaming_platformDAO();		    Gaming_platformDAO.blocked = false;
		    	    		Instrument_dataDAO.blocked = false;
			Instrument_data = new Instrument_dataDAO();		    Instrument_dataDAO.blocked = false;
		    	    		Jobs_dataDAO.blocked = false;
			Jobs_data = new Jobs_dataDAO();		    Jobs_dataDAO.blocked = false;
		    	    		Life_objectiveDAO.blocked = false;
			Life_objective = new Life_objectiveDAO();		    Life_objectiveDAO.blocked = false;
		    	    		Mini_historiaDAO.blocked = false;
			Mini_historia = new Mini_historiaDAO();		    Mini_historiaDAO.blocked = false;
		    	    		Mission_dataDAO.blocked = false;
			Mission_data = new Mission_dataDAO();		    Mission_dataDAO.blocked = false;
		    	    		Moral_system_actions_dataDAO.blocked = false;
			Moral_system_actions_data = new Moral_system_actions_dataDAO();		    Moral_system_actions_dataDAO.blocked = false;
		    	    		Moral_system_dataDAO.blocked = false;
			Moral_system_data = new Moral_system_dataDAO();		    Moral_system_dataDAO.blocked = false;
		    	    		Music_song_artistDAO.blocked = false;
			Music_song_artist = new Music_song_artistDAO();		    Music_song_artistDAO.blocked = false;
		    	    		Music_song_defaultDAO.blocked = false;
			Music_song_default = new Music_song_defaultDAO();		    Music_song_defaultDAO.blocked = false;
		    	    		Music_song_price_dataDAO.blocked = false;
			Music_song_price_data = new Music_song_price_dataDAO();		    Music_song_price_dataDAO.blocked = false;
		    	    		NetworkDAO.blocked = false;
			Network = new NetworkDAO();		    NetworkDAO.blocked = false;
		    	    		Npc_cross_actionsDAO.blocked = false;
			Npc_cross_actions = new Npc_cross_actionsDAO();		    Npc_cross_actionsDAO.blocked = false;
		    	    		Npc_proactive_actionsDAO.blocked = false;
			Npc_proactive_actions = new Npc_proactive_actionsDAO();		    Npc_proactive_actionsDAO.blocked = false;
		    	    		Npc_response_actionDAO.blocked = false;
			Npc_response_action = new Npc_response_actionDAO();		    Npc_response_actionDAO.blocked = false;
		    	    		Radio_station_dataDAO.blocked = false;
			Radio_station_data = new Radio_station_dataDAO();		    Radio_station_dataDAO.blocked = false;
		    	    		Royalty_dataDAO.blocked = false;
			Royalty_data = new Royalty_dataDAO();		    Royalty_dataDAO.blocked = false;
		    	    		Situation_cardDAO.blocked = false;
			Situation_card = new Situation_cardDAO();		    Situation_cardDAO.blocked = false;
		    	    		Socialmedia_publication_dataDAO.blocked = false;
			Socialmedia_publication_data = new Socialmedia_publication_dataDAO();		    Socialmedia_publication_dataDAO.blocked = false;
		    	    		Socialmedia_publish_dataDAO.blocked = false;
			Socialmedia_publish_data = new Socialmedia_publish_dataDAO();		    Socialmedia_publish_dataDAO.blocked = false;
		    	    		Story_dataDAO.blocked = false;
			Story_data = new Story_dataDAO();		    Story_dataDAO.blocked = false;
		    	    		Talent_treeDAO.blocked = false;
			Talent_tree = new Talent_treeDAO();		    Talent_treeDAO.blocked = false;
		    	    		Technology_itemDAO.blocked = false;
			Technology_item = new Technology_itemDAO();		    Technology_itemDAO.blocked = false;
		    	    		Tickets_price_followersDAO.blocked = false;
			Tickets_price_followers = new Tickets_price_followersDAO();		    Tickets_price_followersDAO.blocked = false;
		    	    		Video_editor_effectsDAO.blocked = false;
			Video_editor_effects = new Video_editor_effectsDAO();		    Video_editor_effectsDAO.blocked = false;
		    	    		Video_typeDAO.blocked = false;
			Video_type = new Video_typeDAO();		    Video_typeDAO.blocked = false;
		    	    		Video_type_adecuacionDAO.blocked = false;
			Video_type_adecuacion = new Video_type_adecuacionDAO();		    Video_type_adecuacionDAO.blocked = false;
		    	    		// The second group is constructed here in the same way, in field
		    	    		// order, after the whole first group.
		    	    		Action_card_ownedDAO.blocked = false;
			Action_card_owned = new Action_card_ownedDAO();		    Action_card_ownedDAO.blocked = false;
		    	    		AgendaDAO.blocked = false;
			Agenda = new AgendaDAO();		    AgendaDAO.blocked = false;
		    	    		Avatar_pieceDAO.blocked = false;
			Avatar_piece = new Avatar_pieceDAO();		    Avatar_pieceDAO.blocked = false;
		    	    		CastigDAO.blocked = false;
			Castig = new CastigDAO();		    CastigDAO.blocked = false;
		    	    		ChannelDAO.blocked = false;
			Channel = new ChannelDAO();		    ChannelDAO.blocked = false;
		    	    		Channel_statsDAO.blocked = false;
			Channel_stats = new Channel_statsDAO();		    Channel_statsDAO.blocked = false;
		    	    		Cloth_ownedDAO.blocked = false;
			Cloth_owned = new Cloth_ownedDAO();		    Cloth_ownedDAO.blocked = false;
		    	    		Cocina_desafio_dataDAO.blocked = false;
			Cocina_desafio_data = new Cocina_desafio_dataDAO();		    Cocina_desafio_dataDAO.blocked = false;
		    	    		Cocina_ingrediente_ownedDAO.blocked = false;
			Cocina_ingrediente_owned = new Cocina_ingrediente_ownedDAO();		    Cocina_ingrediente_ownedDAO.blocked = false;
		    	    		Cocina_ingrediente_tiendaDAO.blocked = false;
			Cocina_ingrediente_tienda = new Cocina_ingrediente_tiendaDAO();		    Cocina_ingrediente_tiendaDAO.blocked = false;
		    	    		Cocina_recetaDAO.blocked = false;
			Cocina_receta = new Cocina_recetaDAO();		    Cocina_recetaDAO.blocked = false;
		    	    		Cocina_receta_ownedDAO.blocked = false;
			Cocina_receta_owned = new Cocina_receta_ownedDAO();		    Cocina_receta_ownedDAO.blocked = false;
		    	    		Cocina_utensilio_ownedDAO.blocked = false;
			Cocina_utensilio_owned = new Cocina_utensilio_ownedDAO();		    Cocina_utensilio_ownedDAO.blocked = false;
		    	    		CompanyDAO.blocked = false;
			Company = new CompanyDAO();		    CompanyDAO.blocked = false;
		    	    		Concert_dataDAO.blocked = false;
			Concert_data = new Concert_dataDAO();		    Concert_dataDAO.blocked = false;
		    	    		Course_stateDAO.blocked = false;
			Course_state = new Course_stateDAO();		    Course_stateDAO.blocked = false;
		    	    		Decoration_ownedDAO.blocked = false;
			Decoration_owned = new Decoration_ownedDAO();		    Decoration_ownedDAO.blocked = false;
		    	    		Delivery_dataDAO.blocked = false;
			Delivery_data = new Delivery_dataDAO();		    Delivery_dataDAO.blocked = false;
		    	    		EventDAO.blocked = false;
			Event = new EventDAO();		    EventDAO.blocked = false;
		    	    		ExamDAO.blocked = false;
			Exam = new ExamDAO();		    ExamDAO.blocked = false;
		    	    		Food_ownedDAO.blocked = false;
			Food_owned = new Food_ownedDAO();		    Food_ownedDAO.blocked = false;
		    	    		Friend_dataDAO.blocked = false;
			Friend_data = new Friend_dataDAO();		    Friend_dataDAO.blocked = false;
		    	    		Gaming_gameDAO.blocked = false;
			Gaming_game = new Gaming_gameDAO();		    Gaming_gameDAO.blocked = false;
		    	    		Gaming_game_ownedDAO.blocked = false;
			Gaming_game_owned = new Gaming_game_ownedDAO();		    Gaming_game_ownedDAO.blocked = false;
		    	    		Gaming_platforms_ownedDAO.blocked = false;
			Gaming_platforms_owned = new Gaming_platforms_ownedDAO();		    Gaming_platforms_ownedDAO.blocked = false;
		    	    		Instrument_ownedDAO.blocked = false;
			Instrument_owned = new Instrument_ownedDAO();		    Instrument_ownedDAO.blocked = false;
		    	    		Life_objective_countDAO.blocked = false;
			Life_objective_count = new Life_objective_countDAO();		    Life_objective_countDAO.blocked = false;
		    	    		Mini_historia_responseDAO.blocked = false;
			Mini_historia_response = new Mini_historia_responseDAO();		    Mini_historia_responseDAO.blocked = false;
		    	    		MissionDAO.blocked = false;
			Mission = new MissionDAO();		    MissionDAO.blocked = false;
		    	    		Music_songDAO.blocked = false;
			Music_song = new Music_songDAO();		    Music_songDAO.blocked = false;
		    	    		Music_song_ownedDAO.blocked = false;
			Music_song_owned = new Music_song_ownedDAO();		    Music_song_ownedDAO.blocked = false;
		    	    		Narrativa_pasosDAO.blocked = false;
			Narrativa_pasos = new Narrativa_pasosDAO();		    Narrativa_pasosDAO.blocked = false;
		    	    		Network_userDAO.blocked = false;
			Network_user = new Network_userDAO();		    Network_userDAO.blocked = false;
		    	    		Player_dataDAO.blocked = false;
			Player_data = new Player_dataDAO();		    Player_dataDAO.blocked = false;
		    	    		Post_tutorial_stateDAO.blocked = false;
			Post_tutorial_state = new Post_tutorial_stateDAO();		    Post_tutorial_stateDAO.blocked = false;
		    	    		Radio_station_songDAO.blocked = false;
			Radio_station_song = new Radio_station_songDAO();		    Radio_station_songDAO.blocked = false;
		    	    		Radio_station_subscribedDAO.blocked = false;
			Radio_station_subscribed = new Radio_station_subscribedDAO();		    Radio_station_subscribedDAO.blocked = false;
		    	    		SavegameDAO.blocked = false;
			Savegame = new SavegameDAO();		    SavegameDAO.blocked = false;
		    	    		Situation_card_discoveryDAO.blocked = false;
			Situation_card_discovery = new Situation_card_discoveryDAO();		    Situation_card_discoveryDAO.blocked = false;
		    	    		Social_networkDAO.blocked = false;
			Social_network = new Social_networkDAO();		    Social_networkDAO.blocked = false;
		    	    		Social_network_friendDAO.blocked = false;
			Social_network_friend = new Social_network_friendDAO();		    Social_network_friendDAO.blocked = false;
		    	    		StoryDAO.blocked = false;
			Story = new StoryDAO();		    StoryDAO.blocked = false;
		    	    		Talent_tree_ownedDAO.blocked = false;
			Talent_tree_owned = new Talent_tree_ownedDAO();		    Talent_tree_ownedDAO.blocked = false;
		    	    		Technology_ownedDAO.blocked = false;
			Technology_owned = new Technology_ownedDAO();		    Technology_ownedDAO.blocked = false;
		    	    		VideoDAO.blocked = false;
			Video = new VideoDAO();		    VideoDAO.blocked = false;
		    	    		Video_adecuantion_hintDAO.blocked = false;
			Video_adecuantion_hint = new Video_adecuantion_hintDAO();		    Video_adecuantion_hintDAO.blocked = false;
		    	    		Video_commentDAO.blocked = false;
			Video_comment = new Video_commentDAO();		    Video_commentDAO.blocked = false;
		    	    		Video_instrument_tacticDAO.blocked = false;
			Video_instrument_tactic = new Video_instrument_tacticDAO();		    Video_instrument_tacticDAO.blocked = false;
		    	    		YoutuberDAO.blocked = false;
			Youtuber = new YoutuberDAO();		    YoutuberDAO.blocked = false;
		    	    		Youtuber_skillDAO.blocked = false;
			// This is the last table. After this line every field in the class refers to a new DAO
			// whose blocked flag is false.
			Youtuber_skill = new Youtuber_skillDAO();		    Youtuber_skillDAO.blocked = false;
		    	}

		/**
		 * Carga la base de datos a traves de un DAOList
		 */
		static void load ( CDAOList tablas ){
		    	    		// Walks every table in field order. If a DAO field is null it creates
		    	    		// the DAO, then passes it the list with the same name from tablas. A
		    	    		// list is null when the parsed text had no section for that table;
		    	    		// text written from getDAOListByReadOnly(true), for example, has only
		    	    		// first-group sections. What load does with a null list is up to each
		    	    		// DAO. loadGame calls this once for static data and once more for save
		    	    		// data, so each DAO's load can run twice per game load.
		    	    		Action_cardDAO.blocked = false;
		    	// Because of this null check, load can run after clean has set the first-group
		    	// fields to null, without a separate createEmpty call.
		    	if (Action_card == null) {
                    Action_card = new Action_cardDAO();
                }
				// The call and the following reset share one line. The reset leaves blocked false
				// after load, even if load changed it.
				Action_card.load(tablas.Action_card);			    			    Action_cardDAO.blocked = false;
		    	    		Adecuation_instrument_genreDAO.blocked = false;
		    	if (Adecuation_instrument_genre == null) {
                    Adecuation_instrument_genre = new Adecuation_instrument_genreDAO();
                }
				Adecuation_instrument_genre.load(tablas.Adecuation_instrument_genre);			    			    Adecuation_instrument_genreDAO.blocked = false;
		    	    		Cloth_itemDAO.blocked = false;
		    	if (Cloth_item == null) {
                    Cloth_item = new Cloth_itemDAO();
                }
				Cloth_item.load(tablas.Cloth_item);			    			    Cloth_itemDAO.blocked = false;
		    	    		Cocina_ingrediente_adecuacionDAO.blocked = false;
		    	if (Cocina_ingrediente_adecuacion == null) {
                    Cocina_ingrediente_adecuacion = new Cocina_ingrediente_adecuacionDAO();
                }
				Cocina_ingrediente_adecuacion.load(tablas.Cocina_ingrediente_adecuacion);			    			    Cocina_ingrediente_adecuacionDAO.blocked = false;
		    	    		Cocina_ingrediente_dataDAO.blocked = false;
		    	if (Cocina_ingrediente_data == null) {
                    Cocina_ingrediente_data = new Cocina_ingrediente_dataDAO();
                }
				Cocina_ingrediente_data.load(tablas.Cocina_ingrediente_data);			    			    Cocina_ingrediente_dataDAO.blocked = false;
		    	    		Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		    	if (Cocina_ingrediente_gastronomia_adecuacion == null) {
                    Cocina_ingrediente_gastronomia_adecuacion = new Cocina_ingrediente_gastronomia_adecuacionDAO();
                }
				Cocina_ingrediente_gastronomia_adecuacion.load(tablas.Cocina_ingrediente_gastronomia_adecuacion);			    			    Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
		    	    		Cocina_minijuego_tema_alimentoDAO.blocked = false;
		    	if (Cocina_minijuego_tema_alimento == null) {
                    Cocina_minijuego_tema_alimento = new Cocina_minijuego_tema_alimentoDAO();
                }
				Cocina_minijuego_tema_alimento.load(tablas.Cocina_minijuego_tema_alimento);			    			    Cocina_minijuego_tema_alimentoDAO.blocked = false;
		    	    		Cocina_receta_defaultDAO.blocked = false;
		    	if (Cocina_receta_default == null) {
                    Cocina_receta_default = new Cocina_receta_defaultDAO();
                }
				Cocina_receta_default.load(tablas.Cocina_receta_default);			    			    Cocina_receta_defaultDAO.blocked = false;
		    	    		Cocina_receta_especialDAO.blocked = false;
		    	if (Cocina_receta_especial == null) {
                    Cocina_receta_especial = new Cocina_receta_especialDAO();
                }
				Cocina_receta_especial.load(tablas.Cocina_receta_especial);			    			    Cocina_receta_especialDAO.blocked = false;
		    	    		Cocina_receta_resultado_adecuacionDAO.blocked = false;
		    	if (Cocina_receta_resultado_adecuacion == null) {
                    Cocina_receta_resultado_adecuacion = new Cocina_receta_resultado_adecuacionDAO();
                }
				Cocina_receta_resultado_adecuacion.load(tablas.Cocina_receta_resultado_adecuacion);			    			    Cocina_receta_resultado_adecuacionDAO.blocked = false;
		    	    		Cocina_utensilio_dataDAO.blocked = false;
		    	if (Cocina_utensilio_data == null) {
                    Cocina_utensilio_data = new Cocina_utensilio_dataDAO();
                }
				Cocina_utensilio_data.load(tablas.Cocina_utensilio_data);			    			    Cocina_utensilio_dataDAO.blocked = false;
		    	    		Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		    	if (Cocina_utensilio_gastronomia_adecuacion == null) {
                    Cocina_utensilio_gastronomia_adecuacion = new Cocina_utensilio_gastronomia_adecuacionDAO();
                }
				Cocina_utensilio_gastronomia_adecuacion.load(tablas.Cocina_utensilio_gastronomia_adecuacion);			    			    Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
		    	    		Cocina_utensilio_skillDAO.blocked = false;
		    	if (Cocina_utensilio_skill == null) {
                    Cocina_utensilio_skill = new Cocina_utensilio_skillDAO();
                }
				Cocina_utensilio_skill.load(tablas.Cocina_utensilio_skill);			    			    Cocina_utensilio_skillDAO.blocked = false;
		    	    		Comment_report_dataDAO.blocked = false;
		    	if (Comment_report_data == null) {
                    Comment_report_data = new Comment_report_dataDAO();
                }
				Comment_report_data.load(tablas.Comment_report_data);			    			    Comment_report_dataDAO.blocked = false;
		    	    		Company_dataDAO.blocked = false;
		    	if (Company_data == null) {
                    Company_data = new Company_dataDAO();
                }
				Company_data.load(tablas.Company_data);			    			    Company_dataDAO.blocked = false;
		    	    		CourseDAO.blocked = false;
		    	if (Course == null) {
                    Course = new CourseDAO();
                }
				Course.load(tablas.Course);			    			    CourseDAO.blocked = false;
		    	    		Decoration_itemDAO.blocked = false;
		    	if (Decoration_item == null) {
                    Decoration_item = new Decoration_itemDAO();
                }
				Decoration_item.load(tablas.Decoration_item);			    			    Decoration_itemDAO.blocked = false;
		    	    		Event_dataDAO.blocked = false;
		    	if (Event_data == null) {
                    Event_data = new Event_dataDAO();
                }
				Event_data.load(tablas.Event_data);			    			    Event_dataDAO.blocked = false;
		    	    		Food_dataDAO.blocked = false;
		    	if (Food_data == null) {
                    Food_data = new Food_dataDAO();
                }
				Food_data.load(tablas.Food_data);			    			    Food_dataDAO.blocked = false;
		    	    		Game_balanceDAO.blocked = false;
		    	if (Game_balance == null) {
                    Game_balance = new Game_balanceDAO();
                }
				Game_balance.load(tablas.Game_balance);			    			    Game_balanceDAO.blocked = false;
		    	    		Game_balance_minigameDAO.blocked = false;
		    	if (Game_balance_minigame == null) {
                    Game_balance_minigame = new Game_balance_minigameDAO();
                }
				Game_balance_minigame.load(tablas.Game_balance_minigame);			    			    Game_balance_minigameDAO.blocked = false;
		    	    		Game_balance_narrativaDAO.blocked = false;
		    	if (Game_balance_narrativa == null) {
                    Game_balance_narrativa = new Game_balance_narrativaDAO();
                }
				Game_balance_narrativa.load(tablas.Game_balance_narrativa);			    			    Game_balance_narrativaDAO.blocked = false;
		    	    		Gaming_game_defaultDAO.blocked = false;
		    	if (Gaming_game_default == null) {
                    Gaming_game_default = new Gaming_game_defaultDAO();
                }
				Gaming_game_default.load(tablas.Gaming_game_default);			    			    Gaming_game_defaultDAO.blocked = false;
		    	    		Gaming_genreDAO.blocked = false;
		    	if (Gaming_genre == null) {
                    Gaming_genre = new Gaming_genreDAO();
                }
				Gaming_genre.load(tablas.Gaming_genre);			    			    Gaming_genreDAO.blocked = false;
		    	    		Gaming_name_generationDAO.blocked = false;
		    	if (Gaming_name_generation == null) {
                    Gaming_name_generation = new Gaming_name_generationDAO();
                }
				Gaming_name_generation.load(tablas.Gaming_name_generation);			    			    Gaming_name_generationDAO.blocked = false;
		    	    		Gaming_platformDAO.blocked = false;
		    	if (Gaming_platform == null) {
                    Gaming_platform = new Gaming_platformDAO();
                }
				Gaming_platform.load(tablas.Gaming_platform);			    			    Gaming_platformDAO.blocked = false;
		    	    		Instrument_dataDAO.blocked = false;
		    	if (Instrument_data == null) {
                    Instrument_data = new Instrument_dataDAO();
                }
				Instrument_data.load(tablas.Instrument_data);			    			    Instrument_dataDAO.blocked = false;
		    	    		Jobs_dataDAO.blocked = false;
		    	if (Jobs_data == null) {
                    Jobs_data = new Jobs_dataDAO();
                }
				Jobs_data.load(tablas.Jobs_data);			    			    Jobs_dataDAO.blocked = false;
		    	    		Life_objectiveDAO.blocked = false;
		    	if (Life_objective == null) {
                    Life_objective = new Life_objectiveDAO();
                }
				Life_objective.load(tablas.Life_objective);			    			    Life_objectiveDAO.blocked = false;
		    	    		Mini_historiaDAO.blocked = false;
		    	if (Mini_historia == null) {
                    Mini_historia = new Mini_historiaDAO();
                }
				Mini_historia.load(tablas.Mini_historia);			    			    Mini_historiaDAO.blocked = false;
		    	    		Mission_dataDAO.blocked = false;
		    	if (Mission_data == null) {
                    Mission_data = new Mission_dataDAO();
                }
				Mission_data.load(tablas.Mission_data);			    			    Mission_dataDAO.blocked = false;
		    	    		Moral_system_actions_dataDAO.blocked = false;
		    	if (Moral_system_actions_data == null) {
                    Moral_system_actions_data = new Moral_system_actions_dataDAO();
                }
				Moral_system_actions_data.load(tablas.Moral_system_actions_data);			    			    Moral_system_actions_dataDAO.blocked = false;
		    	    		Moral_system_dataDAO.blocked = false;
		    	if (Moral_system_data == null) {
                    Moral_system_data = new Moral_system_dataDAO();
                }
				Moral_system_data.load(tablas.Moral_system_data);			    			    Moral_system_dataDAO.blocked = false;
		    	    		Music_song_artistDAO.blocked = false;
		    	if (Music_song_artist == null) {
                    Music_song_artist = new Music_song_artistDAO();
                }
				Music_song_artist.load(tablas.Music_song_artist);			    			    Music_song_artistDAO.blocked = false;
		    	    		Music_song_defaultDAO.blocked = false;
		    	if (Music_song_default == null) {
                    Music_song_default = new Music_song_defaultDAO();
                }
				Music_song_default.load(tablas.Music_song_default);			    			    Music_song_defaultDAO.blocked = false;
		    	    		Music_song_price_dataDAO.blocked = false;
		    	if (Music_song_price_data == null) {
                    Music_song_price_data = new Music_song_price_dataDAO();
                }
				Music_song_price_data.load(tablas.Music_song_price_data);			    			    Music_song_price_dataDAO.blocked = false;
		    	    		NetworkDAO.blocked = false;
		    	if (Network == null) {
                    Network = new NetworkDAO();
                }
				Network.load(tablas.Network);			    			    NetworkDAO.blocked = false;
		    	    		Npc_cross_actionsDAO.blocked = false;
		    	if (Npc_cross_actions == null) {
                    Npc_cross_actions = new Npc_cross_actionsDAO();
                }
				Npc_cross_actions.load(tablas.Npc_cross_actions);			    			    Npc_cross_actionsDAO.blocked = false;
		    	    		Npc_proactive_actionsDAO.blocked = false;
		    	if (Npc_proactive_actions == null) {
                    Npc_proactive_actions = new Npc_proactive_actionsDAO();
                }
				Npc_proactive_actions.load(tablas.Npc_proactive_actions);			    			    Npc_proactive_actionsDAO.blocked = false;
		    	    		Npc_response_actionDAO.blocked = false;
		    	if (Npc_response_action == null) {
                    Npc_response_action = new Npc_response_actionDAO();
                }
				Npc_response_action.load(tablas.Npc_response_action);			    			    Npc_response_actionDAO.blocked = false;
		    	    		Radio_station_dataDAO.blocked = false;
		    	if (Radio_station_data == null) {
                    Radio_station_data = new Radio_station_dataDAO();
                }
				Radio_station_data.load(tablas.Radio_station_data);			    			    Radio_station_dataDAO.blocked = false;
		    	    		Royalty_dataDAO.blocked = false;
		    	if (Royalty_data == null) {
                    Royalty_data = new Royalty_dataDAO();
                }
				Royalty_data.load(tablas.Royalty_data);			    			    Royalty_dataDAO.blocked = false;
		    	    		Situation_cardDAO.blocked = false;
		    	if (Situation_card == null) {
                    Situation_card = new Situation_cardDAO();
                }
				Situation_card.load(tablas.Situation_card);			    			    Situation_cardDAO.blocked = false;
		    	    		Socialmedia_publication_dataDAO.blocked = false;
		    	if (Socialmedia_publication_data == null) {
                    Socialmedia_publication_data = new Socialmedia_publication_dataDAO();
                }
				Socialmedia_publication_data.load(tablas.Socialmedia_publication_data);			    			    Socialmedia_publication_dataDAO.blocked = false;
		    	    		Socialmedia_publish_dataDAO.blocked = false;
		    	if (Socialmedia_publish_data == null) {
                    Socialmedia_publish_data = new Socialmedia_publish_dataDAO();
                }
				Socialmedia_publish_data.load(tablas.Socialmedia_publish_data);			    			    Socialmedia_publish_dataDAO.blocked = false;
		    	    		Story_dataDAO.blocked = false;
		    	if (Story_data == null) {
                    Story_data = new Story_dataDAO();
                }
				Story_data.load(tablas.Story_data);			    			    Story_dataDAO.blocked = false;
		    	    		Talent_treeDAO.blocked = false;
		    	if (Talent_tree == null) {
                    Talent_tree = new Talent_treeDAO();
                }
				Talent_tree.load(tablas.Talent_tree);			    			    Talent_treeDAO.blocked = false;
		    	    		Technology_itemDAO.blocked = false;
		    	if (Technology_item == null) {
                    Technology_item = new Technology_itemDAO();
                }
				Technology_item.load(tablas.Technology_item);			    			    Technology_itemDAO.blocked = false;
		    	    		Tickets_price_followersDAO.blocked = false;
		    	if (Tickets_price_followers == null) {
                    Tickets_price_followers = new Tickets_price_followersDAO();
                }
				Tickets_price_followers.load(tablas.Tickets_price_followers);			    			    Tickets_price_followersDAO.blocked = false;
		    	    		Video_editor_effectsDAO.blocked = false;
		    	if (Video_editor_effects == null) {
                    Video_editor_effects = new Video_editor_effectsDAO();
                }
				Video_editor_effects.load(tablas.Video_editor_effects);			    			    Video_editor_effectsDAO.blocked = false;
		    	    		Video_typeDAO.blocked = false;
		    	if (Video_type == null) {
                    Video_type = new Video_typeDAO();
                }
				Video_type.load(tablas.Video_type);			    			    Video_typeDAO.blocked = false;
		    	    		Video_type_adecuacionDAO.blocked = false;
		    	if (Video_type_adecuacion == null) {
                    Video_type_adecuacion = new Video_type_adecuacionDAO();
                }
				Video_type_adecuacion.load(tablas.Video_type_adecuacion);			    			    Video_type_adecuacionDAO.blocked = false;
		    	    		// These are the second-group tables. In the pass that loads save text
		    	    		// they receive the parsed rows. The first-group lists of that CDAOList
		    	    		// are null unless the save text has sections for them.
		    	    		Action_card_ownedDAO.blocked = false;
		    	if (Action_card_owned == null) {
                    Action_card_owned = new Action_card_ownedDAO();
                }
				Action_card_owned.load(tablas.Action_card_owned);			    			    Action_card_ownedDAO.blocked = false;
		    	    		AgendaDAO.blocked = false;
		    	if (Agenda == null) {
                    Agenda = new AgendaDAO();
                }
				Agenda.load(tablas.Agenda);			    			    AgendaDAO.blocked = false;
		    	    		Avatar_pieceDAO.blocked = false;
		    	if (Avatar_piece == null) {
                    Avatar_piece = new Avatar_pieceDAO();
                }
				Avatar_piece.load(tablas.Avatar_piece);			    			    Avatar_pieceDAO.blocked = false;
		    	    		CastigDAO.blocked = false;
		    	if (Castig == null) {
                    Castig = new CastigDAO();
                }
				Castig.load(tablas.Castig);			    			    CastigDAO.blocked = false;
		    	    		ChannelDAO.blocked = false;
		    	if (Channel == null) {
                    Channel = new ChannelDAO();
                }
				Channel.load(tablas.Channel);			    			    ChannelDAO.blocked = false;
		    	    		Channel_statsDAO.blocked = false;
		    	if (Channel_stats == null) {
                    Channel_stats = new Channel_statsDAO();
                }
				Channel_stats.load(tablas.Channel_stats);			    			    Channel_statsDAO.blocked = false;
		    	    		Cloth_ownedDAO.blocked = false;
		    	if (Cloth_owned == null) {
                    Cloth_owned = new Cloth_ownedDAO();
                }
				Cloth_owned.load(tablas.Cloth_owned);			    			    Cloth_ownedDAO.blocked = false;
		    	    		Cocina_desafio_dataDAO.blocked = false;
		    	if (Cocina_desafio_data == null) {
                    Cocina_desafio_data = new Cocina_desafio_dataDAO();
                }
				Cocina_desafio_data.load(tablas.Cocina_desafio_data);			    			    Cocina_desafio_dataDAO.blocked = false;
		    	    		Cocina_ingrediente_ownedDAO.blocked = false;
		    	if (Cocina_ingrediente_owned == null) {
                    Cocina_ingrediente_owned = new Cocina_ingrediente_ownedDAO();
                }
				Cocina_ingrediente_owned.load(tablas.Cocina_ingrediente_owned);			    			    Cocina_ingrediente_ownedDAO.blocked = false;
		    	    		Cocina_ingrediente_tiendaDAO.blocked = false;
		    	if (Cocina_ingrediente_tienda == null) {
                    Cocina_ingrediente_tienda = new Cocina_ingrediente_tiendaDAO();
                }
				Cocina_ingrediente_tienda.load(tablas.Cocina_ingrediente_tienda);			    			    Cocina_ingrediente_tiendaDAO.blocked = false;
		    	    		Cocina_recetaDAO.blocked = false;
		    	if (Cocina_receta == null) {
                    Cocina_receta = new Cocina_recetaDAO();
                }
				Cocina_receta.load(tablas.Cocina_receta);			    			    Cocina_recetaDAO.blocked = false;
		    	    		Cocina_receta_ownedDAO.blocked = false;
		    	if (Cocina_receta_owned == null) {
                    Cocina_receta_owned = new Cocina_receta_ownedDAO();
                }
				Cocina_receta_owned.load(tablas.Cocina_receta_owned);			    			    Cocina_receta_ownedDAO.blocked = false;
		    	    		Cocina_utensilio_ownedDAO.blocked = false;
		    	if (Cocina_utensilio_owned == null) {
                    Cocina_utensilio_owned = new Cocina_utensilio_ownedDAO();
                }
				Cocina_utensilio_owned.load(tablas.Cocina_utensilio_owned);			    			    Cocina_utensilio_ownedDAO.blocked = false;
		    	    		CompanyDAO.blocked = false;
		    	if (Company == null) {
                    Company = new CompanyDAO();
                }
				Company.load(tablas.Company);			    			    CompanyDAO.blocked = false;
		    	    		Concert_dataDAO.blocked = false;
		    	if (Concert_data == null) {
                    Concert_data = new Concert_dataDAO();
                }
				Concert_data.load(tablas.Concert_data);			    			    Concert_dataDAO.blocked = false;
		    	    		Course_stateDAO.blocked = false;
		    	if (Course_state == null) {
                    Course_state = new Course_stateDAO();
                }
				Course_state.load(tablas.Course_state);			    			    Course_stateDAO.blocked = false;
		    	    		Decoration_ownedDAO.blocked = false;
		    	if (Decoration_owned == null) {
                    Decoration_owned = new Decoration_ownedDAO();
                }
				Decoration_owned.load(tablas.Decoration_owned);			    			    Decoration_ownedDAO.blocked = false;
		    	    		Delivery_dataDAO.blocked = false;
		    	if (Delivery_data == null) {
                    Delivery_data = new Delivery_dataDAO();
                }
				Delivery_data.load(tablas.Delivery_data);			    			    Delivery_dataDAO.blocked = false;
		    	    		EventDAO.blocked = false;
		    	if (Event == null) {
                    Event = new EventDAO();
                }
				Event.load(tablas.Event);			    			    EventDAO.blocked = false;
		    	    		ExamDAO.blocked = false;
		    	if (Exam == null) {
                    Exam = new ExamDAO();
                }
				Exam.load(tablas.Exam);			    			    ExamDAO.blocked = false;
		    	    		Food_ownedDAO.blocked = false;
		    	if (Food_owned == null) {
                    Food_owned = new Food_ownedDAO();
                }
				Food_owned.load(tablas.Food_owned);			    			    Food_ownedDAO.blocked = false;
		    	    		Friend_dataDAO.blocked = false;
		    	if (Friend_data == null) {
                    Friend_data = new Friend_dataDAO();
                }
				Friend_data.load(tablas.Friend_data);			    			    Friend_dataDAO.blocked = false;
		    	    		Gaming_gameDAO.blocked = false;
		    	if (Gaming_game == null) {
                    Gaming_game = new Gaming_gameDAO();
                }
				Gaming_game.load(tablas.Gaming_game);			    			    Gaming_gameDAO.blocked = false;
		    	    		Gaming_game_ownedDAO.blocked = false;
		    	if (Gaming_game_owned == null) {
                    Gaming_game_owned = new Gaming_game_ownedDAO();
                }
				Gaming_game_owned.load(tablas.Gaming_game_owned);			    			    Gaming_game_ownedDAO.blocked = false;
		    	    		Gaming_platforms_ownedDAO.blocked = false;
		    	if (Gaming_platforms_owned == null) {
                    Gaming_platforms_owned = new Gaming_platforms_ownedDAO();
                }
				Gaming_platforms_owned.load(tablas.Gaming_platforms_owned);			    			    Gaming_platforms_ownedDAO.blocked = false;
		    	    		Instrument_ownedDAO.blocked = false;
		    	if (Instrument_owned == null) {
                    Instrument_owned = new Instrument_ownedDAO();
                }
				Instrument_owned.load(tablas.Instrument_owned);			    			    Instrument_ownedDAO.blocked = false;
		    	    		Life_objective_countDAO.blocked = false;
		    	if (Life_objective_count == null) {
                    Life_objective_count = new Life_objective_countDAO();
                }
				Life_objective_count.load(tablas.Life_objective_count);			    			    Life_objective_countDAO.blocked = false;
		    	    		Mini_historia_responseDAO.blocked = false;
		    	if (Mini_historia_response == null) {
                    Mini_historia_response = new Mini_historia_responseDAO();
                }
				Mini_historia_response.load(tablas.Mini_historia_response);			    			    Mini_historia_responseDAO.blocked = false;
		    	    		MissionDAO.blocked = false;
		    	if (Mission == null) {
                    Mission = new MissionDAO();
                }
				Mission.load(tablas.Mission);			    			    MissionDAO.blocked = false;
		    	    		Music_songDAO.blocked = false;
		    	if (Music_song == null) {
                    Music_song = new Music_songDAO();
                }
				Music_song.load(tablas.Music_song);			    			    Music_songDAO.blocked = false;
		    	    		Music_song_ownedDAO.blocked = false;
		    	if (Music_song_owned == null) {
                    Music_song_owned = new Music_song_ownedDAO();
                }
				Music_song_owned.load(tablas.Music_song_owned);			    			    Music_song_ownedDAO.blocked = false;
		    	    		Narrativa_pasosDAO.blocked = false;
		    	if (Narrativa_pasos == null) {
                    Narrativa_pasos = new Narrativa_pasosDAO();
                }
				Narrativa_pasos.load(tablas.Narrativa_pasos);			    			    Narrativa_pasosDAO.blocked = false;
		    	    		Network_userDAO.blocked = false;
		    	if (Network_user == null) {
                    Network_user = new Network_userDAO();
                }
				Network_user.load(tablas.Network_user);			    			    Network_userDAO.blocked = false;
		    	    		Player_dataDAO.blocked = false;
		    	if (Player_data == null) {
                    Player_data = new Player_dataDAO();
                }
				Player_data.load(tablas.Player_data);			    			    Player_dataDAO.blocked = false;
		    	    		Post_tutorial_stateDAO.blocked = false;
		    	if (Post_tutorial_state == null) {
                    Post_tutorial_state = new Post_tutorial_stateDAO();
                }
				Post_tutorial_state.load(tablas.Post_tutorial_state);			    			    Post_tutorial_stateDAO.blocked = false;
		    	    		Radio_station_songDAO.blocked = false;
		    	if (Radio_station_song == null) {
                    Radio_station_song = new Radio_station_songDAO();
                }
				Radio_station_song.load(tablas.Radio_station_song);			    			    Radio_station_songDAO.blocked = false;
		    	    		Radio_station_subscribedDAO.blocked = false;
		    	if (Radio_station_subscribed == null) {
                    Radio_station_subscribed = new Radio_station_subscribedDAO();
                }
				Radio_station_subscribed.load(tablas.Radio_station_subscribed);			    			    Radio_station_subscribedDAO.blocked = false;
		    	    		SavegameDAO.blocked = false;
		    	if (Savegame == null) {
                    Savegame = new SavegameDAO();
                }
				// Savegame is loaded in the same way as every other table; RepairOldDB and the
				// catch in loadGame later read it through fill() to count saves.
				Savegame.load(tablas.Savegame);			    			    SavegameDAO.blocked = false;
		    	    		Situation_card_discoveryDAO.blocked = false;
		    	if (Situation_card_discovery == null) {
                    Situation_card_discovery = new Situation_card_discoveryDAO();
                }
				Situation_card_discovery.load(tablas.Situation_card_discovery);			    			    Situation_card_discoveryDAO.blocked = false;
		    	    		Social_networkDAO.blocked = false;
		    	if (Social_network == null) {
                    Social_network = new Social_networkDAO();
                }
				Social_network.load(tablas.Social_network);			    			    Social_networkDAO.blocked = false;
		    	    		Social_network_friendDAO.blocked = false;
		    	if (Social_network_friend == null) {
                    Social_network_friend = new Social_network_friendDAO();
                }
				Social_network_friend.load(tablas.Social_network_friend);			    			    Social_network_friendDAO.blocked = false;
		    	    		StoryDAO.blocked = false;
		    	if (Story == null) {
                    Story = new StoryDAO();
                }
				Story.load(tablas.Story);			    			    StoryDAO.blocked = false;
		    	    		Talent_tree_ownedDAO.blocked = false;
		    	if (Talent_tree_owned == null) {
                    Talent_tree_owned = new Talent_tree_ownedDAO();
                }
				Talent_tree_owned.load(tablas.Talent_tree_owned);			    			    Talent_tree_ownedDAO.blocked = false;
		    	    		Technology_ownedDAO.blocked = false;
		    	if (Technology_owned == null) {
                    Technology_owned = new Technology_ownedDAO();
                }
				Technology_owned.load(tablas.Technology_owned);			    			    Technology_ownedDAO.blocked = false;
		    	    		VideoDAO.blocked = false;
		    	if (Video == null) {
                    Video = new VideoDAO();
                }
				Video.load(tablas.Video);			    			    VideoDAO.blocked = false;
		    	    		Video_adecuantion_hintDAO.blocked = false;
		    	if (Video_adecuantion_hint == null) {
                    Video_adecuantion_hint = new Video_adecuantion_hintDAO();
                }
				Video_adecuantion_hint.load(tablas.Video_adecuantion_hint);			    			    Video_adecuantion_hintDAO.blocked = false;
		    	    		Video_commentDAO.blocked = false;
		    	if (Video_comment == null) {
                    Video_comment = new Video_commentDAO();
                }
				Video_comment.load(tablas.Video_comment);			    			    Video_commentDAO.blocked = false;
		    	    		Video_instrument_tacticDAO.blocked = false;
		    	if (Video_instrument_tactic == null) {
                    Video_instrument_tactic = new Video_instrument_tacticDAO();
                }
				Video_instrument_tactic.load(tablas.Video_instrument_tactic);			    			    Video_instrument_tacticDAO.blocked = false;
		    	    		YoutuberDAO.blocked = false;
		    	if (Youtuber == null) {
                    Youtuber = new YoutuberDAO();
                }
				Youtuber.load(tablas.Youtuber);			    			    YoutuberDAO.blocked = false;
		    	    		Youtuber_skillDAO.blocked = false;
		    	if (Youtuber_skill == null) {
                    Youtuber_skill = new Youtuber_skillDAO();
                }
				// This is the last table loaded. If any DAO's load throws, the walk stops at that
				// table, later tables keep the state they had, and the exception goes up to
				// loadGame's catch.
				Youtuber_skill.load(tablas.Youtuber_skill);			    			    Youtuber_skillDAO.blocked = false;
		    	}

		/// <summary>
		/// Empties and drops the first-group DAOs. For each table it sets blocked to false, calls
		/// clear() when the field is not null, and then sets the field to null. After this, load
		/// rebuilds the objects through its null checks, but getDAOList and
		/// getDAOListByReadOnly(true) throw until load or createEmpty runs.
		/// </summary>
		static void clean()
        {
            // Here blocked is set to false only before clear() runs, not again afterwards. The
            // reset happens even when the field is null.
            Action_cardDAO.blocked = false;
            // A null field skips clear() but is still set to null below. A second call in a row
            // therefore finds every field null and only resets the flags.
            if (Action_card != null)
            {
                Action_card.clear();
            }
                        // Setting the field to null is what makes the next load build a new DAO
                        // instead of reusing this one.
                        Action_card = null;
        
            Adecuation_instrument_genreDAO.blocked = false;
            if (Adecuation_instrument_genre != null)
            {
                Adecuation_instrument_genre.clear();
            }
                        Adecuation_instrument_genre = null;
        
            Cloth_itemDAO.blocked = false;
            if (Cloth_item != null)
            {
                Cloth_item.clear();
            }
                        Cloth_item = null;
        
            Cocina_ingrediente_adecuacionDAO.blocked = false;
            if (Cocina_ingrediente_adecuacion != null)
            {
                Cocina_ingrediente_adecuacion.clear();
            }
                        Cocina_ingrediente_adecuacion = null;
        
            Cocina_ingrediente_dataDAO.blocked = false;
            if (Cocina_ingrediente_data != null)
            {
                Cocina_ingrediente_data.clear();
            }
                        Cocina_ingrediente_data = null;
        
            Cocina_ingrediente_gastronomia_adecuacionDAO.blocked = false;
            if (Cocina_ingrediente_gastronomia_adecuacion != null)
            {
                Cocina_ingrediente_gastronomia_adecuacion.clear();
            }
                        Cocina_ingrediente_gastronomia_adecuacion = null;
        
            Cocina_minijuego_tema_alimentoDAO.blocked = false;
            if (Cocina_minijuego_tema_alimento != null)
            {
                Cocina_minijuego_tema_alimento.clear();
            }
                        Cocina_minijuego_tema_alimento = null;
        
            Cocina_receta_defaultDAO.blocked = false;
            if (Cocina_receta_default != null)
            {
                Cocina_receta_default.clear();
            }
                        Cocina_receta_default = null;
        
            Cocina_receta_especialDAO.blocked = false;
            if (Cocina_receta_especial != null)
            {
                Cocina_receta_especial.clear();
            }
                        Cocina_receta_especial = null;
        
            Cocina_receta_resultado_adecuacionDAO.blocked = false;
            if (Cocina_receta_resultado_adecuacion != null)
            {
                Cocina_receta_resultado_adecuacion.clear();
            }
                        Cocina_receta_resultado_adecuacion = null;
        
            Cocina_utensilio_dataDAO.blocked = false;
            if (Cocina_utensilio_data != null)
            {
                Cocina_utensilio_data.clear();
            }
                        Cocina_utensilio_data = null;
        
            Cocina_utensilio_gastronomia_adecuacionDAO.blocked = false;
            if (Cocina_utensilio_gastronomia_adecuacion != null)
            {
                Cocina_utensilio_gastronomia_adecuacion.clear();
            }
                        Cocina_utensilio_gastronomia_adecuacion = null;
        
            Cocina_utensilio_skillDAO.blocked = false;
            if (Cocina_utensilio_skill != null)
            {
                Cocina_utensilio_skill.clear();
            }
                        Cocina_utensilio_skill = null;
        
            Comment_report_dataDAO.blocked = false;
            if (Comment_report_data != null)
            {
                Comment_report_data.clear();
            }
                        Comment_report_data = null;
        
            Company_dataDAO.blocked = false;
            if (Company_data != null)
            {
                Company_data.clear();
            }
                        Company_data = null;
        
            CourseDAO.blocked = false;
            if (Course != null)
            {
                Course.clear();
            }
                        Course = null;
        
            Decoration_itemDAO.blocked = false;
            if (Decoration_item != null)
            {
                Decoration_item.clear();
            }
                        Decoration_item = null;
        
            Event_dataDAO.blocked = false;
            if (Event_data != null)
            {
                Event_data.clear();
            }
                        Event_data = null;
        
            Food_dataDAO.blocked = false;
            if (Food_data != null)
            {
                Food_data.clear();
            }
                        Food_data = null;
        
            Game_balanceDAO.blocked = false;
            if (Game_balance != null)
            {
                Game_balance.clear();
            }
                        Game_balance = null;
        
            Game_balance_minigameDAO.blocked = false;
            if (Game_balance_minigame != null)
            {
                Game_balance_minigame.clear();
            }
                        Game_balance_minigame = null;
        
            Game_balance_narrativaDAO.blocked = false;
            if (Game_balance_narrativa != null)
            {
                Game_balance_narrativa.clear();
            }
                        Game_balance_narrativa = null;
        
            Gaming_game_defaultDAO.blocked = false;
            if (Gaming_game_default != null)
            {
                Gaming_game_default.clear();
            }
                        Gaming_game_default = null;
        
            Gaming_genreDAO.blocked = false;
            if (Gaming_genre != null)
            {
                Gaming_genre.clear();
            }
                        Gaming_genre = null;
        
            Gaming_name_generationDAO.blocked = false;
            if (Gaming_name_generation != null)
            {
                Gaming_name_generation.clear();
            }
                        Gaming_name_generation = null;
        
            Gaming_platformDAO.blocked = false;
            if (Gaming_platform != null)
            {
                Gaming_platform.clear();
            }
                        Gaming_platform = null;
        
            Instrument_dataDAO.blocked = false;
            if (Instrument_data != null)
            {
                Instrument_data.clear();
            }
                        Instrument_data = null;
        
            Jobs_dataDAO.blocked = false;
            if (Jobs_data != null)
            {
                Jobs_data.clear();
            }
                        Jobs_data = null;
        
            Life_objectiveDAO.blocked = false;
            if (Life_objective != null)
            {
                Life_objective.clear();
            }
                        Life_objective = null;
        
            Mini_historiaDAO.blocked = false;
            if (Mini_historia != null)
            {
                Mini_historia.clear();
            }
                        Mini_historia = null;
        
            Mission_dataDAO.blocked = false;
            if (Mission_data != null)
            {
                Mission_data.clear();
            }
                        Mission_data = null;
        
            Moral_system_actions_dataDAO.blocked = false;
            if (Moral_system_actions_data != null)
            {
                Moral_system_actions_data.clear();
            }
                        Moral_system_actions_data = null;
        
            Moral_system_dataDAO.blocked = false;
            if (Moral_system_data != null)
            {
                Moral_system_data.clear();
            }
                        Moral_system_data = null;
        
            Music_song_artistDAO.blocked = false;
            if (Music_song_artist != null)
            {
                Music_song_artist.clear();
            }
                        Music_song_artist = null;
        
            Music_song_defaultDAO.blocked = false;
            if (Music_song_default != null)
            {
                Music_song_default.clear();
            }
                        Music_song_default = null;
        
            Music_song_price_dataDAO.blocked = false;
            if (Music_song_price_data != null)
            {
                Music_song_price_data.clear();
            }
                        Music_song_price_data = null;
        
            NetworkDAO.blocked = false;
            if (Network != null)
            {
                Network.clear();
            }
                        Network = null;
        
            Npc_cross_actionsDAO.blocked = false;
            if (Npc_cross_actions != null)
            {
                Npc_cross_actions.clear();
            }
                        Npc_cross_actions = null;
        
            Npc_proactive_actionsDAO.blocked = false;
            if (Npc_proactive_actions != null)
            {
                Npc_proactive_actions.clear();
            }
                        Npc_proactive_actions = null;
        
            Npc_response_actionDAO.blocked = false;
            if (Npc_response_action != null)
            {
                Npc_response_action.clear();
            }
                        Npc_response_action = null;
        
            Radio_station_dataDAO.blocked = false;
            if (Radio_station_data != null)
            {
                Radio_station_data.clear();
            }
                        Radio_station_data = null;
        
            Royalty_dataDAO.blocked = false;
            if (Royalty_data != null)
            {
                Royalty_data.clear();
            }
                        Royalty_data = null;
        
            Situation_cardDAO.blocked = false;
            if (Situation_card != null)
            {
                Situation_card.clear();
            }
                        Situation_card = null;
        
            Socialmedia_publication_dataDAO.blocked = false;
            if (Socialmedia_publication_data != null)
            {
                Socialmedia_publication_data.clear();
            }
                        Socialmedia_publication_data = null;
        
            Socialmedia_publish_dataDAO.blocked = false;
            if (Socialmedia_publish_data != null)
            {
                Socialmedia_publish_data.clear();
            }
                        Socialmedia_publish_data = null;
        
            Story_dataDAO.blocked = false;
            if (Story_data != null)
            {
                Story_data.clear();
            }
                        Story_data = null;
        
            Talent_treeDAO.blocked = false;
            if (Talent_tree != null)
            {
                Talent_tree.clear();
            }
                        Talent_tree = null;
        
            Technology_itemDAO.blocked = false;
            if (Technology_item != null)
            {
                Technology_item.clear();
            }
                        Technology_item = null;
        
            Tickets_price_followersDAO.blocked = false;
            if (Tickets_price_followers != null)
            {
                Tickets_price_followers.clear();
            }
                        Tickets_price_followers = null;
        
            Video_editor_effectsDAO.blocked = false;
            if (Video_editor_effects != null)
            {
                Video_editor_effects.clear();
            }
                        Video_editor_effects = null;
        
            Video_typeDAO.blocked = false;
            if (Video_type != null)
            {
                Video_type.clear();
            }
                        Video_type = null;
        
            Video_type_adecuacionDAO.blocked = false;
            if (Video_type_adecuacion != null)
            {
                Video_type_adecuacion.clear();
            }
                        // After this block every first-group field is null.
                        Video_type_adecuacion = null;
        
        }

		/// <summary>
		/// Clears the second-group DAOs in place. It touches no first-group table and leaves every
		/// field pointing at the same object. clearDatabase is its public entry, so game code can
		/// empty the tables getSaveGameData exports while the read-only tables stay loaded.
		/// </summary>
		static void cleanAll()
        {
            // As in clean, blocked is set to false before clear() runs and is not reset
            // afterwards.
            Action_card_ownedDAO.blocked = false;
            if (Action_card_owned != null)
            {
                // The field is not set to null, so later fill() and load calls keep working on
                // this same instance.
                Action_card_owned.clear();
            }
        
            AgendaDAO.blocked = false;
            if (Agenda != null)
            {
                Agenda.clear();
            }
        
            Avatar_pieceDAO.blocked = false;
            if (Avatar_piece != null)
            {
                Avatar_piece.clear();
            }
        
            CastigDAO.blocked = false;
            if (Castig != null)
            {
                Castig.clear();
            }
        
            ChannelDAO.blocked = false;
            if (Channel != null)
            {
                Channel.clear();
            }
        
            Channel_statsDAO.blocked = false;
            if (Channel_stats != null)
            {
                Channel_stats.clear();
            }
        
            Cloth_ownedDAO.blocked = false;
            if (Cloth_owned != null)
            {
                Cloth_owned.clear();
            }
        
            Cocina_desafio_dataDAO.blocked = false;
            if (Cocina_desafio_data != null)
            {
                Cocina_desafio_data.clear();
            }
        
            Cocina_ingrediente_ownedDAO.blocked = false;
            if (Cocina_ingrediente_owned != null)
            {
                Cocina_ingrediente_owned.clear();
            }
        
            Cocina_ingrediente_tiendaDAO.blocked = false;
            if (Cocina_ingrediente_tienda != null)
            {
                Cocina_ingrediente_tienda.clear();
            }
        
            Cocina_recetaDAO.blocked = false;
            if (Cocina_receta != null)
            {
                Cocina_receta.clear();
            }
        
            Cocina_receta_ownedDAO.blocked = false;
            if (Cocina_receta_owned != null)
            {
                Cocina_receta_owned.clear();
            }
        
            Cocina_utensilio_ownedDAO.blocked = false;
            if (Cocina_utensilio_owned != null)
            {
                Cocina_utensilio_owned.clear();
            }
        
            CompanyDAO.blocked = false;
            if (Company != null)
            {
                Company.clear();
            }
        
            Concert_dataDAO.blocked = false;
            if (Concert_data != null)
            {
                Concert_data.clear();
            }
        
            Course_stateDAO.blocked = false;
            if (Course_state != null)
            {
                Course_state.clear();
            }
        
            Decoration_ownedDAO.blocked = false;
            if (Decoration_owned != null)
            {
                Decoration_owned.clear();
            }
        
            Delivery_dataDAO.blocked = false;
            if (Delivery_data != null)
            {
                Delivery_data.clear();
            }
        
            EventDAO.blocked = false;
            if (Event != null)
            {
                Event.clear();
            }
        
            ExamDAO.blocked = false;
            if (Exam != null)
            {
                Exam.clear();
            }
        
            Food_ownedDAO.blocked = false;
            if (Food_owned != null)
            {
                Food_owned.clear();
            }
        
            Friend_dataDAO.blocked = false;
            if (Friend_data != null)
            {
                Friend_data.clear();
            }
        
            Gaming_gameDAO.blocked = false;
            if (Gaming_game != null)
            {
                Gaming_game.clear();
            }
        
            Gaming_game_ownedDAO.blocked = false;
            if (Gaming_game_owned != null)
            {
                Gaming_game_owned.clear();
            }
        
            Gaming_platforms_ownedDAO.blocked = false;
            if (Gaming_platforms_owned != null)
            {
                Gaming_platforms_owned.clear();
            }
        
            Instrument_ownedDAO.blocked = false;
            if (Instrument_owned != null)
            {
                Instrument_owned.clear();
            }
        
            Life_objective_countDAO.blocked = false;
            if (Life_objective_count != null)
            {
                Life_objective_count.clear();
            }
        
            Mini_historia_responseDAO.blocked = false;
            if (Mini_historia_response != null)
            {
                Mini_historia_response.clear();
            }
        
            MissionDAO.blocked = false;
            if (Mission != null)
            {
                Mission.clear();
            }
        
            Music_songDAO.blocked = false;
            if (Music_song != null)
            {
                Music_song.clear();
            }
        
            Music_song_ownedDAO.blocked = false;
            if (Music_song_owned != null)
            {
                Music_song_owned.clear();
            }
        
            Narrativa_pasosDAO.blocked = false;
            if (Narrativa_pasos != null)
            {
                Narrativa_pasos.clear();
            }
        
            Network_userDAO.blocked = false;
            if (Network_user != null)
            {
                Network_user.clear();
            }
        
            Player_dataDAO.blocked = false;
            if (Player_data != null)
            {
                Player_data.clear();
            }
        
            Post_tutorial_stateDAO.blocked = false;
            if (Post_tutorial_state != null)
            {
                Post_tutorial_state.clear();
            }
        
            Radio_station_songDAO.blocked = false;
            if (Radio_station_song != null)
            {
                Radio_station_song.clear();
            }
        
            Radio_station_subscribedDAO.blocked = false;
            if (Radio_station_subscribed != null)
            {
                Radio_station_subscribed.clear();
            }
        
            SavegameDAO.blocked = false;
            if (Savegame != null)
            {
                Savegame.clear();
            }
        
            Situation_card_discoveryDAO.blocked = false;
            if (Situation_card_discovery != null)
            {
                Situation_card_discovery.clear();
            }
        
            Social_networkDAO.blocked = false;
            if (Social_network != null)
            {
                Social_network.clear();
            }
        
            Social_network_friendDAO.blocked = false;
            if (Social_network_friend != null)
            {
                Social_network_friend.clear();
            }
        
            StoryDAO.blocked = false;
            if (Story != null)
            {
                Story.clear();
            }
        
            Talent_tree_ownedDAO.blocked = false;
            if (Talent_tree_owned != null)
            {
                Talent_tree_owned.clear();
            }
        
            Technology_ownedDAO.blocked = false;
            if (Technology_owned != null)
            {
                Technology_owned.clear();
            }
        
            VideoDAO.blocked = false;
            if (Video != null)
            {
                Video.clear();
            }
        
            Video_adecuantion_hintDAO.blocked = false;
            if (Video_adecuantion_hint != null)
            {
                Video_adecuantion_hint.clear();
            }
        
            Video_commentDAO.blocked = false;
            if (Video_comment != null)
            {
                Video_comment.clear();
            }
        
            Video_instrument_tacticDAO.blocked = false;
            if (Video_instrument_tactic != null)
            {
                Video_instrument_tactic.clear();
            }
        
            YoutuberDAO.blocked = false;
            if (Youtuber != null)
            {
                Youtuber.clear();
            }
        
            Youtuber_skillDAO.blocked = false;
            if (Youtuber_skill != null)
            {
                // This is the last table cleared. Each field in the second group still refers to
                // the same DAO it held before the call.
                Youtuber_skill.clear();
            }
        
        }

		/**
		 * devuelve una lista con todos los datos
		 */
		public static CDAOList getDAOList(){
    		// Builds a CDAOList with every table by calling fill() on each DAO; the object
    		// initializer runs these calls in the listed order. Every DAO field must be non-null,
    		// so this throws after clean until load or createEmpty runs again. Unlike
    		// getDAOListByReadOnly, it fills both groups in one list, so formatData on the result
    		// would write static and save tables into a single text.
    		return new CDAOList { 
		    		Action_card = Action_card.fill(), 
		    		Adecuation_instrument_genre = Adecuation_instrument_genre.fill(), 
		    		Cloth_item = Cloth_item.fill(), 
		    		Cocina_ingrediente_adecuacion = Cocina_ingrediente_adecuacion.fill(), 
		    		Cocina_ingrediente_data = Cocina_ingrediente_data.fill(), 
		    		Cocina_ingrediente_gastronomia_adecuacion = Cocina_ingrediente_gastronomia_adecuacion.fill(), 
		    		Cocina_minijuego_tema_alimento = Cocina_minijuego_tema_alimento.fill(), 
		    		Cocina_receta_default = Cocina_receta_default.fill(), 
		    		Cocina_receta_especial = Cocina_receta_especial.fill(), 
		    		Cocina_receta_resultado_adecuacion = Cocina_receta_resultado_adecuacion.fill(), 
		    		Cocina_utensilio_data = Cocina_utensilio_data.fill(), 
		    		Cocina_utensilio_gastronomia_adecuacion = Cocina_utensilio_gastronomia_adecuacion.fill(), 
		    		Cocina_utensilio_skill = Cocina_utensilio_skill.fill(), 
		    		Comment_report_data = Comment_report_data.fill(), 
		    		Company_data = Company_data.fill(), 
		    		Course = Course.fill(), 
		    		Decoration_item = Decoration_item.fill(), 
		    		Event_data = Event_data.fill(), 
		    		Food_data = Food_data.fill(), 
		    		Game_balance = Game_balance.fill(), 
		    		Game_balance_minigame = Game_balance_minigame.fill(), 
		    		Game_balance_narrativa = Game_balance_narrativa.fill(), 
		    		Gaming_game_default = Gaming_game_default.fill(), 
		    		Gaming_genre = Gaming_genre.fill(), 
		    		Gaming_name_generation = Gaming_name_generation.fill(), 
		    		Gaming_platform = Gaming_platform.fill(), 
		    		Instrument_data = Instrument_data.fill(), 
		    		Jobs_data = Jobs_data.fill(), 
		    		Life_objective = Life_objective.fill(), 
		    		Mini_historia = Mini_historia.fill(), 
		    		Mission_data = Mission_data.fill(), 
		    		Moral_system_actions_data = Moral_system_actions_data.fill(), 
		    		Moral_system_data = Moral_system_data.fill(), 
		    		Music_song_artist = Music_song_artist.fill(), 
		    		Music_song_default = Music_song_default.fill(), 
		    		Music_song_price_data = Music_song_price_data.fill(), 
		    		Network = Network.fill(), 
		    		Npc_cross_actions = Npc_cross_actions.fill(), 
		    		Npc_proactive_actions = Npc_proactive_actions.fill(), 
		    		Npc_response_action = Npc_response_action.fill(), 
		    		Radio_station_data = Radio_station_data.fill(), 
		    		Royalty_data = Royalty_data.fill(), 
		    		Situation_card = Situation_card.fill(), 
		    		Socialmedia_publication_data = Socialmedia_publication_data.fill(), 
		    		Socialmedia_publish_data = Socialmedia_publish_data.fill(), 
		    		Story_data = Story_data.fill(), 
		    		Talent_tree = Talent_tree.fill(), 
		    		Technology_item = Technology_item.fill(), 
		    		Tickets_price_followers = Tickets_price_followers.fill(), 
		    		Video_editor_effects = Video_editor_effects.fill(), 
		    		Video_type = Video_type.fill(), 
		    		Video_type_adecuacion = Video_type_adecuacion.fill(), 
		    		Action_card_owned = Action_card_owned.fill(), 
		    		Agenda = Agenda.fill(), 
		    		Avatar_piece = Avatar_piece.fill(), 
		    		Castig = Castig.fill(), 
		    		Channel = Channel.fill(), 
		    		Channel_stats = Channel_stats.fill(), 
		    		Cloth_owned = Cloth_owned.fill(), 
		    		Cocina_desafio_data = Cocina_desafio_data.fill(), 
		    		Cocina_ingrediente_owned = Cocina_ingrediente_owned.fill(), 
		    		Cocina_ingrediente_tienda = Cocina_ingrediente_tienda.fill(), 
		    		Cocina_receta = Cocina_receta.fill(), 
		    		Cocina_receta_owned = Cocina_receta_owned.fill(), 
		    		Cocina_utensilio_owned = Cocina_utensilio_owned.fill(), 
		    		Company = Company.fill(), 
		    		Concert_data = Concert_data.fill(), 
		    		Course_state = Course_state.fill(), 
		    		Decoration_owned = Decoration_owned.fill(), 
		    		Delivery_data = Delivery_data.fill(), 
		    		Event = Event.fill(), 
		    		Exam = Exam.fill(), 
		    		Food_owned = Food_owned.fill(), 
		    		Friend_data = Friend_data.fill(), 
		    		Gaming_game = Gaming_game.fill(), 
		    		Gaming_game_owned = Gaming_game_owned.fill(), 
		    		Gaming_platforms_owned = Gaming_platforms_owned.fill(), 
		    		Instrument_owned = Instrument_owned.fill(), 
		    		Life_objective_count = Life_objective_count.fill(), 
		    		Mini_historia_response = Mini_historia_response.fill(), 
		    		Mission = Mission.fill(), 
		    		Music_song = Music_song.fill(), 
		    		Music_song_owned = Music_song_owned.fill(), 
		    		Narrativa_pasos = Narrativa_pasos.fill(), 
		    		Network_user = Network_user.fill(), 
		    		Player_data = Player_data.fill(), 
		    		Post_tutorial_state = Post_tutorial_state.fill(), 
		    		Radio_station_song = Radio_station_song.fill(), 
		    		Radio_station_subscribed = Radio_station_subscribed.fill(), 
		    		Savegame = Savegame.fill(), 
		    		Situation_card_discovery = Situation_card_discovery.fill(), 
		    		Social_network = Social_network.fill(), 
		    		Social_network_friend = Social_network_friend.fill(), 
		    		Story = Story.fill(), 
		    		Talent_tree_owned = Talent_tree_owned.fill(), 
		    		Technology_owned = Technology_owned.fill(), 
		    		Video = Video.fill(), 
		    		Video_adecuantion_hint = Video_adecuantion_hint.fill(), 
		    		Video_comment = Video_comment.fill(), 
		    		Video_instrument_tactic = Video_instrument_tactic.fill(), 
		    		Youtuber = Youtuber.fill(), 
		    		Youtuber_skill = Youtuber_skill.fill()
    		};
    	}

		/**
		 * devuelve una lista con los datos estaticos o solo con los dinamicos
		 */
		public static CDAOList getDAOListByReadOnly(bool ro){
			// Returns a CDAOList with only one group filled: ro true fills the first group, ro
			// false fills the second, and every other list stays null. Those null lists are what
			// keep formatData from writing the other group. This is how saveDefaultJSONs produces
			// two separate files and how getSaveGameData returns only save tables.
			CDAOList tablas = new CDAOList();
		    	    		// Only the DAOs of the chosen group are read. With ro false the
		    	    		// first-group fields may be null without an exception, and with ro
		    	    		// true the second-group fields may be null.
		    	    		if(ro)        tablas.Action_card = Action_card.fill();
		    	    		if(ro)        tablas.Adecuation_instrument_genre = Adecuation_instrument_genre.fill();
		    	    		if(ro)        tablas.Cloth_item = Cloth_item.fill();
		    	    		if(ro)        tablas.Cocina_ingrediente_adecuacion = Cocina_ingrediente_adecuacion.fill();
		    	    		if(ro)        tablas.Cocina_ingrediente_data = Cocina_ingrediente_data.fill();
		    	    		if(ro)        tablas.Cocina_ingrediente_gastronomia_adecuacion = Cocina_ingrediente_gastronomia_adecuacion.fill();
		    	    		if(ro)        tablas.Cocina_minijuego_tema_alimento = Cocina_minijuego_tema_alimento.fill();
		    	    		if(ro)        tablas.Cocina_receta_default = Cocina_receta_default.fill();
		    	    		if(ro)        tablas.Cocina_receta_especial = Cocina_receta_especial.fill();
		    	    		if(ro)        tablas.Cocina_receta_resultado_adecuacion = Cocina_receta_resultado_adecuacion.fill();
		    	    		if(ro)        tablas.Cocina_utensilio_data = Cocina_utensilio_data.fill();
		    	    		if(ro)        tablas.Cocina_utensilio_gastronomia_adecuacion = Cocina_utensilio_gastronomia_adecuacion.fill();
		    	    		if(ro)        tablas.Cocina_utensilio_skill = Cocina_utensilio_skill.fill();
		    	    		if(ro)        tablas.Comment_report_data = Comment_report_data.fill();
		    	    		if(ro)        tablas.Company_data = Company_data.fill();
		    	    		if(ro)        tablas.Course = Course.fill();
		    	    		if(ro)        tablas.Decoration_item = Decoration_item.fill();
		    	    		if(ro)        tablas.Event_data = Event_data.fill();
		    	    		if(ro)        tablas.Food_data = Food_data.fill();
		    	    		if(ro)        tablas.Game_balance = Game_balance.fill();
		    	    		if(ro)        tablas.Game_balance_minigame = Game_balance_minigame.fill();
		    	    		if(ro)        tablas.Game_balance_narrativa = Game_balance_narrativa.fill();
		    	    		if(ro)        tablas.Gaming_game_default = Gaming_game_default.fill();
		    	    		if(ro)        tablas.Gaming_genre = Gaming_genre.fill();
		    	    		if(ro)        tablas.Gaming_name_generation = Gaming_name_generation.fill();
		    	    		if(ro)        tablas.Gaming_platform = Gaming_platform.fill();
		    	    		if(ro)        tablas.Instrument_data = Instrument_data.fill();
		    	    		if(ro)        tablas.Jobs_data = Jobs_data.fill();
		    	    		if(ro)        tablas.Life_objective = Life_objective.fill();
		    	    		if(ro)        tablas.Mini_historia = Mini_historia.fill();
		    	    		if(ro)        tablas.Mission_data = Mission_data.fill();
		    	    		if(ro)        tablas.Moral_system_actions_data = Moral_system_actions_data.fill();
		    	    		if(ro)        tablas.Moral_system_data = Moral_system_data.fill();
		    	    		if(ro)        tablas.Music_song_artist = Music_song_artist.fill();
		    	    		if(ro)        tablas.Music_song_default = Music_song_default.fill();
		    	    		if(ro)        tablas.Music_song_price_data = Music_song_price_data.fill();
		    	    		if(ro)        tablas.Network = Network.fill();
		    	    		if(ro)        tablas.Npc_cross_actions = Npc_cross_actions.fill();
		    	    		if(ro)        tablas.Npc_proactive_actions = Npc_proactive_actions.fill();
		    	    		if(ro)        tablas.Npc_response_action = Npc_response_action.fill();
		    	    		if(ro)        tablas.Radio_station_data = Radio_station_data.fill();
		    	    		if(ro)        tablas.Royalty_data = Royalty_data.fill();
		    	    		if(ro)        tablas.Situation_card = Situation_card.fill();
		    	    		if(ro)        tablas.Socialmedia_publication_data = Socialmedia_publication_data.fill();
		    	    		if(ro)        tablas.Socialmedia_publish_data = Socialmedia_publish_data.fill();
		    	    		if(ro)        tablas.Story_data = Story_data.fill();
		    	    		if(ro)        tablas.Talent_tree = Talent_tree.fill();
		    	    		if(ro)        tablas.Technology_item = Technology_item.fill();
		    	    		if(ro)        tablas.Tickets_price_followers = Tickets_price_followers.fill();
		    	    		if(ro)        tablas.Video_editor_effects = Video_editor_effects.fill();
		    	    		if(ro)        tablas.Video_type = Video_type.fill();
		    	    		// This is the last first-group table. Everything above runs only when
		    	    		// ro is true.
		    	    		if(ro)        tablas.Video_type_adecuacion = Video_type_adecuacion.fill();
		    	    		// The condition is negated from here on, so these lines run only when
		    	    		// ro is false.
		    	    		if (!ro)        tablas.Action_card_owned = Action_card_owned.fill();
		    	    		if (!ro)        tablas.Agenda = Agenda.fill();
		    	    		if (!ro)        tablas.Avatar_piece = Avatar_piece.fill();
		    	    		if (!ro)        tablas.Castig = Castig.fill();
		    	    		if (!ro)        tablas.Channel = Channel.fill();
		    	    		if (!ro)        tablas.Channel_stats = Channel_stats.fill();
		    	    		if (!ro)        tablas.Cloth_owned = Cloth_owned.fill();
		    	    		if (!ro)        tablas.Cocina_desafio_data = Cocina_desafio_data.fill();
		    	    		if (!ro)        tablas.Cocina_ingrediente_owned = Cocina_ingrediente_owned.fill();
		    	    		if (!ro)        tablas.Cocina_ingrediente_tienda = Cocina_ingrediente_tienda.fill();
		    	    		if (!ro)        tablas.Cocina_receta = Cocina_receta.fill();
		    	    		if (!ro)        tablas.Cocina_receta_owned = Cocina_receta_owned.fill();
		    	    		if (!ro)        tablas.Cocina_utensilio_owned = Cocina_utensilio_owned.fill();
		    	    		if (!ro)        tablas.Company = Company.fill();
		    	    		if (!ro)        tablas.Concert_data = Concert_data.fill();
		    	    		if (!ro)        tablas.Course_state = Course_state.fill();
		    	    		if (!ro)        tablas.Decoration_owned = Decoration_owned.fill();
		    	    		if (!ro)        tablas.Delivery_data = Delivery_data.fill();
		    	    		if (!ro)        tablas.Event = Event.fill();
		    	    		if (!ro)        tablas.Exam = Exam.fill();
		    	    		if (!ro)        tablas.Food_owned = Food_owned.fill();
		    	    		if (!ro)        tablas.Friend_data = Friend_data.fill();
		    	    		if (!ro)        tablas.Gaming_game = Gaming_game.fill();
		    	    		if (!ro)        tablas.Gaming_game_owned = Gaming_game_owned.fill();
		    	    		if (!ro)        tablas.Gaming_platforms_owned = Gaming_platforms_owned.fill();
		    	    		if (!ro)        tablas.Instrument_owned = Instrument_owned.fill();
		    	    		if (!ro)        tablas.Life_objective_count = Life_objective_count.fill();
		    	    		if (!ro)        tablas.Mini_historia_response = Mini_historia_response.fill();
		    	    		if (!ro)        tablas.Mission = Mission.fill();
		    	    		if (!ro)        tablas.Music_song = Music_song.fill();
		    	    		if (!ro)        tablas.Music_song_owned = Music_song_owned.fill();
		    	    		if (!ro)        tablas.Narrativa_pasos = Narrativa_pasos.fill();
		    	    		if (!ro)        tablas.Network_user = Network_user.fill();
		    	    		if (!ro)        tablas.Player_data = Player_data.fill();
		    	    		if (!ro)        tablas.Post_tutorial_state = Post_tutorial_state.fill();
		    	    		if (!ro)        tablas.Radio_station_song = Radio_station_song.fill();
		    	    		if (!ro)        tablas.Radio_station_subscribed = Radio_station_subscribed.fill();
		    	    		// Savegame is part of the second group, so its rows appear in
		    	    		// getSaveGameData output and in datos_din, never in datos_est.
		    	    		if (!ro)        tablas.Savegame = Savegame.fill();
		    	    		if (!ro)        tablas.Situation_card_discovery = Situation_card_discovery.fill();
		    	    		if (!ro)        tablas.Social_network = Social_network.fill();
		    	    		if (!ro)        tablas.Social_network_friend = Social_network_friend.fill();
		    	    		if (!ro)        tablas.Story = Story.fill();
		    	    		if (!ro)        tablas.Talent_tree_owned = Talent_tree_owned.fill();
		    	    		if (!ro)        tablas.Technology_owned = Technology_owned.fill();
		    	    		if (!ro)        tablas.Video = Video.fill();
		    	    		if (!ro)        tablas.Video_adecuantion_hint = Video_adecuantion_hint.fill();
		    	    		if (!ro)        tablas.Video_comment = Video_comment.fill();
		    	    		if (!ro)        tablas.Video_instrument_tactic = Video_instrument_tactic.fill();
		    	    		if (!ro)        tablas.Youtuber = Youtuber.fill();
		    	    		if (!ro)        tablas.Youtuber_skill = Youtuber_skill.fill();
		    	    		// For example, with ro false, tablas.Action_card stays null while
		    	    		// tablas.Youtuber holds whatever Youtuber.fill() returned.
		    	    		return tablas;
		}
		
		/// <summary>
		/// A plain carrier with one public list per table. parse assigns a list when it reads the
		/// matching section, formatData writes each non-empty list back, and DAOExcel.load passes
		/// each list to the DAO of the same name. Every list is null until something assigns it.
		/// </summary>
		public class CDAOList{
	    	
			    	
    /// <summary>
    /// Each field name is used in three other places: as the header string in formatData, and as
    /// the case labels in parse and getObjectTable. Renaming one without the others breaks the
    /// write-read round trip for that table.
    /// </summary>
    public List<Action_card> Action_card;
		 					
    public List<Adecuation_instrument_genre> Adecuation_instrument_genre;
		 					
    public List<Cloth_item> Cloth_item;
		 					
    public List<Cocina_ingrediente_adecuacion> Cocina_ingrediente_adecuacion;
		 					
    public List<Cocina_ingrediente_data> Cocina_ingrediente_data;
		 					
    public List<Cocina_ingrediente_gastronomia_adecuacion> Cocina_ingrediente_gastronomia_adecuacion;
		 					
    public List<Cocina_minijuego_tema_alimento> Cocina_minijuego_tema_alimento;
		 					
    public List<Cocina_receta_default> Cocina_receta_default;
		 					
    public List<Cocina_receta_especial> Cocina_receta_especial;
		 					
    public List<Cocina_receta_resultado_adecuacion> Cocina_receta_resultado_adecuacion;
		 					
    public List<Cocina_utensilio_data> Cocina_utensilio_data;
		 					
    public List<Cocina_utensilio_gastronomia_adecuacion> Cocina_utensilio_gastronomia_adecuacion;
		 					
    public List<Cocina_utensilio_skill> Cocina_utensilio_skill;
		 					
    public List<Comment_report_data> Comment_report_data;
		 					
    public List<Company_data> Company_data;
		 					
    public List<Course> Course;
		 					
    public List<Decoration_item> Decoration_item;
		 					
    public List<Event_data> Event_data;
		 					
    public List<Food_data> Food_data;
		 					
    public List<Game_balance> Game_balance;
		 					
    public List<Game_balance_minigame> Game_balance_minigame;
		 					
    public List<Game_balance_narrativa> Game_balance_narrativa;
		 					
    public List<Gaming_game_default> Gaming_game_default;
		 					
    public List<Gaming_genre> Gaming_genre;
		 					
    public List<Gaming_name_generation> Gaming_name_generation;
		 					
    public List<Gaming_platform> Gaming_platform;
		 					
    public List<Instrument_data> Instrument_data;
		 					
    public List<Jobs_data> Jobs_data;
		 					
    public List<Life_objective> Life_objective;
		 					
    public List<Mini_historia> Mini_historia;
		 					
    public List<Mission_data> Mission_data;
		 					
    public List<Moral_system_actions_data> Moral_system_actions_data;
		 					
    public List<Moral_system_data> Moral_system_data;
		 					
    public List<Music_song_artist> Music_song_artist;
		 					
    public List<Music_song_default> Music_song_default;
		 					
    public List<Music_song_price_data> Music_song_price_data;
		 					
    public List<Network> Network;
		 					
    public List<Npc_cross_actions> Npc_cross_actions;
		 					
    public List<Npc_proactive_actions> Npc_proactive_actions;
		 					
    public List<Npc_response_action> Npc_response_action;
		 					
    public List<Radio_station_data> Radio_station_data;
		 					
    public List<Royalty_data> Royalty_data;
		 					
    public List<Situation_card> Situation_card;
		 					
    public List<Socialmedia_publication_data> Socialmedia_publication_data;
		 					
    public List<Socialmedia_publish_data> Socialmedia_publish_data;
		 					
    public List<Story_data> Story_data;
		 					
    public List<Talent_tree> Talent_tree;
		 					
    public List<Technology_item> Technology_item;
		 					
    public List<Tickets_price_followers> Tickets_price_followers;
		 					
    public List<Video_editor_effects> Video_editor_effects;
		 					
    public List<Video_type> Video_type;
		 					
    public List<Video_type_adecuacion> Video_type_adecuacion;
		 					
    /// <summary>
    /// This is the first field of the second group, the lists getDAOListByReadOnly(false) fills and
    /// getSaveGameData writes.
    /// </summary>
    public List<Action_card_owned> Action_card_owned;
		 					
    public List<Agenda> Agenda;
		 					
    public List<Avatar_piece> Avatar_piece;
		 					
    public List<Castig> Castig;
		 					
    public List<Channel> Channel;
		 					
    public List<Channel_stats> Channel_stats;
		 					
    public List<Cloth_owned> Cloth_owned;
		 					
    public List<Cocina_desafio_data> Cocina_desafio_data;
		 					
    public List<Cocina_ingrediente_owned> Cocina_ingrediente_owned;
		 					
    public List<Cocina_ingrediente_tienda> Cocina_ingrediente_tienda;
		 					
    public List<Cocina_receta> Cocina_receta;
		 					
    public List<Cocina_receta_owned> Cocina_receta_owned;
		 					
    public List<Cocina_utensilio_owned> Cocina_utensilio_owned;
		 					
    public List<Company> Company;
		 					
    public List<Concert_data> Concert_data;
		 					
    public List<Course_state> Course_state;
		 					
    public List<Decoration_owned> Decoration_owned;
		 					
    public List<Delivery_data> Delivery_data;
		 					
    public List<Event> Event;
		 					
    public List<Exam> Exam;
		 					
    public List<Food_owned> Food_owned;
		 					
    public List<Friend_data> Friend_data;
		 					
    public List<Gaming_game> Gaming_game;
		 					
    public List<Gaming_game_owned> Gaming_game_owned;
		 					
    public List<Gaming_platforms_owned> Gaming_platforms_owned;
		 					
    public List<Instrument_owned> Instrument_owned;
		 					
    public List<Life_objective_count> Life_objective_count;
		 					
    public List<Mini_historia_response> Mini_historia_response;
		 					
    public List<Mission> Mission;
		 					
    public List<Music_song> Music_song;
		 					
    public List<Music_song_owned> Music_song_owned;
		 					
    public List<Narrativa_pasos> Narrativa_pasos;
		 					
    public List<Network_user> Network_user;
		 					
    public List<Player_data> Player_data;
		 					
    public List<Post_tutorial_state> Post_tutorial_state;
		 					
    public List<Radio_station_song> Radio_station_song;
		 					
    public List<Radio_station_subscribed> Radio_station_subscribed;
		 					
    public List<Savegame> Savegame;
		 					
    public List<Situation_card_discovery> Situation_card_discovery;
		 					
    public List<Social_network> Social_network;
		 					
    public List<Social_network_friend> Social_network_friend;
		 					
    public List<Story> Story;
		 					
    public List<Talent_tree_owned> Talent_tree_owned;
		 					
    public List<Technology_owned> Technology_owned;
		 					
    public List<Video> Video;
		 					
    public List<Video_adecuantion_hint> Video_adecuantion_hint;
		 					
    public List<Video_comment> Video_comment;
		 					
    public List<Video_instrument_tactic> Video_instrument_tactic;
		 					
    public List<Youtuber> Youtuber;
		 					
    public List<Youtuber_skill> Youtuber_skill;
    
		    	
    
    
	    		
			/// <summary>
			/// Writes each table as a section. A section is a '###' header with the table name, a
			/// line of column names taken from the first row, one formatData() line per row, and
			/// then an empty line. Null and empty lists are skipped, so they produce no header at
			/// all. Sections come out in field order. For example, a Network list with two rows
			/// gives '###Network', the column line, two row lines and a blank line, which is five
			/// newline characters in total.
			/// </summary>
			public string formatData() {

				// One builder collects every section, and the text is produced once at the end.
				StringBuilder sb = new StringBuilder();
				    		    // The Count > 0 test matters because the column names are read
				    		    // from element 0. An empty list would otherwise throw
				    		    // ArgumentOutOfRangeException on the next lines.
				    		    if(Action_card != null && Action_card.Count > 0){
					// The text after '###' must equal the case label in parse, which reads the
					// name back with Substring(3).
					sb.Append("###Action_card\n");
					// Column names come only from the first row, so every row of a table is taken
					// to share them. parse passes this line to fillTraductor and does not store it
					// as a row.
					sb.Append(Action_card[0].getColumnNames()).Append("\n");
					foreach(Action_card d in Action_card){
						// parse reads exactly one row per line, so each row's text must fit on one
						// line. It must also not be empty and must not begin with '###' once
						// trimmed; an empty line would close the section and a '###' line would
						// open a new one.
						sb.Append(d.formatData()).Append("\n");
					}
					// This empty line is what makes parse store the section. Without it the rows
					// would be read but never assigned.
					sb.Append("\n");
				}
				    		    if(Adecuation_instrument_genre != null && Adecuation_instrument_genre.Count > 0){
					sb.Append("###Adecuation_instrument_genre\n");
					sb.Append(Adecuation_instrument_genre[0].getColumnNames()).Append("\n");
					foreach(Adecuation_instrument_genre d in Adecuation_instrument_genre){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cloth_item != null && Cloth_item.Count > 0){
					sb.Append("###Cloth_item\n");
					sb.Append(Cloth_item[0].getColumnNames()).Append("\n");
					foreach(Cloth_item d in Cloth_item){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_ingrediente_adecuacion != null && Cocina_ingrediente_adecuacion.Count > 0){
					sb.Append("###Cocina_ingrediente_adecuacion\n");
					sb.Append(Cocina_ingrediente_adecuacion[0].getColumnNames()).Append("\n");
					foreach(Cocina_ingrediente_adecuacion d in Cocina_ingrediente_adecuacion){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_ingrediente_data != null && Cocina_ingrediente_data.Count > 0){
					sb.Append("###Cocina_ingrediente_data\n");
					sb.Append(Cocina_ingrediente_data[0].getColumnNames()).Append("\n");
					foreach(Cocina_ingrediente_data d in Cocina_ingrediente_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_ingrediente_gastronomia_adecuacion != null && Cocina_ingrediente_gastronomia_adecuacion.Count > 0){
					sb.Append("###Cocina_ingrediente_gastronomia_adecuacion\n");
					sb.Append(Cocina_ingrediente_gastronomia_adecuacion[0].getColumnNames()).Append("\n");
					foreach(Cocina_ingrediente_gastronomia_adecuacion d in Cocina_ingrediente_gastronomia_adecuacion){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_minijuego_tema_alimento != null && Cocina_minijuego_tema_alimento.Count > 0){
					sb.Append("###Cocina_minijuego_tema_alimento\n");
					sb.Append(Cocina_minijuego_tema_alimento[0].getColumnNames()).Append("\n");
					foreach(Cocina_minijuego_tema_alimento d in Cocina_minijuego_tema_alimento){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_receta_default != null && Cocina_receta_default.Count > 0){
					sb.Append("###Cocina_receta_default\n");
					sb.Append(Cocina_receta_default[0].getColumnNames()).Append("\n");
					foreach(Cocina_receta_default d in Cocina_receta_default){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_receta_especial != null && Cocina_receta_especial.Count > 0){
					sb.Append("###Cocina_receta_especial\n");
					sb.Append(Cocina_receta_especial[0].getColumnNames()).Append("\n");
					foreach(Cocina_receta_especial d in Cocina_receta_especial){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_receta_resultado_adecuacion != null && Cocina_receta_resultado_adecuacion.Count > 0){
					sb.Append("###Cocina_receta_resultado_adecuacion\n");
					sb.Append(Cocina_receta_resultado_adecuacion[0].getColumnNames()).Append("\n");
					foreach(Cocina_receta_resultado_adecuacion d in Cocina_receta_resultado_adecuacion){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_utensilio_data != null && Cocina_utensilio_data.Count > 0){
					sb.Append("###Cocina_utensilio_data\n");
					sb.Append(Cocina_utensilio_data[0].getColumnNames()).Append("\n");
					foreach(Cocina_utensilio_data d in Cocina_utensilio_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_utensilio_gastronomia_adecuacion != null && Cocina_utensilio_gastronomia_adecuacion.Count > 0){
					sb.Append("###Cocina_utensilio_gastronomia_adecuacion\n");
					sb.Append(Cocina_utensilio_gastronomia_adecuacion[0].getColumnNames()).Append("\n");
					foreach(Cocina_utensilio_gastronomia_adecuacion d in Cocina_utensilio_gastronomia_adecuacion){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_utensilio_skill != null && Cocina_utensilio_skill.Count > 0){
					sb.Append("###Cocina_utensilio_skill\n");
					sb.Append(Cocina_utensilio_skill[0].getColumnNames()).Append("\n");
					foreach(Cocina_utensilio_skill d in Cocina_utensilio_skill){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Comment_report_data != null && Comment_report_data.Count > 0){
					sb.Append("###Comment_report_data\n");
					sb.Append(Comment_report_data[0].getColumnNames()).Append("\n");
					foreach(Comment_report_data d in Comment_report_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Company_data != null && Company_data.Count > 0){
					sb.Append("###Company_data\n");
					sb.Append(Company_data[0].getColumnNames()).Append("\n");
					foreach(Company_data d in Company_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Course != null && Course.Count > 0){
					sb.Append("###Course\n");
					sb.Append(Course[0].getColumnNames()).Append("\n");
					foreach(Course d in Course){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Decoration_item != null && Decoration_item.Count > 0){
					sb.Append("###Decoration_item\n");
					sb.Append(Decoration_item[0].getColumnNames()).Append("\n");
					foreach(Decoration_item d in Decoration_item){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Event_data != null && Event_data.Count > 0){
					sb.Append("###Event_data\n");
					sb.Append(Event_data[0].getColumnNames()).Append("\n");
					foreach(Event_data d in Event_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Food_data != null && Food_data.Count > 0){
					sb.Append("###Food_data\n");
					sb.Append(Food_data[0].getColumnNames()).Append("\n");
					foreach(Food_data d in Food_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Game_balance != null && Game_balance.Count > 0){
					sb.Append("###Game_balance\n");
					sb.Append(Game_balance[0].getColumnNames()).Append("\n");
					foreach(Game_balance d in Game_balance){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Game_balance_minigame != null && Game_balance_minigame.Count > 0){
					sb.Append("###Game_balance_minigame\n");
					sb.Append(Game_balance_minigame[0].getColumnNames()).Append("\n");
					foreach(Game_balance_minigame d in Game_balance_minigame){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Game_balance_narrativa != null && Game_balance_narrativa.Count > 0){
					sb.Append("###Game_balance_narrativa\n");
					sb.Append(Game_balance_narrativa[0].getColumnNames()).Append("\n");
					foreach(Game_balance_narrativa d in Game_balance_narrativa){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_game_default != null && Gaming_game_default.Count > 0){
					sb.Append("###Gaming_game_default\n");
					sb.Append(Gaming_game_default[0].getColumnNames()).Append("\n");
					foreach(Gaming_game_default d in Gaming_game_default){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_genre != null && Gaming_genre.Count > 0){
					sb.Append("###Gaming_genre\n");
					sb.Append(Gaming_genre[0].getColumnNames()).Append("\n");
					foreach(Gaming_genre d in Gaming_genre){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_name_generation != null && Gaming_name_generation.Count > 0){
					sb.Append("###Gaming_name_generation\n");
					sb.Append(Gaming_name_generation[0].getColumnNames()).Append("\n");
					foreach(Gaming_name_generation d in Gaming_name_generation){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_platform != null && Gaming_platform.Count > 0){
					sb.Append("###Gaming_platform\n");
					sb.Append(Gaming_platform[0].getColumnNames()).Append("\n");
					foreach(Gaming_platform d in Gaming_platform){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Instrument_data != null && Instrument_data.Count > 0){
					sb.Append("###Instrument_data\n");
					sb.Append(Instrument_data[0].getColumnNames()).Append("\n");
					foreach(Instrument_data d in Instrument_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Jobs_data != null && Jobs_data.Count > 0){
					sb.Append("###Jobs_data\n");
					sb.Append(Jobs_data[0].getColumnNames()).Append("\n");
					foreach(Jobs_data d in Jobs_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Life_objective != null && Life_objective.Count > 0){
					sb.Append("###Life_objective\n");
					sb.Append(Life_objective[0].getColumnNames()).Append("\n");
					foreach(Life_objective d in Life_objective){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Mini_historia != null && Mini_historia.Count > 0){
					sb.Append("###Mini_historia\n");
					sb.Append(Mini_historia[0].getColumnNames()).Append("\n");
					foreach(Mini_historia d in Mini_historia){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Mission_data != null && Mission_data.Count > 0){
					sb.Append("###Mission_data\n");
					sb.Append(Mission_data[0].getColumnNames()).Append("\n");
					foreach(Mission_data d in Mission_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Moral_system_actions_data != null && Moral_system_actions_data.Count > 0){
					sb.Append("###Moral_system_actions_data\n");
					sb.Append(Moral_system_actions_data[0].getColumnNames()).Append("\n");
					foreach(Moral_system_actions_data d in Moral_system_actions_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Moral_system_data != null && Moral_system_data.Count > 0){
					sb.Append("###Moral_system_data\n");
					sb.Append(Moral_system_data[0].getColumnNames()).Append("\n");
					foreach(Moral_system_data d in Moral_system_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Music_song_artist != null && Music_song_artist.Count > 0){
					sb.Append("###Music_song_artist\n");
					sb.Append(Music_song_artist[0].getColumnNames()).Append("\n");
					foreach(Music_song_artist d in Music_song_artist){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Music_song_default != null && Music_song_default.Count > 0){
					sb.Append("###Music_song_default\n");
					sb.Append(Music_song_default[0].getColumnNames()).Append("\n");
					foreach(Music_song_default d in Music_song_default){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Music_song_price_data != null && Music_song_price_data.Count > 0){
					sb.Append("###Music_song_price_data\n");
					sb.Append(Music_song_price_data[0].getColumnNames()).Append("\n");
					foreach(Music_song_price_data d in Music_song_price_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Network != null && Network.Count > 0){
					sb.Append("###Network\n");
					sb.Append(Network[0].getColumnNames()).Append("\n");
					foreach(Network d in Network){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Npc_cross_actions != null && Npc_cross_actions.Count > 0){
					sb.Append("###Npc_cross_actions\n");
					sb.Append(Npc_cross_actions[0].getColumnNames()).Append("\n");
					foreach(Npc_cross_actions d in Npc_cross_actions){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Npc_proactive_actions != null && Npc_proactive_actions.Count > 0){
					sb.Append("###Npc_proactive_actions\n");
					sb.Append(Npc_proactive_actions[0].getColumnNames()).Append("\n");
					foreach(Npc_proactive_actions d in Npc_proactive_actions){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Npc_response_action != null && Npc_response_action.Count > 0){
					sb.Append("###Npc_response_action\n");
					sb.Append(Npc_response_action[0].getColumnNames()).Append("\n");
					foreach(Npc_response_action d in Npc_response_action){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Radio_station_data != null && Radio_station_data.Count > 0){
					sb.Append("###Radio_station_data\n");
					sb.Append(Radio_station_data[0].getColumnNames()).Append("\n");
					foreach(Radio_station_data d in Radio_station_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Royalty_data != null && Royalty_data.Count > 0){
					sb.Append("###Royalty_data\n");
					sb.Append(Royalty_data[0].getColumnNames()).Append("\n");
					foreach(Royalty_data d in Royalty_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Situation_card != null && Situation_card.Count > 0){
					sb.Append("###Situation_card\n");
					sb.Append(Situation_card[0].getColumnNames()).Append("\n");
					foreach(Situation_card d in Situation_card){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Socialmedia_publication_data != null && Socialmedia_publication_data.Count > 0){
					sb.Append("###Socialmedia_publication_data\n");
					sb.Append(Socialmedia_publication_data[0].getColumnNames()).Append("\n");
					foreach(Socialmedia_publication_data d in Socialmedia_publication_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Socialmedia_publish_data != null && Socialmedia_publish_data.Count > 0){
					sb.Append("###Socialmedia_publish_data\n");
					sb.Append(Socialmedia_publish_data[0].getColumnNames()).Append("\n");
					foreach(Socialmedia_publish_data d in Socialmedia_publish_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Story_data != null && Story_data.Count > 0){
					sb.Append("###Story_data\n");
					sb.Append(Story_data[0].getColumnNames()).Append("\n");
					foreach(Story_data d in Story_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Talent_tree != null && Talent_tree.Count > 0){
					sb.Append("###Talent_tree\n");
					sb.Append(Talent_tree[0].getColumnNames()).Append("\n");
					foreach(Talent_tree d in Talent_tree){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Technology_item != null && Technology_item.Count > 0){
					sb.Append("###Technology_item\n");
					sb.Append(Technology_item[0].getColumnNames()).Append("\n");
					foreach(Technology_item d in Technology_item){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Tickets_price_followers != null && Tickets_price_followers.Count > 0){
					sb.Append("###Tickets_price_followers\n");
					sb.Append(Tickets_price_followers[0].getColumnNames()).Append("\n");
					foreach(Tickets_price_followers d in Tickets_price_followers){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_editor_effects != null && Video_editor_effects.Count > 0){
					sb.Append("###Video_editor_effects\n");
					sb.Append(Video_editor_effects[0].getColumnNames()).Append("\n");
					foreach(Video_editor_effects d in Video_editor_effects){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_type != null && Video_type.Count > 0){
					sb.Append("###Video_type\n");
					sb.Append(Video_type[0].getColumnNames()).Append("\n");
					foreach(Video_type d in Video_type){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_type_adecuacion != null && Video_type_adecuacion.Count > 0){
					sb.Append("###Video_type_adecuacion\n");
					sb.Append(Video_type_adecuacion[0].getColumnNames()).Append("\n");
					foreach(Video_type_adecuacion d in Video_type_adecuacion){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    // The second-group sections follow all first-group sections, still
				    		    // in field order.
				    		    if(Action_card_owned != null && Action_card_owned.Count > 0){
					sb.Append("###Action_card_owned\n");
					sb.Append(Action_card_owned[0].getColumnNames()).Append("\n");
					foreach(Action_card_owned d in Action_card_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Agenda != null && Agenda.Count > 0){
					sb.Append("###Agenda\n");
					sb.Append(Agenda[0].getColumnNames()).Append("\n");
					foreach(Agenda d in Agenda){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Avatar_piece != null && Avatar_piece.Count > 0){
					sb.Append("###Avatar_piece\n");
					sb.Append(Avatar_piece[0].getColumnNames()).Append("\n");
					foreach(Avatar_piece d in Avatar_piece){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Castig != null && Castig.Count > 0){
					sb.Append("###Castig\n");
					sb.Append(Castig[0].getColumnNames()).Append("\n");
					foreach(Castig d in Castig){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Channel != null && Channel.Count > 0){
					sb.Append("###Channel\n");
					sb.Append(Channel[0].getColumnNames()).Append("\n");
					foreach(Channel d in Channel){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Channel_stats != null && Channel_stats.Count > 0){
					sb.Append("###Channel_stats\n");
					sb.Append(Channel_stats[0].getColumnNames()).Append("\n");
					foreach(Channel_stats d in Channel_stats){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cloth_owned != null && Cloth_owned.Count > 0){
					sb.Append("###Cloth_owned\n");
					sb.Append(Cloth_owned[0].getColumnNames()).Append("\n");
					foreach(Cloth_owned d in Cloth_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_desafio_data != null && Cocina_desafio_data.Count > 0){
					sb.Append("###Cocina_desafio_data\n");
					sb.Append(Cocina_desafio_data[0].getColumnNames()).Append("\n");
					foreach(Cocina_desafio_data d in Cocina_desafio_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_ingrediente_owned != null && Cocina_ingrediente_owned.Count > 0){
					sb.Append("###Cocina_ingrediente_owned\n");
					sb.Append(Cocina_ingrediente_owned[0].getColumnNames()).Append("\n");
					foreach(Cocina_ingrediente_owned d in Cocina_ingrediente_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_ingrediente_tienda != null && Cocina_ingrediente_tienda.Count > 0){
					sb.Append("###Cocina_ingrediente_tienda\n");
					sb.Append(Cocina_ingrediente_tienda[0].getColumnNames()).Append("\n");
					foreach(Cocina_ingrediente_tienda d in Cocina_ingrediente_tienda){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_receta != null && Cocina_receta.Count > 0){
					sb.Append("###Cocina_receta\n");
					sb.Append(Cocina_receta[0].getColumnNames()).Append("\n");
					foreach(Cocina_receta d in Cocina_receta){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_receta_owned != null && Cocina_receta_owned.Count > 0){
					sb.Append("###Cocina_receta_owned\n");
					sb.Append(Cocina_receta_owned[0].getColumnNames()).Append("\n");
					foreach(Cocina_receta_owned d in Cocina_receta_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Cocina_utensilio_owned != null && Cocina_utensilio_owned.Count > 0){
					sb.Append("###Cocina_utensilio_owned\n");
					sb.Append(Cocina_utensilio_owned[0].getColumnNames()).Append("\n");
					foreach(Cocina_utensilio_owned d in Cocina_utensilio_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Company != null && Company.Count > 0){
					sb.Append("###Company\n");
					sb.Append(Company[0].getColumnNames()).Append("\n");
					foreach(Company d in Company){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Concert_data != null && Concert_data.Count > 0){
					sb.Append("###Concert_data\n");
					sb.Append(Concert_data[0].getColumnNames()).Append("\n");
					foreach(Concert_data d in Concert_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Course_state != null && Course_state.Count > 0){
					sb.Append("###Course_state\n");
					sb.Append(Course_state[0].getColumnNames()).Append("\n");
					foreach(Course_state d in Course_state){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Decoration_owned != null && Decoration_owned.Count > 0){
					sb.Append("###Decoration_owned\n");
					sb.Append(Decoration_owned[0].getColumnNames()).Append("\n");
					foreach(Decoration_owned d in Decoration_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Delivery_data != null && Delivery_data.Count > 0){
					sb.Append("###Delivery_data\n");
					sb.Append(Delivery_data[0].getColumnNames()).Append("\n");
					foreach(Delivery_data d in Delivery_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Event != null && Event.Count > 0){
					sb.Append("###Event\n");
					sb.Append(Event[0].getColumnNames()).Append("\n");
					foreach(Event d in Event){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Exam != null && Exam.Count > 0){
					sb.Append("###Exam\n");
					sb.Append(Exam[0].getColumnNames()).Append("\n");
					foreach(Exam d in Exam){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Food_owned != null && Food_owned.Count > 0){
					sb.Append("###Food_owned\n");
					sb.Append(Food_owned[0].getColumnNames()).Append("\n");
					foreach(Food_owned d in Food_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Friend_data != null && Friend_data.Count > 0){
					sb.Append("###Friend_data\n");
					sb.Append(Friend_data[0].getColumnNames()).Append("\n");
					foreach(Friend_data d in Friend_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_game != null && Gaming_game.Count > 0){
					sb.Append("###Gaming_game\n");
					sb.Append(Gaming_game[0].getColumnNames()).Append("\n");
					foreach(Gaming_game d in Gaming_game){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_game_owned != null && Gaming_game_owned.Count > 0){
					sb.Append("###Gaming_game_owned\n");
					sb.Append(Gaming_game_owned[0].getColumnNames()).Append("\n");
					foreach(Gaming_game_owned d in Gaming_game_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Gaming_platforms_owned != null && Gaming_platforms_owned.Count > 0){
					sb.Append("###Gaming_platforms_owned\n");
					sb.Append(Gaming_platforms_owned[0].getColumnNames()).Append("\n");
					foreach(Gaming_platforms_owned d in Gaming_platforms_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Instrument_owned != null && Instrument_owned.Count > 0){
					sb.Append("###Instrument_owned\n");
					sb.Append(Instrument_owned[0].getColumnNames()).Append("\n");
					foreach(Instrument_owned d in Instrument_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Life_objective_count != null && Life_objective_count.Count > 0){
					sb.Append("###Life_objective_count\n");
					sb.Append(Life_objective_count[0].getColumnNames()).Append("\n");
					foreach(Life_objective_count d in Life_objective_count){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Mini_historia_response != null && Mini_historia_response.Count > 0){
					sb.Append("###Mini_historia_response\n");
					sb.Append(Mini_historia_response[0].getColumnNames()).Append("\n");
					foreach(Mini_historia_response d in Mini_historia_response){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Mission != null && Mission.Count > 0){
					sb.Append("###Mission\n");
					sb.Append(Mission[0].getColumnNames()).Append("\n");
					foreach(Mission d in Mission){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Music_song != null && Music_song.Count > 0){
					sb.Append("###Music_song\n");
					sb.Append(Music_song[0].getColumnNames()).Append("\n");
					foreach(Music_song d in Music_song){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Music_song_owned != null && Music_song_owned.Count > 0){
					sb.Append("###Music_song_owned\n");
					sb.Append(Music_song_owned[0].getColumnNames()).Append("\n");
					foreach(Music_song_owned d in Music_song_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Narrativa_pasos != null && Narrativa_pasos.Count > 0){
					sb.Append("###Narrativa_pasos\n");
					sb.Append(Narrativa_pasos[0].getColumnNames()).Append("\n");
					foreach(Narrativa_pasos d in Narrativa_pasos){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Network_user != null && Network_user.Count > 0){
					sb.Append("###Network_user\n");
					sb.Append(Network_user[0].getColumnNames()).Append("\n");
					foreach(Network_user d in Network_user){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Player_data != null && Player_data.Count > 0){
					sb.Append("###Player_data\n");
					sb.Append(Player_data[0].getColumnNames()).Append("\n");
					foreach(Player_data d in Player_data){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Post_tutorial_state != null && Post_tutorial_state.Count > 0){
					sb.Append("###Post_tutorial_state\n");
					sb.Append(Post_tutorial_state[0].getColumnNames()).Append("\n");
					foreach(Post_tutorial_state d in Post_tutorial_state){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Radio_station_song != null && Radio_station_song.Count > 0){
					sb.Append("###Radio_station_song\n");
					sb.Append(Radio_station_song[0].getColumnNames()).Append("\n");
					foreach(Radio_station_song d in Radio_station_song){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Radio_station_subscribed != null && Radio_station_subscribed.Count > 0){
					sb.Append("###Radio_station_subscribed\n");
					sb.Append(Radio_station_subscribed[0].getColumnNames()).Append("\n");
					foreach(Radio_station_subscribed d in Radio_station_subscribed){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    // Savegame rows are written here and are read back by the
				    		    // "Savegame" case in parse.
				    		    if(Savegame != null && Savegame.Count > 0){
					sb.Append("###Savegame\n");
					sb.Append(Savegame[0].getColumnNames()).Append("\n");
					foreach(Savegame d in Savegame){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Situation_card_discovery != null && Situation_card_discovery.Count > 0){
					sb.Append("###Situation_card_discovery\n");
					sb.Append(Situation_card_discovery[0].getColumnNames()).Append("\n");
					foreach(Situation_card_discovery d in Situation_card_discovery){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Social_network != null && Social_network.Count > 0){
					sb.Append("###Social_network\n");
					sb.Append(Social_network[0].getColumnNames()).Append("\n");
					foreach(Social_network d in Social_network){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Social_network_friend != null && Social_network_friend.Count > 0){
					sb.Append("###Social_network_friend\n");
					sb.Append(Social_network_friend[0].getColumnNames()).Append("\n");
					foreach(Social_network_friend d in Social_network_friend){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Story != null && Story.Count > 0){
					sb.Append("###Story\n");
					sb.Append(Story[0].getColumnNames()).Append("\n");
					foreach(Story d in Story){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Talent_tree_owned != null && Talent_tree_owned.Count > 0){
					sb.Append("###Talent_tree_owned\n");
					sb.Append(Talent_tree_owned[0].getColumnNames()).Append("\n");
					foreach(Talent_tree_owned d in Talent_tree_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Technology_owned != null && Technology_owned.Count > 0){
					sb.Append("###Technology_owned\n");
					sb.Append(Technology_owned[0].getColumnNames()).Append("\n");
					foreach(Technology_owned d in Technology_owned){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video != null && Video.Count > 0){
					sb.Append("###Video\n");
					sb.Append(Video[0].getColumnNames()).Append("\n");
					foreach(Video d in Video){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_adecuantion_hint != null && Video_adecuantion_hint.Count > 0){
					sb.Append("###Video_adecuantion_hint\n");
					sb.Append(Video_adecuantion_hint[0].getColumnNames()).Append("\n");
					foreach(Video_adecuantion_hint d in Video_adecuantion_hint){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_comment != null && Video_comment.Count > 0){
					sb.Append("###Video_comment\n");
					sb.Append(Video_comment[0].getColumnNames()).Append("\n");
					foreach(Video_comment d in Video_comment){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Video_instrument_tactic != null && Video_instrument_tactic.Count > 0){
					sb.Append("###Video_instrument_tactic\n");
					sb.Append(Video_instrument_tactic[0].getColumnNames()).Append("\n");
					foreach(Video_instrument_tactic d in Video_instrument_tactic){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    if(Youtuber != null && Youtuber.Count > 0){
					sb.Append("###Youtuber\n");
					sb.Append(Youtuber[0].getColumnNames()).Append("\n");
					foreach(Youtuber d in Youtuber){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}
				    		    // This is the last section written. Its closing empty line makes
				    		    // the text end in two newlines, which parse needs in order to
				    		    // store this table.
				    		    if(Youtuber_skill != null && Youtuber_skill.Count > 0){
					sb.Append("###Youtuber_skill\n");
					sb.Append(Youtuber_skill[0].getColumnNames()).Append("\n");
					foreach(Youtuber_skill d in Youtuber_skill){
						sb.Append(d.formatData()).Append("\n");
					}
					sb.Append("\n");
				}

				// For a CDAOList whose lists are all null or empty, this returns the empty string.
				return sb.ToString();
			}
			
			/// <summary>
			/// Reads text in the format formatData writes and assigns one list per section it
			/// finds. It works line by line as a small state machine: a '###' line opens a section,
			/// the next non-empty line is the column-name line, later non-empty lines are rows, and
			/// an empty line closes the section and stores its rows. Lines outside any section are
			/// ignored. Sections with names it does not know are read and then dropped. Fields for
			/// tables missing from the text keep their previous value, which on a new CDAOList is
			/// null.
			/// </summary>
			public void parse(string data){
				// This is null whenever no section is open. Both the row branch and the closing
				// branch test it, so text before the first header, or between a blank line and the
				// next header, is skipped.
				List<DAOData> parseList = null;
				string daoname = null;
				// Splits on '\n' only. A '\r' from Windows line endings is removed by the Trim
				// below, so CRLF text parses the same way. A trailing newline yields a final empty
				// element, and that element is what closes the last section formatData writes. A
				// null data throws NullReferenceException here.
				string[] lines = data.Split("\n".ToCharArray());
				int pos = 0;
				// One array serves the whole text. It is passed to fillTraductor for each
				// column-name line and to parseData for each row. It has 100 entries and is never
				// cleared between sections, so its content carries from one section into the next.
				int[] sizearray = new int[100];
				// This is true from a '###' line until the first non-empty line after it. That
				// line is taken as the column-name line, whatever it contains.
				bool haveTraductor = false;
				// The loop variable pos is declared outside so the loop runs over every line once.
				// No line is looked ahead or skipped.
				for(; pos < lines.Length; pos++){

				    // Trim also removes spaces and tabs at both ends of each row before parseData
				    // sees it.
				    string line = lines[pos].Trim();
				    // Any trimmed line that starts with '###' opens a new section, even inside an
				    // open one. If a section was not closed, the new list replaces parseList and
				    // the unclosed section's rows are lost.
				    if (line.StartsWith("###"))
				    {
				        // A new list per section, so a later section with the same name never adds
				        // to the earlier one's rows.
				        parseList = new List<DAOData>();
				        // For example, '###Video_comment' gives daoname 'Video_comment'. Both
				        // switches match names with case-sensitive equality.
				        daoname = line.Substring(3);
				        haveTraductor = true;
				    }
				    else if (parseList != null && !String.IsNullOrEmpty(line))
					{
					    // This is the row branch, reached for each non-empty line after the
					    // column-name line.
					    if(!haveTraductor){
						// A new object is made for each row. For an unknown table name it is null
						// and the row is skipped without error.
						DAOData obj = getObjectTable(daoname);
						if (obj != null)
						{
						    // parseData receives the shared sizearray as the column-name line of
						    // this section left it.
						    obj.parseData(line, sizearray);
						    // Rows are added in file order, which is the order formatData wrote
						    // them.
						    parseList.Add(obj);
			            }
					   }else{
						   // This is the column-name branch. The object is made only to call
						   // fillTraductor and is never added to parseList. Anything the column
						   // line sets up must reach later rows through sizearray or through state
						   // outside this object.
						   DAOData obj = getObjectTable(daoname);
						   if (obj != null){
							   obj.fillTraductor(line, sizearray);
						   }
					   }
					   // Cleared on both branches, so only the first non-empty line after a header
					   // is treated as column names.
					   haveTraductor = false;
					} else if (parseList != null && String.IsNullOrEmpty(line)){
				        // This is the closing branch. The rows read so far replace the matching
				        // field, so a second section with the same name overwrites the first. If
				        // the name matches no case, nothing is assigned and the rows are dropped.
				        // A header followed directly by an empty line stores an empty list instead
				        // of leaving the field null.
				        switch (daoname) {
				            				            // ConvertAll builds a new typed list. Each cast
				            				            // succeeds because getObjectTable made every element
				            				            // from this same name.
				            				            case "Action_card": Action_card = parseList.ConvertAll(x => (Action_card)x); break;
				            				            case "Adecuation_instrument_genre": Adecuation_instrument_genre = parseList.ConvertAll(x => (Adecuation_instrument_genre)x); break;
				            				            case "Cloth_item": Cloth_item = parseList.ConvertAll(x => (Cloth_item)x); break;
				            				            case "Cocina_ingrediente_adecuacion": Cocina_ingrediente_adecuacion = parseList.ConvertAll(x => (Cocina_ingrediente_adecuacion)x); break;
				            				            case "Cocina_ingrediente_data": Cocina_ingrediente_data = parseList.ConvertAll(x => (Cocina_ingrediente_data)x); break;
				            				            case "Cocina_ingrediente_gastronomia_adecuacion": Cocina_ingrediente_gastronomia_adecuacion = parseList.ConvertAll(x => (Cocina_ingrediente_gastronomia_adecuacion)x); break;
				            				            case "Cocina_minijuego_tema_alimento": Cocina_minijuego_tema_alimento = parseList.ConvertAll(x => (Cocina_minijuego_tema_alimento)x); break;
				            				            case "Cocina_receta_default": Cocina_receta_default = parseList.ConvertAll(x => (Cocina_receta_default)x); break;
				            				            case "Cocina_receta_especial": Cocina_receta_especial = parseList.ConvertAll(x => (Cocina_receta_especial)x); break;
				            				            case "Cocina_receta_resultado_adecuacion": Cocina_receta_resultado_adecuacion = parseList.ConvertAll(x => (Cocina_receta_resultado_adecuacion)x); break;
				            				            case "Cocina_utensilio_data": Cocina_utensilio_data = parseList.ConvertAll(x => (Cocina_utensilio_data)x); break;
				            				            case "Cocina_utensilio_gastronomia_adecuacion": Cocina_utensilio_gastronomia_adecuacion = parseList.ConvertAll(x => (Cocina_utensilio_gastronomia_adecuacion)x); break;
				            				            case "Cocina_utensilio_skill": Cocina_utensilio_skill = parseList.ConvertAll(x => (Cocina_utensilio_skill)x); break;
				            				            case "Comment_report_data": Comment_report_data = parseList.ConvertAll(x => (Comment_report_data)x); break;
				            				            case "Company_data": Company_data = parseList.ConvertAll(x => (Company_data)x); break;
				            				            case "Course": Course = parseList.ConvertAll(x => (Course)x); break;
				            				            case "Decoration_item": Decoration_item = parseList.ConvertAll(x => (Decoration_item)x); break;
				            				            case "Event_data": Event_data = parseList.ConvertAll(x => (Event_data)x); break;
				            				            case "Food_data": Food_data = parseList.ConvertAll(x => (Food_data)x); break;
				            				            case "Game_balance": Game_balance = parseList.ConvertAll(x => (Game_balance)x); break;
				            				            case "Game_balance_minigame": Game_balance_minigame = parseList.ConvertAll(x => (Game_balance_minigame)x); break;
				            				            case "Game_balance_narrativa": Game_balance_narrativa = parseList.ConvertAll(x => (Game_balance_narrativa)x); break;
				            				            case "Gaming_game_default": Gaming_game_default = parseList.ConvertAll(x => (Gaming_game_default)x); break;
				            				            case "Gaming_genre": Gaming_genre = parseList.ConvertAll(x => (Gaming_genre)x); break;
				            				            case "Gaming_name_generation": Gaming_name_generation = parseList.ConvertAll(x => (Gaming_name_generation)x); break;
				            				            case "Gaming_platform": Gaming_platform = parseList.ConvertAll(x => (Gaming_platform)x); break;
				            				            case "Instrument_data": Instrument_data = parseList.ConvertAll(x => (Instrument_data)x); break;
				            				            case "Jobs_data": Jobs_data = parseList.ConvertAll(x => (Jobs_data)x); break;
				            				            case "Life_objective": Life_objective = parseList.ConvertAll(x => (Life_objective)x); break;
				            				            case "Mini_historia": Mini_historia = parseList.ConvertAll(x => (Mini_historia)x); break;
				            				            case "Mission_data": Mission_data = parseList.ConvertAll(x => (Mission_data)x); break;
				            				            case "Moral_system_actions_data": Moral_system_actions_data = parseList.ConvertAll(x => (Moral_system_actions_data)x); break;
				            				            case "Moral_system_data": Moral_system_data = parseList.ConvertAll(x => (Moral_system_data)x); break;
				            				            case "Music_song_artist": Music_song_artist = parseList.ConvertAll(x => (Music_song_artist)x); break;
				            				            case "Music_song_default": Music_song_default = parseList.ConvertAll(x => (Music_song_default)x); break;
				            				            case "Music_song_price_data": Music_song_price_data = parseList.ConvertAll(x => (Music_song_price_data)x); break;
				            				            case "Network": Network = parseList.ConvertAll(x => (Network)x); break;
				            				            case "Npc_cross_actions": Npc_cross_actions = parseList.ConvertAll(x => (Npc_cross_actions)x); break;
				            				            case "Npc_proactive_actions": Npc_proactive_actions = parseList.ConvertAll(x => (Npc_proactive_actions)x); break;
				            				            case "Npc_response_action": Npc_response_action = parseList.ConvertAll(x => (Npc_response_action)x); break;
				            				            case "Radio_station_data": Radio_station_data = parseList.ConvertAll(x => (Radio_station_data)x); break;
				            				            case "Royalty_data": Royalty_data = parseList.ConvertAll(x => (Royalty_data)x); break;
				            				            case "Situation_card": Situation_card = parseList.ConvertAll(x => (Situation_card)x); break;
				            				            case "Socialmedia_publication_data": Socialmedia_publication_data = parseList.ConvertAll(x => (Socialmedia_publication_data)x); break;
				            				            case "Socialmedia_publish_data": Socialmedia_publish_data = parseList.ConvertAll(x => (Socialmedia_publish_data)x); break;
				            				            case "Story_data": Story_data = parseList.ConvertAll(x => (Story_data)x); break;
				            				            case "Talent_tree": Talent_tree = parseList.ConvertAll(x => (Talent_tree)x); break;
				            				            case "Technology_item": Technology_item = parseList.ConvertAll(x => (Technology_item)x); break;
				            				            case "Tickets_price_followers": Tickets_price_followers = parseList.ConvertAll(x => (Tickets_price_followers)x); break;
				            				            case "Video_editor_effects": Video_editor_effects = parseList.ConvertAll(x => (Video_editor_effects)x); break;
				            				            case "Video_type": Video_type = parseList.ConvertAll(x => (Video_type)x); break;
				            				            case "Video_type_adecuacion": Video_type_adecuacion = parseList.ConvertAll(x => (Video_type_adecuacion)x); break;
				            				            // These are the second-group tables. For each table,
				            				            // the case label here and the one in getObjectTable
				            				            // must stay identical.
				            				            case "Action_card_owned": Action_card_owned = parseList.ConvertAll(x => (Action_card_owned)x); break;
				            				            case "Agenda": Agenda = parseList.ConvertAll(x => (Agenda)x); break;
				            				            case "Avatar_piece": Avatar_piece = parseList.ConvertAll(x => (Avatar_piece)x); break;
				            				            case "Castig": Castig = parseList.ConvertAll(x => (Castig)x); break;
				            				            case "Channel": Channel = parseList.ConvertAll(x => (Channel)x); break;
				            				            case "Channel_stats": Channel_stats = parseList.ConvertAll(x => (Channel_stats)x); break;
				            				            case "Cloth_owned": Cloth_owned = parseList.ConvertAll(x => (Cloth_owned)x); break;
				            				            case "Cocina_desafio_data": Cocina_desafio_data = parseList.ConvertAll(x => (Cocina_desafio_data)x); break;
				            				            case "Cocina_ingrediente_owned": Cocina_ingrediente_owned = parseList.ConvertAll(x => (Cocina_ingrediente_owned)x); break;
				            				            case "Cocina_ingrediente_tienda": Cocina_ingrediente_tienda = parseList.ConvertAll(x => (Cocina_ingrediente_tienda)x); break;
				            				            case "Cocina_receta": Cocina_receta = parseList.ConvertAll(x => (Cocina_receta)x); break;
				            				            case "Cocina_receta_owned": Cocina_receta_owned = parseList.ConvertAll(x => (Cocina_receta_owned)x); break;
				            				            case "Cocina_utensilio_owned": Cocina_utensilio_owned = parseList.ConvertAll(x => (Cocina_utensilio_owned)x); break;
				            				            case "Company": Company = parseList.ConvertAll(x => (Company)x); break;
				            				            case "Concert_data": Concert_data = parseList.ConvertAll(x => (Concert_data)x); break;
				            				            case "Course_state": Course_state = parseList.ConvertAll(x => (Course_state)x); break;
				            				            case "Decoration_owned": Decoration_owned = parseList.ConvertAll(x => (Decoration_owned)x); break;
				            				            case "Delivery_data": Delivery_data = parseList.ConvertAll(x => (Delivery_data)x); break;
				            				            case "Event": Event = parseList.ConvertAll(x => (Event)x); break;
				            				            case "Exam": Exam = parseList.ConvertAll(x => (Exam)x); break;
				            				            case "Food_owned": Food_owned = parseList.ConvertAll(x => (Food_owned)x); break;
				            				            case "Friend_data": Friend_data = parseList.ConvertAll(x => (Friend_data)x); break;
				            				            case "Gaming_game": Gaming_game = parseList.ConvertAll(x => (Gaming_game)x); break;
				            				            case "Gaming_game_owned": Gaming_game_owned = parseList.ConvertAll(x => (Gaming_game_owned)x); break;
				            				            case "Gaming_platforms_owned": Gaming_platforms_owned = parseList.ConvertAll(x => (Gaming_platforms_owned)x); break;
				            				            case "Instrument_owned": Instrument_owned = parseList.ConvertAll(x => (Instrument_owned)x); break;
				            				            case "Life_objective_count": Life_objective_count = parseList.ConvertAll(x => (Life_objective_count)x); break;
				            				            case "Mini_historia_response": Mini_historia_response = parseList.ConvertAll(x => (Mini_historia_response)x); break;
				            				            case "Mission": Mission = parseList.ConvertAll(x => (Mission)x); break;
				            				            case "Music_song": Music_song = parseList.ConvertAll(x => (Music_song)x); break;
				            				            case "Music_song_owned": Music_song_owned = parseList.ConvertAll(x => (Music_song_owned)x); break;
				            				            case "Narrativa_pasos": Narrativa_pasos = parseList.ConvertAll(x => (Narrativa_pasos)x); break;
				            				            case "Network_user": Network_user = parseList.ConvertAll(x => (Network_user)x); break;
				            				            case "Player_data": Player_data = parseList.ConvertAll(x => (Player_data)x); break;
				            				            case "Post_tutorial_state": Post_tutorial_state = parseList.ConvertAll(x => (Post_tutorial_state)x); break;
				            				            case "Radio_station_song": Radio_station_song = parseList.ConvertAll(x => (Radio_station_song)x); break;
				            				            case "Radio_station_subscribed": Radio_station_subscribed = parseList.ConvertAll(x => (Radio_station_subscribed)x); break;
				            				            // Savegame from the save text is stored here and
				            				            // later reaches the Savegame DAO through load.
				            				            case "Savegame": Savegame = parseList.ConvertAll(x => (Savegame)x); break;
				            				            case "Situation_card_discovery": Situation_card_discovery = parseList.ConvertAll(x => (Situation_card_discovery)x); break;
				            				            case "Social_network": Social_network = parseList.ConvertAll(x => (Social_network)x); break;
				            				            case "Social_network_friend": Social_network_friend = parseList.ConvertAll(x => (Social_network_friend)x); break;
				            				            case "Story": Story = parseList.ConvertAll(x => (Story)x); break;
				            				            case "Talent_tree_owned": Talent_tree_owned = parseList.ConvertAll(x => (Talent_tree_owned)x); break;
				            				            case "Technology_owned": Technology_owned = parseList.ConvertAll(x => (Technology_owned)x); break;
				            				            case "Video": Video = parseList.ConvertAll(x => (Video)x); break;
				            				            case "Video_adecuantion_hint": Video_adecuantion_hint = parseList.ConvertAll(x => (Video_adecuantion_hint)x); break;
				            				            case "Video_comment": Video_comment = parseList.ConvertAll(x => (Video_comment)x); break;
				            				            case "Video_instrument_tactic": Video_instrument_tactic = parseList.ConvertAll(x => (Video_instrument_tactic)x); break;
				            				            case "Youtuber": Youtuber = parseList.ConvertAll(x => (Youtuber)x); break;
				            				            // This is the last case. Names after it fall out of
				            				            // the switch with no assignment.
				            				            case "Youtuber_skill": Youtuber_skill = parseList.ConvertAll(x => (Youtuber_skill)x); break;
				        }
					    // Resetting both closes the section, so lines are ignored until the next
					    // '###' line opens another.
					    parseList = null;
					    daoname = null;
					}
				}
			}
			/// <summary>
			/// A factory that maps a section name to a new, empty row object of that table's type.
			/// It returns null for any name it does not list, which is how parse skips unknown
			/// sections. Each call allocates, so parse makes one object per row and one per
			/// column-name line.
			/// </summary>
			private DAOData getObjectTable(string tablename){
			    switch(tablename){
					
			        // Labels are compared with the ordinal, case-sensitive string equality that a
			        // C# switch on string uses.
			        case "Action_card":
			            return new Action_card();
					
			        case "Adecuation_instrument_genre":
			            return new Adecuation_instrument_genre();
					
			        case "Cloth_item":
			            return new Cloth_item();
					
			        case "Cocina_ingrediente_adecuacion":
			            return new Cocina_ingrediente_adecuacion();
					
			        case "Cocina_ingrediente_data":
			            return new Cocina_ingrediente_data();
					
			        case "Cocina_ingrediente_gastronomia_adecuacion":
			            return new Cocina_ingrediente_gastronomia_adecuacion();
					
			        case "Cocina_minijuego_tema_alimento":
			            return new Cocina_minijuego_tema_alimento();
					
			        case "Cocina_receta_default":
			            return new Cocina_receta_default();
					
			        case "Cocina_receta_especial":
			            return new Cocina_receta_especial();
					
			        case "Cocina_receta_resultado_adecuacion":
			            return new Cocina_receta_resultado_adecuacion();
					
			        case "Cocina_utensilio_data":
			            return new Cocina_utensilio_data();
					
			        case "Cocina_utensilio_gastronomia_adecuacion":
			            return new Cocina_utensilio_gastronomia_adecuacion();
					
			        case "Cocina_utensilio_skill":
			            return new Cocina_utensilio_skill();
					
			        case "Comment_report_data":
			            return new Comment_report_data();
					
			        case "Company_data":
			            return new Company_data();
					
			        case "Course":
			            return new Course();
					
			        case "Decoration_item":
			            return new Decoration_item();
					
			        case "Event_data":
			            return new Event_data();
					
			        case "Food_data":
			            return new Food_data();
					
			        case "Game_balance":
			            return new Game_balance();
					
			        case "Game_balance_minigame":
			            return new Game_balance_minigame();
					
			        case "Game_balance_narrativa":
			            return new Game_balance_narrativa();
					
			        case "Gaming_game_default":
			            return new Gaming_game_default();
					
			        case "Gaming_genre":
			            return new Gaming_genre();
					
			        case "Gaming_name_generation":
			            return new Gaming_name_generation();
					
			        case "Gaming_platform":
			            return new Gaming_platform();
					
			        case "Instrument_data":
			            return new Instrument_data();
					
			        case "Jobs_data":
			            return new Jobs_data();
					
			        case "Life_objective":
			            return new Life_objective();
					
			        case "Mini_historia":
			            return new Mini_historia();
					
			        case "Mission_data":
			            return new Mission_data();
					
			        case "Moral_system_actions_data":
			            return new Moral_system_actions_data();
					
			        case "Moral_system_data":
			            return new Moral_system_data();
					
			        case "Music_song_artist":
			            return new Music_song_artist();
					
			        case "Music_song_default":
			            return new Music_song_default();
					
			        case "Music_song_price_data":
			            return new Music_song_price_data();
					
			        case "Network":
			            return new Network();
					
			        case "Npc_cross_actions":
			            return new Npc_cross_actions();
					
			        case "Npc_proactive_actions":
			            return new Npc_proactive_actions();
					
			        case "Npc_response_action":
			            return new Npc_response_action();
					
			        case "Radio_station_data":
			            return new Radio_station_data();
					
			        case "Royalty_data":
			            return new Royalty_data();
					
			        case "Situation_card":
			            return new Situation_card();
					
			        case "Socialmedia_publication_data":
			            return new Socialmedia_publication_data();
					
			        case "Socialmedia_publish_data":
			            return new Socialmedia_publish_data();
					
			        case "Story_data":
			            return new Story_data();
					
			        case "Talent_tree":
			            return new Talent_tree();
					
			        case "Technology_item":
			            return new Technology_item();
					
			        case "Tickets_price_followers":
			            return new Tickets_price_followers();
					
			        case "Video_editor_effects":
			            return new Video_editor_effects();
					
			        case "Video_type":
			            return new Video_type();
					
			        case "Video_type_adecuacion":
			            return new Video_type_adecuacion();
					
			        // These are the second-group types, in field order.
			        case "Action_card_owned":
			            return new Action_card_owned();
					
			        case "Agenda":
			            return new Agenda();
					
			        case "Avatar_piece":
			            return new Avatar_piece();
					
			        case "Castig":
			            return new Castig();
					
			        case "Channel":
			            return new Channel();
					
			        case "Channel_stats":
			            return new Channel_stats();
					
			        case "Cloth_owned":
			            return new Cloth_owned();
					
			        case "Cocina_desafio_data":
			            return new Cocina_desafio_data();
					
			        case "Cocina_ingrediente_owned":
			            return new Cocina_ingrediente_owned();
					
			        case "Cocina_ingrediente_tienda":
			            return new Cocina_ingrediente_tienda();
					
			        case "Cocina_receta":
			            return new Cocina_receta();
					
			        case "Cocina_receta_owned":
			            return new Cocina_receta_owned();
					
			        case "Cocina_utensilio_owned":
			            return new Cocina_utensilio_owned();
					
			        case "Company":
			            return new Company();
					
			        case "Concert_data":
			            return new Concert_data();
					
			        case "Course_state":
			            return new Course_state();
					
			        case "Decoration_owned":
			            return new Decoration_owned();
					
			        case "Delivery_data":
			            return new Delivery_data();
					
			        case "Event":
			            return new Event();
					
			        case "Exam":
			            return new Exam();
					
			        case "Food_owned":
			            return new Food_owned();
					
			        case "Friend_data":
			            return new Friend_data();
					
			        case "Gaming_game":
			            return new Gaming_game();
					
			        case "Gaming_game_owned":
			            return new Gaming_game_owned();
					
			        case "Gaming_platforms_owned":
			            return new Gaming_platforms_owned();
					
			        case "Instrument_owned":
			            return new Instrument_owned();
					
			        case "Life_objective_count":
			            return new Life_objective_count();
					
			        case "Mini_historia_response":
			            return new Mini_historia_response();
					
			        case "Mission":
			            return new Mission();
					
			        case "Music_song":
			            return new Music_song();
					
			        case "Music_song_owned":
			            return new Music_song_owned();
					
			        case "Narrativa_pasos":
			            return new Narrativa_pasos();
					
			        case "Network_user":
			            return new Network_user();
					
			        case "Player_data":
			            return new Player_data();
					
			        case "Post_tutorial_state":
			            return new Post_tutorial_state();
					
			        case "Radio_station_song":
			            return new Radio_station_song();
					
			        case "Radio_station_subscribed":
			            return new Radio_station_subscribed();
					
			        // Savegame rows are made here for parse. The "Savegame" label must match the
			        // one in parse's switch.
			        case "Savegame":
			            return new Savegame();
					
			        case "Situation_card_discovery":
			            return new Situation_card_discovery();
					
			        case "Social_network":
			            return new Social_network();
					
			        case "Social_network_friend":
			            return new Social_network_friend();
					
			        case "Story":
			            return new Story();
					
			        case "Talent_tree_owned":
			            return new Talent_tree_owned();
					
			        case "Technology_owned":
			            return new Technology_owned();
					
			        case "Video":
			            return new Video();
					
			        case "Video_adecuantion_hint":
			            return new Video_adecuantion_hint();
					
			        case "Video_comment":
			            return new Video_comment();
					
			        case "Video_instrument_tactic":
			            return new Video_instrument_tactic();
					
			        case "Youtuber":
			            return new Youtuber();
					
			        case "Youtuber_skill":
			            return new Youtuber_skill();
				}
				// Also reached when tablename is null, because no case matches null.
				return null;
			}
    	
    }
		/// <summary>
		/// Tests whether value appears in a comma-separated list by comparing each piece with
		/// value's decimal text. The comparison is exact and no piece is trimmed. So valueInList(2,
		/// "1,2,3") is true, but valueInList(2, "1, 2") is false because the piece is " 2", and
		/// "02" never matches 2. A null list throws NullReferenceException.
		/// </summary>
		public static bool valueInList(long value, string list){
			// Split keeps empty pieces. So "1,,2" has an empty middle piece, and an empty list
			// string gives one empty piece; neither ever matches.
			string[] a = list.Split(",".ToCharArray());
			
			// value.ToString() follows the thread culture, which loadGame sets to en-GB. For a
			// long that gives plain digits with a leading '-' when negative, so -5 matches "-5".
			string valueS = value.ToString();
		    foreach (string s in a)
		    {
		        // Returns at the first match, so duplicates in the list make no difference.
		        if (s == valueS)
		        {
		            return true;
		        }
		    }
		    return false;
		}
		
		/// <summary>
		/// Loads a text asset from a Resources folder by path, given without extension, and parses
		/// it into a new CDAOList.
		/// </summary>
		static CDAOList getDAODataPathResources(string path){
			// Resources.Load returns null for a missing asset, so reading .text then throws
			// NullReferenceException. Inside loadGame that lands in the catch.
			string text = Resources.Load<TextAsset>(path).text;
			return getDAOFromData(text);
		}
		
		/// <summary>
		/// Reads the text from a file-system path instead of Resources and parses it in the same
		/// way.
		/// </summary>
		static CDAOList getDAODataPath(string path){
			// ReadAllText throws for a missing or unreadable file. It decodes as UTF-8 unless a
			// byte-order mark names another encoding.
			string text = System.IO.File.ReadAllText(path);
			return getDAOFromData(text);
		}
		
		/// <summary>
		/// This is where both readers end up. A new CDAOList has every list null, so only the
		/// sections present in text are set.
		/// </summary>
		static CDAOList getDAOFromData(string text){
			CDAOList tablas = new CDAOList();
			// parse fills only this new object. Nothing reaches the DAOs until load is called with
			// it.
			tablas.parse(text);
			return tablas;
		}
		
		/// <summary>
		/// Loads the first-group tables from the resource named datos_est. saveDefaultJSONs writes
		/// that resource as datos_est.json, and Resources.Load finds it by name without the
		/// extension.
		/// </summary>
		static void loadDefaultEst(){
			CDAOList tablas = getDAODataPathResources("datos_est");
			// Runs the full load walk, so second-group DAOs are called too, with whatever lists
			// this text gives them.
			load(tablas);
		}
		
		/// <summary>
		/// Returns the raw text of the datos_din resource without parsing it. When saveDefaultJSONs
		/// wrote that file, this text is in the same format getSaveGameData returns and loadGame
		/// accepts as dinamic_data.
		/// </summary>
		public static string getDefaultDinData(){
			// Loaded on every call. A missing asset throws NullReferenceException here, and this
			// method does not catch it.
			string text = Resources.Load<TextAsset>("datos_din").text;
			return text;
		}
		
		/// <summary>
		/// Parses save text and runs load over every DAO. Unlike loadGame it does not call
		/// createEmpty first, so existing DAO instances are kept and only their load is called
		/// again.
		/// </summary>
		internal static void loadDinData(string data){
			CDAOList tablas = getDAOFromData(data);
			load(tablas);
		}		
		
		/**
		 * Carga La base de datos estatica y la dinamica
		 */
		public static void loadGame(string dinamic_data, onLoadDelegate onLoadGame, bool convert_old_bd = false){
		    // The whole load sequence runs inside this try. The culture line below sets the
		    // current thread to en-GB, whose decimal separator is '.', so doubles parsed or
		    // printed on this thread use '.' whatever the device locale; 0.5 stays "0.5" instead
		    // of "0,5". The setting stays on this thread after loadGame returns. Static data is
		    // loaded before save data. onLoadGame is called after the try/catch, whichever way it
		    // ended.
		    try{
		        
			//NOTE: FIX POINT TO change Double to String JSON PARSE
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");
			
			// Every DAO is replaced first, so rows from an earlier loadGame call are not visible
			// through the fields once loading starts.
			createEmpty();
			// This is the conversion path. RepairOldDB loads the static tables itself, and
			// dinamic_data is not read at all in this branch.
			if(convert_old_bd){
			            RepairOldDB();
			} else {

			// On every normal load the static tables come from the bundled resource.
			loadDefaultEst();
			
			// With null save text only the static tables are loaded. The second-group DAOs stay as
			// createEmpty and the first load pass left them.
			if(dinamic_data != null){
				Debug.Log("Loading DinData");
				// Parses dinamic_data and runs load over every DAO a second time.
				loadDinData(dinamic_data);
			}
			
			}
			// Logged only when no exception escaped the steps above, on either branch.
			Debug.Log("todo ok");
			
		    }catch(Exception e){
		        // Only the message is logged, in red through Unity rich-text tags. The stack trace
		        // is not logged.
		        Debug.Log("<color=red>" + e.Message + "</color>");
			// On any failure, the database file at the current save path is converted, the same
			// step RepairOldDB starts with. Nothing is reloaded afterwards, so the DAOs keep
			// whatever state they had reached when the exception was thrown.
			DB2JSONConverter.ConvertDB(SaveGameDataManagerPC.currentSaveGamePath);
			// Savegame here is the DAO field, and fill() is used only to log how many saves it
			// holds. An exception thrown inside this catch leaves loadGame and skips onLoadGame.
			List<Savegame> lsaves = Savegame.fill();
			Debug.Log("saves " + lsaves.Count);
		    }

		    // A null callback is allowed and is simply skipped.
		    if (onLoadGame != null) {
		        onLoadGame();
		    }
		}
		
		/// <summary>
		/// Writes the current first-group tables to Resources/datos_est.json and the second-group
		/// tables to Resources/datos_din.json under Application.dataPath, which in the Unity editor
		/// is the Assets folder. The content is formatData's '###' section text, even though the
		/// files are named .json. loadDefaultEst and getDefaultDinData read these files back by
		/// name. Both write results are ignored, so a failed write shows only as a missing or stale
		/// file.
		/// </summary>
		public static void saveDefaultJSONs(){
			Debug.Log("**** SAVING RESOURCES JSON ****");
			
			// ro is true, so only the first group is written, matching what loadDefaultEst reads
			// from datos_est.
			CDAOList tablas = getDAOListByReadOnly(true);
			string text1 = tablas.formatData();
			// controlledWrite replaces any existing file at this path and returns false instead of
			// throwing.
			controlledWrite(Application.dataPath + "/Resources/datos_est.json", text1);
			
			// The variable is reused for the second export. Since each export fills only one
			// group, the two files share no sections.
			tablas = getDAOListByReadOnly(false);
			string text2 = tablas.formatData();
			// The second group goes to datos_din, the resource getDefaultDinData returns.
			controlledWrite(Application.dataPath + "/Resources/datos_din.json", text2);
		}
		
		/// <summary>
		/// Exports only the second group, so the returned text has no first-group sections. This
		/// text is in the format loadGame accepts as dinamic_data.
		/// </summary>
		public static string getSaveGameData(){
			CDAOList tablas = getDAOListByReadOnly(false);
			string text = tablas.formatData();
			return text;
		}
		
		/// <summary>
		/// Public wrapper for cleanAll. It empties the second-group DAOs and leaves the first-group
		/// tables and all field references in place.
		/// </summary>
		public static void clearDatabase(){
			cleanAll();
		}

		/// <summary>
		/// Writes text to path, replacing any existing file, and turns every exception into false.
		/// Callers see no exception for a bad path, a missing folder or denied access.
		/// </summary>
		private static bool controlledWrite(string path, string text){
			try{
				System.IO.File.WriteAllText(path, text);
				return true;
			}catch(Exception){
				return false;
			}
		}

		/// <summary>
		/// Converts the database file at the current save path, loads the static tables, then reads
		/// the saves and repairs only the first one returned. For that save, owned cards are
		/// rebuilt and story steps are filled in from House. With no saves, nothing is repaired and
		/// only the count is logged. This runs in place of the normal load, inside loadGame's try,
		/// so any exception here goes to the same catch, which converts the database a second time.
		/// </summary>
		private static void RepairOldDB(){
			Debug.Log("<color=green>------------------- Converting oldDB --------------------</color>");
			// The conversion runs before any table is loaded. No save text is parsed on this path;
			// loadDefaultEst is the only load call.
			DB2JSONConverter.ConvertDB(SaveGameDataManagerPC.currentSaveGamePath);

			loadDefaultEst();
			// Savegame is the DAO field, and lsaves[0] is whichever save fill() returns first.
			List<Savegame> lsaves = Savegame.fill();
			Debug.Log("saves " + lsaves.Count);
			// This guard matters because lsaves[0] on an empty list would throw
			// ArgumentOutOfRangeException.
			if(lsaves.Count > 0){
				// Cards are rebuilt before the story steps. Each repair looks up the channel type
				// on its own.
				RepairOwnedCardsOnDBChange(lsaves[0]);
				RepairNarrativaState(lsaves[0]);
			}
		}

		/// <summary>
		/// Replaces the save's owned action cards with the set a level-1 player of the current
		/// channel type gets. It looks up youtuber 1 and that youtuber's channel, deletes every
		/// Action_card_owned row of this save, and then saves one active owned row for each
		/// Action_card with Min_level of at most 1 whose Channel_type is -1 or equal to the
		/// channel's type.
		/// </summary>
		private static void RepairOwnedCardsOnDBChange(Savegame save){
			// This stays -1 when no channel is found. Then only cards whose Channel_type is -1
			// qualify, because the second test compares against the same -1.
			int chtype = -1;
			// The level is fixed, so the filter below never grants cards with Min_level above 1,
			// whatever the save's progress.
			int level = 1;
			

			// Youtuber here is the DAO field, and the lookup uses the fixed id 1. A null result
			// makes y.Id throw NullReferenceException, which reaches loadGame's catch.
			Youtuber y = Youtuber.getByid(1);
			// Looks up the channel by this youtuber's Id. A missing channel is allowed and leaves
			// chtype at -1.
			Channel c = Channel.getById_youtuber(y.Id);
			if(c != null){
				// c.Type is cast to int so it can be compared with Channel_type in the card
				// filter.
				chtype = (int)c.Type;
			}
			
		    // Collects only this save's owned cards, so rows belonging to other saves are left
		    // alone.
		    Action_card_owneds cardsowned = new Action_card_owneds();
		    // FillData takes a predicate over rows. Here it keeps rows whose Id_savegame equals
		    // this save's Id.
		    cardsowned.FillData(o=>o.Id_savegame == save.Id);
		    for(int i = 0; i < cardsowned.Count; i++){
				// Each row is removed through its own Delete call.
				cardsowned[i].Delete();
			}
			// The local list is emptied once every row in it has been deleted, so it holds no
			// deleted rows.
			cardsowned.Clear();
			// A separate collection of card definitions, filtered in the next line.
			Action_cards cards = new Action_cards();
			// For example, with chtype 3 a card with Min_level 1 and Channel_type 3 or -1 is kept,
			// while one with Channel_type 4 or Min_level 2 is dropped.
			cards.FillData(  card=> (card.Min_level <= level && (card.Channel_type == -1 || card.Channel_type == chtype) ));
		    for(int i = 0; i < cards.Count; i++){
		        // Each granted card gets a new owned row tied to this save, with Active set to 1.
		        // Fields not set here keep their defaults.
		        Action_card_owned owned = new Action_card_owned(){
	                    Id_card = cards[i].Id,
	                    Id_savegame = save.Id,
	                    Active = 1                    
		        };
				// Rows are saved one at a time. If an exception happens part way, the earlier rows
				// are saved and the old ones are already deleted.
				owned.Save();
			}
			// The logged count equals the number of card definitions that passed the filter.
			Debug.Log("** Giving new cards: " + cards.Count);
		}
		
		/// <summary>
		/// Marks story steps as completed for the save depending on how far House has advanced,
		/// choosing step numbers by channel type. When House is above 1 it also adjusts two
		/// technology rows. Each step is saved as a new Narrativa_pasos row with Completado 1. No
		/// existing step rows are looked up first.
		/// </summary>
		private static void RepairNarrativaState(Savegame save){
			// The default here is 0, not -1 as in the card repair. With no channel, every step
			// takes its default number.
			int chtype = 0;
			// Looks up the channel with the fixed youtuber id 1 directly, without a Youtuber
			// lookup.
			Channel c = Channel.getById_youtuber(1);
			if(c != null){
				chtype = (int)c.Type;
			}
			
			//FABRICACIÓN
			if(save.House > 0) {
				// Types 4 and 3 both give 8. Any other type, including 0 from a missing channel,
				// keeps 7. For example, House 1 with channel type 3 saves step 8 only.
				int paso = 7;
				if(chtype == 4){
					paso = 8;
				}else if(chtype == 3){
					paso = 8;
				}
				// Only the save id, the step number and the completion flag are set. The row is
				// saved right below.
				Narrativa_pasos npaso = new Narrativa_pasos(){
					Id_savegame = save.Id,
					Paso = paso,
					Completado = 1
				 };
				npaso.Save();
			}
			//GARAJE
			if(save.House > 1) {
				// This is a three-way choice: 38 for type 4, 37 for type 3, otherwise 32.
				int paso = 32;
				if(chtype == 4){
					paso = 38;
				}else if(chtype == 3){
					paso = 37;
				}
				Narrativa_pasos npaso = new Narrativa_pasos(){
					Id_savegame = save.Id,
					Paso = paso,
					Completado = 1
				 };
				// The first of the two steps for this House level is saved before the variable is
				// reused.
				npaso.Save();
				// The second step for this House level: 14 for types 4 and 3, otherwise 12. For
				// example, House 2 with type 4 saves steps 8, 38 and 14; House 2 with type 0 saves
				// 7, 32 and 12.
				paso = 12;
				if(chtype == 4){
					paso = 14;
				}else if(chtype == 3){
					paso = 14;
				}
				npaso = new Narrativa_pasos(){
					Id_savegame = save.Id,
					Paso = paso,
					Completado = 1
				 };
				// This is the last step row. Nothing further is saved for House values above 2.
				npaso.Save();
				
				// Technology_owned here is the DAO field. The lookup uses the number 68 as its
				// argument.
				Technology_owned tec1 = Technology_owned.getById_technology(68);
				// Only a row that exists and has Active equal to 1 is changed. A missing row, or
				// any other Active value, is left as it is.
				if(tec1 != null && tec1.Active == 1){
					tec1.Active = 0;
				}
				// A second lookup, by the number 69.
				Technology_owned tec2 = Technology_owned.getById_technology(69);
				// The row is created only when none exists. An existing row is left unchanged,
				// whatever its values.
				if(tec2 == null){
					// The new row is tied to this save, with Active 1, Health 100, Id_group 0 and
					// Purchasestate 4.
					tec2 = new Technology_owned(){
						Id_group = 0,
						Active = 1,
						Health = 100,
						Id_savegame = save.Id,
						Id_technology = 69,
						Purchasestate = 4
					};
					// The new row is saved straight away, in the same way as the step rows above.
					tec2.Save();
				}
			}
			// Logged whether or not any step was saved, including when House is 0.
			Debug.Log("** Check narrativa by house");
		}
		
	}
}
