using System;
using System.Text;
using System.Collections.Generic;

//Acceso a la base de datos
using DAO;

//Contiene todo el acceso a la base de datos
namespace DAO{
//Declaración de la estructura Technology_item
public class Technology_item : DAOData {
	
	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//ATRIBUTOS
	private long _Id;
	/// <summary>
	/// Slot order in fillTraductor and parseData follows this field order, from 0 for Id up to 16
	/// for Channel_type; all three must change together.
	/// </summary>
	private float _Price;
	private long _Level;
	private long _Reward_script;
	private long _Reward_interpret;
	private long _Reward_audio;
	private long _Reward_edition;
	private long _Reward_effects;
	private long _Reward_rendering;
	private long _Model;
	private long _Num_house;
	private long _Model_level;
	private string _Image_path;
	private long _Life_time;
	private long _Special_feature_1;
	private long _Special_feature_2;
	private long _Channel_type;

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//CONSTRUCTORES

	//Constructor por defecto
	public Technology_item(){
	}

	//Constructor copia
	public Technology_item(Technology_item o){
		// This is the only way besides parseData to set these fields, because the properties have
		// no setters.
		this._Id = o.Id;
		this._Price = o.Price;
		this._Level = o.Level;
		this._Reward_script = o.Reward_script;
		this._Reward_interpret = o.Reward_interpret;
		this._Reward_audio = o.Reward_audio;
		this._Reward_edition = o.Reward_edition;
		this._Reward_effects = o.Reward_effects;
		this._Reward_rendering = o.Reward_rendering;
		this._Model = o.Model;
		this._Num_house = o.Num_house;
		this._Model_level = o.Model_level;
		this._Image_path = o.Image_path;
		this._Life_time = o.Life_time;
		this._Special_feature_1 = o.Special_feature_1;
		this._Special_feature_2 = o.Special_feature_2;
		this._Channel_type = o.Channel_type;
	}

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//GET PROPERTYS

	//Propiedad Id
	public long Id{
		// Unlike Talent_tree_owned, Id has no setter; it changes only through parseData, the copy
		// constructor or autoincrement.
		get{
			return _Id;
		}
	}
	//Propiedad Price
	public float Price{
		get{
			return _Price;
		}
	}
	//Propiedad Level
	public long Level{
		get{
			return _Level;
		}
	}
	//Propiedad Reward_script
	public long Reward_script{
		get{
			return _Reward_script;
		}
	}
	//Propiedad Reward_interpret
	public long Reward_interpret{
		get{
			return _Reward_interpret;
		}
	}
	//Propiedad Reward_audio
	public long Reward_audio{
		get{
			return _Reward_audio;
		}
	}
	//Propiedad Reward_edition
	public long Reward_edition{
		get{
			return _Reward_edition;
		}
	}
	//Propiedad Reward_effects
	public long Reward_effects{
		get{
			return _Reward_effects;
		}
	}
	//Propiedad Reward_rendering
	public long Reward_rendering{
		get{
			return _Reward_rendering;
		}
	}
	//Propiedad Model
	public long Model{
		get{
			return _Model;
		}
	}
	//Propiedad Num_house
	public long Num_house{
		get{
			return _Num_house;
		}
	}
	//Propiedad Model_level
	public long Model_level{
		get{
			return _Model_level;
		}
	}
	//Propiedad Image_path
	public string Image_path{
		get{
			return _Image_path;
		}
	}
	//Propiedad Life_time
	public long Life_time{
		get{
			return _Life_time;
		}
	}
	//Propiedad Special_feature_1
	public long Special_feature_1{
		get{
			return _Special_feature_1;
		}
	}
	//Propiedad Special_feature_2
	public long Special_feature_2{
		get{
			return _Special_feature_2;
		}
	}
	//Propiedad Channel_type
	public long Channel_type{
		get{
			return _Channel_type;
		}
	}
	

	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//EVENTOS
	
	//Evento Guardar
	public void Save(){
		//Llamada estática a la función de actualización del DAO normal
		DAOExcel.Technology_item.save (this);
	}
	
	//Evento eliminar
	public void Delete(){
		//Llamada estática a la función de eliminación del DAO normal
		DAOExcel.Technology_item.Delete(this);
	}
	
	////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////
	//FUNCIONES
	
	//Funcion que actualiza los datos de la clase
	public override void parseData(string tsv, int[] traductor){
		//Separamos la linea de campos
		string[] listaCampos = tsv.Split ('\t');
		// i must advance once per field in the same order as fillTraductor, whether or not the
		// column was present.
		int i= 0;
		//id alamcenado en el campo del índice traductor[0], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Id = parselong(listaCampos [traductor [i]]);
		i++;
		//Price alamcenado en el campo del índice traductor[1], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Price = parsefloat(listaCampos [traductor [i]]);
		i++;
		//Level alamcenado en el campo del índice traductor[2], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Level = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_script alamcenado en el campo del índice traductor[3], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_script = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_interpret alamcenado en el campo del índice traductor[4], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_interpret = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_audio alamcenado en el campo del índice traductor[5], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_audio = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_edition alamcenado en el campo del índice traductor[6], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_edition = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_effects alamcenado en el campo del índice traductor[7], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_effects = parselong(listaCampos [traductor [i]]);
		i++;
		//reward_rendering alamcenado en el campo del índice traductor[8], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Reward_rendering = parselong(listaCampos [traductor [i]]);
		i++;
		//Model alamcenado en el campo del índice traductor[9], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Model = parselong(listaCampos [traductor [i]]);
		i++;
		//Num_house alamcenado en el campo del índice traductor[10], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Num_house = parselong(listaCampos [traductor [i]]);
		i++;
		//Model_level alamcenado en el campo del índice traductor[11], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Model_level = parselong(listaCampos [traductor [i]]);
		i++;
		//image_path alamcenado en el campo del índice traductor[12], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Image_path = parsestring(listaCampos [traductor [i]]);
		i++;
		//Life_time alamcenado en el campo del índice traductor[13], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Life_time = parselong(listaCampos [traductor [i]]);
		i++;
		//special_feature_1 alamcenado en el campo del índice traductor[14], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Special_feature_1 = parselong(listaCampos [traductor [i]]);
		i++;
		//special_feature_2 alamcenado en el campo del índice traductor[15], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Special_feature_2 = parselong(listaCampos [traductor [i]]);
		i++;
		//channel_type alamcenado en el campo del índice traductor[16], se puede añadir porque el tamaño es igual a listaCampos
		if (traductor [i] >= 0 && listaCampos.Length > traductor [i])
			_Channel_type = parselong(listaCampos [traductor [i]]);
		i++;
	}
	
	//Autoincremento del Id.
	//mira en el id, si no tiene incializado el id de la clase le asigna el que indique la variable global autoincremental que es un puntero.
	//si el id es superior al que tiene la variable de autoincremento la variable de autoincremento apunta al siguiente del id
	public long autoincrement(long au){
		// An Id of 0 takes the counter value and advances it. For example, au 3 gives Id 3 and
		// returns 4.
		if (_Id == 0){
			_Id = au++;
		}else if (_Id >= au){
			au = _Id+1;
		}
		// The updated counter comes back only through this return value, so the caller must store
		// it.
		return au;
	}
	
	//Funcion que rellena un array que sirve para traducir los campos decargados de la base como vienen con el orden de la clase
	public override void fillTraductor(string campos, int[] traductor){
		string[] listaCampos = campos.Split('\t');
		List<string> lista = new List<string>(listaCampos);
		for (int i=0; i<traductor.Length; i++){
			// Every slot starts at -1 so that columns absent from the header are skipped by
			// parseData.
			traductor[i] = -1;
		}
		//esto que parece una tonteria sirve para cambiar el indice. Así no necesitaremos que el campo se llame id
		int j = 0;
		// Lookup is exact and case-sensitive, and the first occurrence of a duplicated header name
		// wins.
		traductor[j] = lista.IndexOf("Id"); j++;
		traductor[j] = lista.IndexOf("Price"); j++;
		traductor[j] = lista.IndexOf("Level"); j++;
		traductor[j] = lista.IndexOf("Reward_script"); j++;
		traductor[j] = lista.IndexOf("Reward_interpret"); j++;
		traductor[j] = lista.IndexOf("Reward_audio"); j++;
		traductor[j] = lista.IndexOf("Reward_edition"); j++;
		traductor[j] = lista.IndexOf("Reward_effects"); j++;
		traductor[j] = lista.IndexOf("Reward_rendering"); j++;
		traductor[j] = lista.IndexOf("Model"); j++;
		traductor[j] = lista.IndexOf("Num_house"); j++;
		traductor[j] = lista.IndexOf("Model_level"); j++;
		traductor[j] = lista.IndexOf("Image_path"); j++;
		traductor[j] = lista.IndexOf("Life_time"); j++;
		traductor[j] = lista.IndexOf("Special_feature_1"); j++;
		traductor[j] = lista.IndexOf("Special_feature_2"); j++;
		traductor[j] = lista.IndexOf("Channel_type"); j++;
	}

	public override string formatData(){
		var sb = new StringBuilder();
		// Id is written even though other code sets it, so the output round-trips through
		// parseData.
		sb.Append(Id); sb.Append('\t');
		// Price is formatted by the default float ToString, which depends on the current culture
		// and may use a comma separator; reading it back relies on parsefloat accepting that form.
		sb.Append(Price); sb.Append('\t');
		sb.Append(Level); sb.Append('\t');
		sb.Append(Reward_script); sb.Append('\t');
		sb.Append(Reward_interpret); sb.Append('\t');
		sb.Append(Reward_audio); sb.Append('\t');
		sb.Append(Reward_edition); sb.Append('\t');
		sb.Append(Reward_effects); sb.Append('\t');
		sb.Append(Reward_rendering); sb.Append('\t');
		sb.Append(Model); sb.Append('\t');
		sb.Append(Num_house); sb.Append('\t');
		sb.Append(Model_level); sb.Append('\t');
		// A null Image_path adds nothing, so the field becomes empty between its tabs.
		sb.Append(Image_path); sb.Append('\t');
		sb.Append(Life_time); sb.Append('\t');
		sb.Append(Special_feature_1); sb.Append('\t');
		sb.Append(Special_feature_2); sb.Append('\t');
		// The trailing tab after the last field yields an extra empty field on split, which no
		// slot references.
		sb.Append(Channel_type); sb.Append('\t');
		
		return sb.ToString();
	}
	
	public virtual string getColumnNames(){
		var sb = new StringBuilder();
		// The order must match formatData so that a header written here lines up with the data
		// rows.
		sb.Append("Id"); sb.Append('\t');
		sb.Append("Price"); sb.Append('\t');
		sb.Append("Level"); sb.Append('\t');
		sb.Append("Reward_script"); sb.Append('\t');
		sb.Append("Reward_interpret"); sb.Append('\t');
		sb.Append("Reward_audio"); sb.Append('\t');
		sb.Append("Reward_edition"); sb.Append('\t');
		sb.Append("Reward_effects"); sb.Append('\t');
		sb.Append("Reward_rendering"); sb.Append('\t');
		sb.Append("Model"); sb.Append('\t');
		sb.Append("Num_house"); sb.Append('\t');
		sb.Append("Model_level"); sb.Append('\t');
		sb.Append("Image_path"); sb.Append('\t');
		sb.Append("Life_time"); sb.Append('\t');
		sb.Append("Special_feature_1"); sb.Append('\t');
		sb.Append("Special_feature_2"); sb.Append('\t');
		sb.Append("Channel_type"); sb.Append('\t');
		
		return sb.ToString();
	}
}

}
