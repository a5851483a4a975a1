/*
 * Keeps Gaming_name_generation records in memory, keyed by Id, with a lazily rebuilt list for
 * filtering and sorting. save and load run each record through its autoincrement, so a record with
 * Id 0 gets the next number before it is stored. Every change to the dictionary drops the cached
 * list, and the next fill rebuilds it. FillData, UpdateData and DeleteData start from that list,
 * while the getBy and fillBy lookups scan the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
public class Gaming_name_generationDAO {

	// Diccionario de objetos Gaming_name_generation
	public Dictionary <long, Gaming_name_generation> datos;
	/// <summary>
	/// Cache of datos.Values; null means stale, and fill rebuilds it on demand.
	/// </summary>
	public List <Gaming_name_generation> listaDatos;

	public const bool isReadOnly=true ;
	/// <summary>
	/// Next Id to hand out; clear does not reset it, so Ids keep rising after a clear.
	/// </summary>
	private long au = 1;


	public Gaming_name_generationDAO() {
		datos = new Dictionary<long, Gaming_name_generation>();
	}


	public void clear() {
		datos.Clear();
		listaDatos=null;
	}


	public void load(List<Gaming_name_generation> tabla) {

		if (tabla==null) return;


		// Records are saved in list order, so the Ids given to zero-Id records depend on the Ids
		// met earlier: with au 1 and Ids 0, 7 and 0, the records get 1, 7 and 8.
		foreach ( Gaming_name_generation cp in tabla )
		 save(cp);
	}



	// Hace saltar el campo autonumerico
	private void autoincrement(Gaming_name_generation o) {

		au = o.autoincrement(au);
	}

	public void save (Gaming_name_generation o) {
		autoincrement(o);
		// A record whose Id is already stored replaces the stored one.
		datos[o.Id] = o;
		listaDatos=null;

	}

	public bool Delete(Gaming_name_generation o) {
		// Matches by Id only, so any object with the same Id removes the stored entry; returns
		// false when the Id is absent.
		if (datos.ContainsKey(o.Id)) {
			datos.Remove(o.Id);
			listaDatos=null;
			return true;
		}
		else 	return false;
	}

	public  Gaming_name_generation getByid(long _pk) {
		Gaming_name_generation auxObj=null;
		datos.TryGetValue(_pk, out auxObj);
		return auxObj;
	}








	public List<Gaming_name_generation> fill() {

		if (listaDatos==null) {
			// Returns the cached list itself, not a copy, so a caller that changes it changes the
			// cache until the next save, Delete or clear.
			listaDatos = datos.Values.ToList();
		}
		return listaDatos;
	}


	// Getter mediante funciones

	public List<long> GetIdsList(Predicate<Gaming_name_generation> pred) {
		List<long> res = new List<long>();
		fill();
		List<Gaming_name_generation> _fill;
		if (pred==null) _fill = listaDatos;
		else _fill = listaDatos.FindAll(pred);

		foreach(Gaming_name_generation auxData in _fill) 
       	 res.Add(auxData.Id);
		return res;
	}

	public List<Gaming_name_generation> FillData( Predicate<Gaming_name_generation> pred,Comparison<Gaming_name_generation> comp=null,int limit=-1,bool isShuffle=false) {
		List<Gaming_name_generation> res = new List<Gaming_name_generation>();

		if (pred!=null) {
			fill();
			// When one result is wanted and no ordering is asked for, Find stops at the first
			// match instead of collecting every match.
			if (limit==1 && !isShuffle && comp==null) {
				Gaming_name_generation auxd = listaDatos.Find(pred);
				if (auxd !=null) res.Add (auxd);
			}
			else res.AddRange(listaDatos.FindAll(pred));
		}
		else res.AddRange(fill());

		//Ordenamos
		if (isShuffle) res.Shuffle();
		else if (comp!=null) res.Sort(comp);


		//Limitamos
		if (limit>0 && limit<res.Count ) res.RemoveRange(limit,res.Count-limit);

		return res;
	}

	// Actualiza todos los valores que coincidan con la condicion con el método proporcionado. La condicion de parada es la misma que para el Fill
	public delegate void                          UpdateFunction            (Gaming_name_generation obj);

	/// <summary>
	/// A null pred updates every record, and a null function changes nothing. The stored objects
	/// themselves are passed in, so changes show at once through every lookup.
	/// </summary>
	public void                                   UpdateData                ( UpdateFunction _updateFunc,  Predicate<Gaming_name_generation> pred) {
		fill();
		List<Gaming_name_generation> _fill;

		// Filtrado
		if (pred==null) _fill = listaDatos;
		else _fill = listaDatos.FindAll(pred);

		// Actualizamos
		if ( _updateFunc!=null)
		foreach (Gaming_name_generation auxPlayer in _fill) {
			_updateFunc(auxPlayer);
		}

	}



	// Borra todos los valores que coincidan con la condicion. Utilizar con cuidado, si algun otro objeto que esta vivo apunta a algun elemento que se borra, hay berenjenales
	public void                                   DeleteData                ( Predicate<Gaming_name_generation> pred) {
		fill();
		List<Gaming_name_generation> _fill;

		// Filtrado
		if (pred==null) _fill = listaDatos;
		else _fill = listaDatos.FindAll(pred);

		// Borramos
		foreach (Gaming_name_generation auxPlayer in _fill) auxPlayer.Delete();

	}



		public static bool blocked =false;

		// getter by Name
		public Gaming_name_generation getByName( string _Name) {

			// Linear scan of the dictionary. When several records match, the one returned depends
			// on dictionary enumeration order, and null means no match; the other getBy methods
			// work the same way.
			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Name == _Name) return cada.Value;

			return null;

		}

		// getter by Position
		public Gaming_name_generation getByPosition( long _Position) {

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Position == _Position) return cada.Value;

			return null;

		}

		// getter by Genre
		public Gaming_name_generation getByGenre( long _Genre) {

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Genre == _Genre) return cada.Value;

			return null;

		}

		// getter by Channel_type
		public Gaming_name_generation getByChannel_type( long _Channel_type) {

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Channel_type == _Channel_type) return cada.Value;

			return null;

		}

		// getter by Name_type
		public Gaming_name_generation getByName_type( long _Name_type) {

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Name_type == _Name_type) return cada.Value;

			return null;

		}

		// getter by Group
		public Gaming_name_generation getByGroup( long _Group) {

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Group == _Group) return cada.Value;

			return null;

		}






		// getter by Name
		public List<Gaming_name_generation> fillByName( string _Name) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			// Collects every match into a new list, which is empty when nothing matches; the other
			// fillBy methods follow the same pattern.
			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Name == _Name) 
				ret.Add (cada.Value );

			return ret;

		}

		// getter by Position
		public List<Gaming_name_generation> fillByPosition( long _Position) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Position == _Position) 
				ret.Add (cada.Value );

			return ret;

		}

		// getter by Genre
		public List<Gaming_name_generation> fillByGenre( long _Genre) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Genre == _Genre) 
				ret.Add (cada.Value );

			return ret;

		}

		// getter by Channel_type
		public List<Gaming_name_generation> fillByChannel_type( long _Channel_type) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Channel_type == _Channel_type) 
				ret.Add (cada.Value );

			return ret;

		}

		// getter by Name_type
		public List<Gaming_name_generation> fillByName_type( long _Name_type) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Name_type == _Name_type) 
				ret.Add (cada.Value );

			return ret;

		}

		// getter by Group
		public List<Gaming_name_generation> fillByGroup( long _Group) {

			List<Gaming_name_generation> ret = new List<Gaming_name_generation>();

			foreach( KeyValuePair< long , Gaming_name_generation> cada in datos) 
		      if (cada.Value.Group == _Group) 
				ret.Add (cada.Value );

			return ret;

		}



}
}
