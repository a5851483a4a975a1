/*
 * Loads, holds and writes game table rows stored as tab-separated text. Channels is a list of
 * Channel that refills itself from DAOExcel.Channel, either with every row or with a filtered,
 * sorted, limited or shuffled selection. Cloth_item holds one row of 26 columns. fillTraductor
 * turns a header line into a map from field slot to column position in a caller-supplied int
 * array, and parseData then reads a data row through that same array. formatData and
 * getColumnNames write values and headers back in one fixed field order, so fillTraductor must run
 * on the header before any parseData call that shares the array.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

namespace DAO
{
	/// <summary>
	/// A list of Channel whose loaders replace the current contents rather than append to them.
	/// </summary>
	public class Channels : List<Channel>
	{

		public Channels ()
		{
		}
		public Channels (int initsize) : base (initsize)
		{
		}
		/// <summary>
		/// Clearing first means repeated calls leave only one copy of each loaded row instead of
		/// accumulating them.
		/// </summary>
		public void GetAll ()
		{
			Clear ();
			AddRange (DAOExcel.Channel.fill ());
		}


		/// <summary>
		/// The predicate, comparison, limit and shuffle flag are forwarded unchanged to
		/// DAOExcel.Channel.FillData, and the list is left holding exactly what that call returns.
		/// </summary>
		public void FillData (Predicate<Channel> pred, Comparison<Channel> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear ();
			AddRange (DAOExcel.Channel.FillData (pred, comp, limit, isShuffle));
		}
	}
	/// <summary>
	/// One row of the clothing table, with read-only properties and a fixed field order shared by
	/// parseData, fillTraductor, formatData and getColumnNames.
	/// </summary>
	public class Cloth_item : DAOData
	{
		#region Atributos Principales

				/// <summary>
				/// Field order here is the slot order used by the traductor array: slot 0 is _Id,
				/// slot 16 is _Title, and slot 25 is _Season.
				/// </summary>
				long _Id;
				float _Price;
				long _Level;
				long _Reward_motivation;
				long _Reward_social;
				long _Reward_script;
				long _Reward_interpret;
				long _Reward_audio;
				long _Reward_edition;
				long _Reward_effects;
				long _Type;
				long _Model;
				long _Variation;
				long _Color;
				long _Num_house;
				long _Sex;
				string _Title;
				long _Is_in_character_creation;
				string _Store_icon_path;
				long _Dresscode;
				long _Dresscode_color;
				long _Buy_location;
				string _Path_prefab;
				string _Path_texture;
				string _Color_hex;
				long _Season;
		#endregion

		#region Constructores
		public Cloth_item ()
		{
		}

		/// <summary>
		/// Copies every field through the source's getters, so the new item starts equal to the
		/// source, including its Id.
		/// </summary>
		public Cloth_item (Cloth_item o)
		{
			_Id = o.Id;
			_Price = o.Price;
			_Level = o.Level;
			_Reward_motivation = o.Reward_motivation;
			_Reward_social = o.Reward_social;
			_Reward_script = o.Reward_script;
			_Reward_interpret = o.Reward_interpret;
			_Reward_audio = o.Reward_audio;
			_Reward_edition = o.Reward_edition;
			_Reward_effects = o.Reward_effects;
			_Type = o.Type;
			_Model = o.Model;
			_Variation = o.Variation;
			_Color = o.Color;
			_Num_house = o.Num_house;
			_Sex = o.Sex;
			_Title = o.Title;
			_Is_in_character_creation = o.Is_in_character_creation;
			_Store_icon_path = o.Store_icon_path;
			_Dresscode = o.Dresscode;
			_Dresscode_color = o.Dresscode_color;
			_Buy_location = o.Buy_location;
			_Path_prefab = o.Path_prefab;
			_Path_texture = o.Path_texture;
			_Color_hex = o.Color_hex;
			_Season = o.Season;
		}
		#endregion

		#region Getters
				public long Id { get { return _Id; } }
				public float Price { get { return _Price; } }
				public long Level { get { return _Level; } }
				public long Reward_motivation { get { return _Reward_motivation; } }
				public long Reward_social { get { return _Reward_social; } }
				public long Reward_script { get { return _Reward_script; } }
				public long Reward_interpret { get { return _Reward_interpret; } }
				public long Reward_audio { get { return _Reward_audio; } }
				public long Reward_edition { get { return _Reward_edition; } }
				public long Reward_effects { get { return _Reward_effects; } }
				public long Type { get { return _Type; } }
				public long Model { get { return _Model; } }
				public long Variation { get { return _Variation; } }
				public long Color { get { return _Color; } }
				public long Num_house { get { return _Num_house; } }
				public long Sex { get { return _Sex; } }
				public string Title { get { return _Title; } }
				public long Is_in_character_creation { get { return _Is_in_character_creation; } }
				public string Store_icon_path { get { return _Store_icon_path; } }
				public long Dresscode { get { return _Dresscode; } }
				public long Dresscode_color { get { return _Dresscode_color; } }
				public long Buy_location { get { return _Buy_location; } }
				public string Path_prefab { get { return _Path_prefab; } }
				public string Path_texture { get { return _Path_texture; } }
				public string Color_hex { get { return _Color_hex; } }
				public long Season { get { return _Season; } }
		#endregion


		/// <summary>
		/// Persistence is delegated entirely to DAOExcel.Cloth_item, passing this instance.
		/// </summary>
		public void Save ()
		{
			DAOExcel.Cloth_item.save (this);
		}
		public void Delete ()
		{
			DAOExcel.Cloth_item.Delete (this);
		}



		/// <summary>
		/// traductor[i] gives the column in the row that holds field slot i. Slots that are -1, or
		/// that point past the end of the row, leave the field unchanged, either at its default or
		/// at a previously parsed value. For example, with header "Title\tId", traductor[0] is 1
		/// and traductor[16] is 0. The row "Hat\t7" then sets _Id from "7" and _Title from "Hat",
		/// and all other fields are untouched.
		/// </summary>
		public override void parseData (string tsv, int[] traductor)
		{
			// Splitting on tab keeps empty cells, so column positions still line up with the
			// header when a cell is blank. A row shorter than the header simply skips its missing
			// trailing fields.
			string[] data = tsv.Split ('\t');
			int i = 0;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Id = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Price = parsefloat (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Level = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_motivation = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_social = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_script = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_interpret = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_audio = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_edition = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Reward_effects = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Type = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Model = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Variation = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Color = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Num_house = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Sex = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Title = parsestring (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Is_in_character_creation = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Store_icon_path = parsestring (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Dresscode = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Dresscode_color = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Buy_location = parselong (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Path_prefab = parsestring (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Path_texture = parsestring (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Color_hex = parsestring (data [traductor [i]]);
			i++;
			if (traductor [i] >= 0 && data.Length > traductor [i])
				_Season = parselong (data [traductor [i]]);
			i++;
		}
		#region Auxiliares
		/// <summary>
		/// Threads a running counter through a pass over the rows and returns the next free value.
		/// With au=5, an Id of 0 becomes 5 and the method returns 6. An Id of 9 returns 10. An Id
		/// of 3 returns 5 unchanged. The returned value is always greater than this item's final
		/// Id.
		/// </summary>
		public long autoincrement (long au)
		{
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au = _Id + 1;
			return au;
		}
		#endregion
		/// <summary>
		/// Builds the slot-to-column map from a tab-separated header line. Name matching is exact
		/// and case-sensitive. A missing name yields -1 from IndexOf, and a duplicated name maps to
		/// its first occurrence. traductor needs at least 26 elements, or the writes below go out
		/// of range.
		/// </summary>
		public override void fillTraductor (string campos, int[] traductor)
		{
			string[] camp = campos.Split ('\t');
			List<string> lcamp = new List<string> (camp);
			// Every slot is reset first, so any slots beyond the 26 fields stay -1 and values from
			// an earlier header do not carry over.
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}
			int j = 0;
			traductor [j] = lcamp.IndexOf ("Id");
			j++;
			traductor [j] = lcamp.IndexOf ("Price");
			j++;
			traductor [j] = lcamp.IndexOf ("Level");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_motivation");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_social");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_script");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_interpret");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_audio");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_edition");
			j++;
			traductor [j] = lcamp.IndexOf ("Reward_effects");
			j++;
			traductor [j] = lcamp.IndexOf ("Type");
			j++;
			traductor [j] = lcamp.IndexOf ("Model");
			j++;
			traductor [j] = lcamp.IndexOf ("Variation");
			j++;
			traductor [j] = lcamp.IndexOf ("Color");
			j++;
			traductor [j] = lcamp.IndexOf ("Num_house");
			j++;
			traductor [j] = lcamp.IndexOf ("Sex");
			j++;
			traductor [j] = lcamp.IndexOf ("Title");
			j++;
			traductor [j] = lcamp.IndexOf ("Is_in_character_creation");
			j++;
			traductor [j] = lcamp.IndexOf ("Store_icon_path");
			j++;
			traductor [j] = lcamp.IndexOf ("Dresscode");
			j++;
			traductor [j] = lcamp.IndexOf ("Dresscode_color");
			j++;
			traductor [j] = lcamp.IndexOf ("Buy_location");
			j++;
			traductor [j] = lcamp.IndexOf ("Path_prefab");
			j++;
			traductor [j] = lcamp.IndexOf ("Path_texture");
			j++;
			traductor [j] = lcamp.IndexOf ("Color_hex");
			j++;
			traductor [j] = lcamp.IndexOf ("Season");
			j++;
			
		}
		/// <summary>
		/// Writes the fields in slot order with a tab after each, including the last one. Splitting
		/// the result therefore yields one extra empty trailing element, which parseData never
		/// reads through a map built from getColumnNames. Price goes through
		/// StringBuilder.Append(float), which formats with the current culture.
		/// </summary>
		public override string formatData ()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append (_Id);
			sb.Append ('\t');
			sb.Append (_Price);
			sb.Append ('\t');
			sb.Append (_Level);
			sb.Append ('\t');
			sb.Append (_Reward_motivation);
			sb.Append ('\t');
			sb.Append (_Reward_social);
			sb.Append ('\t');
			sb.Append (_Reward_script);
			sb.Append ('\t');
			sb.Append (_Reward_interpret);
			sb.Append ('\t');
			sb.Append (_Reward_audio);
			sb.Append ('\t');
			sb.Append (_Reward_edition);
			sb.Append ('\t');
			sb.Append (_Reward_effects);
			sb.Append ('\t');
			sb.Append (_Type);
			sb.Append ('\t');
			sb.Append (_Model);
			sb.Append ('\t');
			sb.Append (_Variation);
			sb.Append ('\t');
			sb.Append (_Color);
			sb.Append ('\t');
			sb.Append (_Num_house);
			sb.Append ('\t');
			sb.Append (_Sex);
			sb.Append ('\t');
			sb.Append (_Title);
			sb.Append ('\t');
			sb.Append (_Is_in_character_creation);
			sb.Append ('\t');
			sb.Append (_Store_icon_path);
			sb.Append ('\t');
			sb.Append (_Dresscode);
			sb.Append ('\t');
			sb.Append (_Dresscode_color);
			sb.Append ('\t');
			sb.Append (_Buy_location);
			sb.Append ('\t');
			sb.Append (_Path_prefab);
			sb.Append ('\t');
			sb.Append (_Path_texture);
			sb.Append ('\t');
			sb.Append (_Color_hex);
			sb.Append ('\t');
			sb.Append (_Season);
			sb.Append ('\t');
			return sb.ToString ();
		}
		/// <summary>
		/// Produces the header line matching formatData. Feeding it to fillTraductor maps every
		/// slot i to column i, so rows written by formatData parse back field for field.
		/// </summary>
		public virtual string getColumnNames ()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Price");
			sb.Append ('\t');
			sb.Append ("Level");
			sb.Append ('\t');
			sb.Append ("Reward_motivation");
			sb.Append ('\t');
			sb.Append ("Reward_social");
			sb.Append ('\t');
			sb.Append ("Reward_script");
			sb.Append ('\t');
			sb.Append ("Reward_interpret");
			sb.Append ('\t');
			sb.Append ("Reward_audio");
			sb.Append ('\t');
			sb.Append ("Reward_edition");
			sb.Append ('\t');
			sb.Append ("Reward_effects");
			sb.Append ('\t');
			sb.Append ("Type");
			sb.Append ('\t');
			sb.Append ("Model");
			sb.Append ('\t');
			sb.Append ("Variation");
			sb.Append ('\t');
			sb.Append ("Color");
			sb.Append ('\t');
			sb.Append ("Num_house");
			sb.Append ('\t');
			sb.Append ("Sex");
			sb.Append ('\t');
			sb.Append ("Title");
			sb.Append ('\t');
			sb.Append ("Is_in_character_creation");
			sb.Append ('\t');
			sb.Append ("Store_icon_path");
			sb.Append ('\t');
			sb.Append ("Dresscode");
			sb.Append ('\t');
			sb.Append ("Dresscode_color");
			sb.Append ('\t');
			sb.Append ("Buy_location");
			sb.Append ('\t');
			sb.Append ("Path_prefab");
			sb.Append ('\t');
			sb.Append ("Path_texture");
			sb.Append ('\t');
			sb.Append ("Color_hex");
			sb.Append ('\t');
			sb.Append ("Season");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
