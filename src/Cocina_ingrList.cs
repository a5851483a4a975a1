/*
 * Describes one ingredient row that fills itself from a tab-separated line, writes itself back in
 * the same layout and takes an Id from a running counter; the file also holds an in-memory table
 * of such rows and a List subclass over it. Reading takes two steps: fillTraductor turns a header
 * line into a map from each of the thirteen fields to its column, then parseData applies that map
 * to every data line. Because of this, columns may come in any order or be missing. formatData and
 * getColumnNames emit the fields in one fixed order, so their output reads back through the same
 * two steps. The table keys rows by Id, caches a list of them until the next write, and offers
 * first-match and all-match lookups on every field.
 */
using DAO;
using System;
using System.Collections.Generic;
using System.Text;
namespace DAO
{
	/// <summary>
	/// Field values are set only by the copy constructor and parseData, because the properties have
	/// getters only.
	/// </summary>
	public class Cocina_ingrediente_data : DAOData
	{
		/** Identificativo **/
		private long _Id;

		/** Nombre del ingrediente **/
		private string _Nombre;

		/** Imagen del ingrediente **/
		private string _Imagen;

		/** Identificador al tipo de ingrediente **/
		private long _Id_familia;

		/** Peso en gramos de cada slot **/
		private long _Peso;

		/** Calidad que tiene el ingrediente cuando aparece por primera vez en tienda, multiplica a la calidad del animal **/
		private float _Calidad;

		/** Precio al que aparece la primera vez en la tienda. Sufre inflación. **/
		private float _Precio;

		/** Nivel mínimo necesario para que aparezca el ingrediente en la tiendas, o par poder ponerlo a la venta en los puestos callejeros (hasta ese punto no sufre inflación) **/
		private long _Nivel_minimo;

		/** Stock maximo de este ingrediente **/
		private long _Max_stock;

		/** Stock que aporta cada refresco de menú **/
		private long _Refresco_stock;

		/** Tiempo en segundos que tarda en entregarse (empieza a contarse al día siguiente, no al realizar el pedido) **/
		private float _Tiempo_entrega;

		/** Cantidad que genera en cada ranura de almacenamiento de tu cocina **/
		private long _Cantidad_por_slot;

		/** ID - Referencia a la empresa **/
		private long _Id_companyia;

		/** Identificativo **/
		public long Id
		{
			get{ return _Id; }
		}

		/** Nombre del ingrediente **/
		public string Nombre
		{
			get{ return _Nombre; }
		}

		/** Imagen del ingrediente **/
		public string Imagen
		{
			get{ return _Imagen; }
		}

		/** Identificador al tipo de ingrediente **/
		public long Id_familia
		{
			get{ return _Id_familia; }
		}

		/** Peso en gramos de cada slot **/
		public long Peso
		{
			get{ return _Peso; }
		}

		/** Calidad que tiene el ingrediente cuando aparece por primera vez en tienda, multiplica a la calidad del animal **/
		public float Calidad
		{
			get{ return _Calidad; }
		}

		/** Precio al que aparece la primera vez en la tienda. Sufre inflación. **/
		public float Precio
		{
			get{ return _Precio; }
		}

		/** Nivel mínimo necesario para que aparezca el ingrediente en la tiendas, o par poder ponerlo a la venta en los puestos callejeros (hasta ese punto no sufre inflación) **/
		public long Nivel_minimo
		{
			get{ return _Nivel_minimo; }
		}

		/** Stock maximo de este ingrediente **/
		public long Max_stock
		{
			get{ return _Max_stock; }
		}

		/** Stock que aporta cada refresco de menú **/
		public long Refresco_stock
		{
			get{ return _Refresco_stock; }
		}

		/** Tiempo en segundos que tarda en entregarse (empieza a contarse al día siguiente, no al realizar el pedido) **/
		public float Tiempo_entrega
		{
			get{ return _Tiempo_entrega; }
		}

		/** Cantidad que genera en cada ranura de almacenamiento de tu cocina **/
		public long Cantidad_por_slot
		{
			get{ return _Cantidad_por_slot; }
		}

		/** ID - Referencia a la empresa **/
		public long Id_companyia
		{
			get{ return _Id_companyia; }
		}

		public Cocina_ingrediente_data()
		{
		}

		/// <summary>
		/// Copies all thirteen fields from o; a null o throws on the first read.
		/// </summary>
		public Cocina_ingrediente_data(Cocina_ingrediente_data o)
		{
			_Id = o.Id;
			_Nombre = o.Nombre;
			_Imagen = o.Imagen;
			_Id_familia = o.Id_familia;
			_Peso = o.Peso;
			_Calidad = o.Calidad;
			_Precio = o.Precio;
			_Nivel_minimo = o.Nivel_minimo;
			_Max_stock = o.Max_stock;
			_Refresco_stock = o.Refresco_stock;
			_Tiempo_entrega = o.Tiempo_entrega;
			_Cantidad_por_slot = o.Cantidad_por_slot;
			_Id_companyia = o.Id_companyia;
		}

		/// <summary>
		/// Save and Delete reach the table only through the shared DAOExcel.Cocina_ingrediente_data
		/// member, so a row can store or remove itself without holding a reference to a table.
		/// </summary>
		public void Save()
		{
			DAOExcel.Cocina_ingrediente_data.save(this);
		}

		public void Delete()
		{
			DAOExcel.Cocina_ingrediente_data.Delete(this);
		}

		/// <summary>
		/// traductor[k] holds the column of field k, in the order Id, Nombre, Imagen, Id_familia,
		/// Peso, Calidad, Precio, Nivel_minimo, Max_stock, Refresco_stock, Tiempo_entrega,
		/// Cantidad_por_slot, Id_companyia, so it needs at least thirteen slots. A field is set
		/// only when its entry is 0 or more and the line has that many columns; a missing column or
		/// a short line leaves the field at its earlier value. For example, a header of Nombre then
		/// Id gives traductor 1, 0, and the line Sal, 7 sets Id to 7 and Nombre to Sal.
		/// </summary>
		public override void parseData(string tsv, int[] traductor)
		{
			string[] array = tsv.Split('\t');
			int num = 0;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Id = parselong(array[traductor[num]]);
			}
			// num advances after every field, whether or not it was set, which keeps each field
			// tied to its own traductor slot.
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Nombre = parsestring(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Imagen = parsestring(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Id_familia = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Peso = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Calidad = parsefloat(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Precio = parsefloat(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Nivel_minimo = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Max_stock = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Refresco_stock = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Tiempo_entrega = parsefloat(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Cantidad_por_slot = parselong(array[traductor[num]]);
			}
			num++;
			if (traductor[num] >= 0 && array.Length > traductor[num])
			{
				_Id_companyia = parselong(array[traductor[num]]);
			}
			num++;
		}

		/// <summary>
		/// Returns the counter the caller should keep. An Id of 0 takes the current value and the
		/// counter moves one past it. An Id at or above the counter pushes the counter to Id plus
		/// 1, and a lower Id leaves it unchanged. For example, starting at 1: a row with Id 0 gets
		/// Id 1 and the call returns 2; a row with Id 5 then returns 6; a row with Id 3 after that
		/// also returns 6.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0L)
			{
				// Post-increment: _Id takes the old value of au, and only the local au grows.
				_Id = au++;
			}
			else if (_Id >= au)
			{
				au = _Id + 1;
			}
			return au;
		}

		/// <summary>
		/// Every slot is first set to -1, so parseData skips any slot beyond the thirteen named
		/// ones and any field whose name is absent from the header. A name must match a header cell
		/// exactly, and if a name appears twice it maps to its first column.
		/// </summary>
		public override void fillTraductor(string campos, int[] traductor)
		{
			string[] array = campos.Split('\t');
			List<string> list = new List<string>(array);
			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}
			int num = 0;
			traductor[num] = list.IndexOf("Id");
			num++;
			traductor[num] = list.IndexOf("Nombre");
			num++;
			traductor[num] = list.IndexOf("Imagen");
			num++;
			traductor[num] = list.IndexOf("Id_familia");
			num++;
			traductor[num] = list.IndexOf("Peso");
			num++;
			traductor[num] = list.IndexOf("Calidad");
			num++;
			traductor[num] = list.IndexOf("Precio");
			num++;
			traductor[num] = list.IndexOf("Nivel_minimo");
			num++;
			traductor[num] = list.IndexOf("Max_stock");
			num++;
			traductor[num] = list.IndexOf("Refresco_stock");
			num++;
			traductor[num] = list.IndexOf("Tiempo_entrega");
			num++;
			traductor[num] = list.IndexOf("Cantidad_por_slot");
			num++;
			traductor[num] = list.IndexOf("Id_companyia");
			num++;
		}

		/// <summary>
		/// Writes the fields in the same order as getColumnNames, each followed by a tab, so the
		/// line ends with a trailing tab. Splitting that line gives an empty last element, which
		/// parseData never reads because no traductor entry points at it.
		/// </summary>
		public override string formatData()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(_Id);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Nombre);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Imagen);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Id_familia);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Peso);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Calidad);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Precio);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Nivel_minimo);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Max_stock);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Refresco_stock);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Tiempo_entrega);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Cantidad_por_slot);
			stringBuilder.Append('\t');
			stringBuilder.Append(_Id_companyia);
			stringBuilder.Append('\t');
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Header line that matches formatData column for column; passing it to fillTraductor
		/// yields the map 0 to 12 in order.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Id");
			stringBuilder.Append('\t');
			stringBuilder.Append("Nombre");
			stringBuilder.Append('\t');
			stringBuilder.Append("Imagen");
			stringBuilder.Append('\t');
			stringBuilder.Append("Id_familia");
			stringBuilder.Append('\t');
			stringBuilder.Append("Peso");
			stringBuilder.Append('\t');
			stringBuilder.Append("Calidad");
			stringBuilder.Append('\t');
			stringBuilder.Append("Precio");
			stringBuilder.Append('\t');
			stringBuilder.Append("Nivel_minimo");
			stringBuilder.Append('\t');
			stringBuilder.Append("Max_stock");
			stringBuilder.Append('\t');
			stringBuilder.Append("Refresco_stock");
			stringBuilder.Append('\t');
			stringBuilder.Append("Tiempo_entrega");
			stringBuilder.Append('\t');
			stringBuilder.Append("Cantidad_por_slot");
			stringBuilder.Append('\t');
			stringBuilder.Append("Id_companyia");
			stringBuilder.Append('\t');
			return stringBuilder.ToString();
		}
	}
	/// <summary>
	/// Table of ingredient rows keyed by Id. Every write goes through save or Delete, which also
	/// drop the listaDatos cache so that the next fill rebuilds it.
	/// </summary>
	public class Cocina_ingrediente_dataDAO
	{
		/// <summary>
		/// Saving a row whose Id is already present replaces the stored row.
		/// </summary>
		public Dictionary<long, Cocina_ingrediente_data> datos;

		/// <summary>
		/// Cached copy of datos.Values; null means it must be rebuilt.
		/// </summary>
		public List<Cocina_ingrediente_data> listaDatos;

		/** no se puede modificar la tabla **/
		public const bool isReadOnly = true;

		/// <summary>
		/// Next Id. Each save passes it through the row's autoincrement, so after rows with Ids 1
		/// to 40 are loaded, a new row with Id 0 gets 41. clear does not reset it.
		/// </summary>
		private long au = 1;

		public Cocina_ingrediente_dataDAO()
		{
			datos = new Dictionary<long, Cocina_ingrediente_data>();
		}

		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is a no-op; otherwise rows are saved in order.
		/// </summary>
		public void load(List<Cocina_ingrediente_data> tabla)
		{
			if (tabla == null)
			{
				return;
			}
			foreach (Cocina_ingrediente_data item in tabla)
			{
				save(item);
			}
		}

		private void autoincrement(Cocina_ingrediente_data o)
		{
			au = o.autoincrement(au);
		}

		/// <summary>
		/// autoincrement must run first: without it, a new row with Id 0 would be stored under key
		/// 0, and the next new row would replace it.
		/// </summary>
		public void save(Cocina_ingrediente_data o)
		{
			autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Matches by Id only; returns false and keeps the cache when nothing is stored under that
		/// Id.
		/// </summary>
		public bool Delete(Cocina_ingrediente_data o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null when the key is absent.
		/// </summary>
		public Cocina_ingrediente_data getByid(long _pk)
		{
			datos.TryGetValue(_pk, out Cocina_ingrediente_data value);
			return value;
		}

		/// <summary>
		/// Returns the cached object itself, so changes a caller makes to it persist until the next
		/// write resets the cache.
		/// </summary>
		public List<Cocina_ingrediente_data> fill()
		{
			if (listaDatos == null)
			{
				listaDatos = new List<Cocina_ingrediente_data>(datos.Values);
			}
			return listaDatos;
		}

		/// <summary>
		/// A null predicate returns every Id, in dictionary order.
		/// </summary>
		public List<long> GetIdsList(Predicate<Cocina_ingrediente_data> pred)
		{
			List<long> list = new List<long>();
			fill();
			List<Cocina_ingrediente_data> list2 = null;
			if (pred == null)
			{
				list2 = listaDatos;
			}
			else
			{
				list2 = listaDatos.FindAll(pred);
			}
			foreach (Cocina_ingrediente_data item in list2)
			{
				list.Add(item.Id);
			}
			return list;
		}

		/// <summary>
		/// The result is always a new list, so Sort and Shuffle never reorder the cache. The limit
		/// 1 path requires no comparer and no shuffle, because only then is the first Find match
		/// the same row a full FindAll would keep. When isShuffle is true, comp is ignored.
		/// </summary>
		public List<Cocina_ingrediente_data> FillData(Predicate<Cocina_ingrediente_data> pred, Comparison<Cocina_ingrediente_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			if (pred != null)
			{
				fill();
				if (limit == 1 && !isShuffle && comp == null)
				{
					Cocina_ingrediente_data item = listaDatos.Find(pred);
					if (item != null)
					{
						list.Add(item);
					}
				}
				else
				{
					list.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
			{
				list.AddRange(fill());
			}
			if (isShuffle)
			{
				list.Shuffle();
			}
			else if (comp != null)
			{
				list.Sort(comp);
			}
			// Trimming applies for limits of 1 or more. For example, limit 5 on 12 rows keeps the
			// first 5.
			if (limit >= 1 && limit < list.Count)
			{
				list.RemoveRange(limit, list.Count - limit);
			}
			return list;
		}

		/// <summary>
		/// A null function changes nothing, and a null predicate passes every row to it; rows are
		/// edited in place.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_data> pred)
		{
			fill();
			List<Cocina_ingrediente_data> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null)
			{
				foreach (Cocina_ingrediente_data item in list)
				{
					_updateFunc(item);
				}
			}
		}

		/// <summary>
		/// The loop runs over a list captured before any deletion. This class's Delete removes rows
		/// from datos and only reassigns listaDatos, so the captured list itself is not changed
		/// during the loop.
		/// </summary>
		public void DeleteData(Predicate<Cocina_ingrediente_data> pred)
		{
			fill();
			List<Cocina_ingrediente_data> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			foreach (Cocina_ingrediente_data item in list)
			{
				item.Delete();
			}
		}

		/// <summary>
		/// Returns the first row with an equal Nombre in dictionary order, or null; strings compare
		/// by value. Each getBy method below scans the whole dictionary in the same way.
		/// </summary>
		public Cocina_ingrediente_data getByNombre(string _Nombre)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Nombre == _Nombre)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByImagen(string _Imagen)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Imagen == _Imagen)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getById_familia(long _Id_familia)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Id_familia == _Id_familia)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByPeso(long _Peso)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Peso == _Peso)
				{
					return dato.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Float fields are compared with exact equality, so a value matches only an identical
		/// float.
		/// </summary>
		public Cocina_ingrediente_data getByCalidad(float _Calidad)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Calidad == _Calidad)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByPrecio(float _Precio)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Precio == _Precio)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByNivel_minimo(long _Nivel_minimo)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Nivel_minimo == _Nivel_minimo)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByMax_stock(long _Max_stock)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Max_stock == _Max_stock)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByRefresco_stock(long _Refresco_stock)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Refresco_stock == _Refresco_stock)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByTiempo_entrega(float _Tiempo_entrega)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Tiempo_entrega == _Tiempo_entrega)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getByCantidad_por_slot(long _Cantidad_por_slot)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Cantidad_por_slot == _Cantidad_por_slot)
				{
					return dato.Value;
				}
			}
			return null;
		}

		public Cocina_ingrediente_data getById_companyia(long _Id_companyia)
		{
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Id_companyia == _Id_companyia)
				{
					return dato.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Each fillBy method returns a new list of all matching rows, which is empty when none
		/// match.
		/// </summary>
		public List<Cocina_ingrediente_data> fillByNombre(string _Nombre)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Nombre == _Nombre)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByImagen(string _Imagen)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Imagen == _Imagen)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillById_familia(long _Id_familia)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Id_familia == _Id_familia)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByPeso(long _Peso)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Peso == _Peso)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		/// <summary>
		/// Uses the same exact float comparison as getByCalidad.
		/// </summary>
		public List<Cocina_ingrediente_data> fillByCalidad(float _Calidad)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Calidad == _Calidad)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByPrecio(float _Precio)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Precio == _Precio)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByNivel_minimo(long _Nivel_minimo)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Nivel_minimo == _Nivel_minimo)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByMax_stock(long _Max_stock)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Max_stock == _Max_stock)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByRefresco_stock(long _Refresco_stock)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Refresco_stock == _Refresco_stock)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByTiempo_entrega(float _Tiempo_entrega)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Tiempo_entrega == _Tiempo_entrega)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillByCantidad_por_slot(long _Cantidad_por_slot)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Cantidad_por_slot == _Cantidad_por_slot)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Cocina_ingrediente_data> fillById_companyia(long _Id_companyia)
		{
			List<Cocina_ingrediente_data> list = new List<Cocina_ingrediente_data>();
			foreach (KeyValuePair<long, Cocina_ingrediente_data> dato in datos)
			{
				if (dato.Value.Id_companyia == _Id_companyia)
				{
					list.Add(dato.Value);
				}
			}
			return list;
		}

		/** permite bloquear las updates **/
		public static bool blocked = false;

		public delegate void UpdateFunction(Cocina_ingrediente_data obj);
	}
	/// <summary>
	/// List that refills itself from the shared DAOExcel.Cocina_ingrediente_data table, clearing
	/// its old contents first.
	/// </summary>
	public class Cocina_ingrediente_datas : List<Cocina_ingrediente_data>
	{
		public Cocina_ingrediente_datas()
		{
		}

		/// <summary>
		/// initsize sets capacity only; the list starts empty.
		/// </summary>
		public Cocina_ingrediente_datas(int initsize)
			: base(initsize)
		{
		}

		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Cocina_ingrediente_data.fill());
		}

		/// <summary>
		/// All arguments are passed through, so limit, comparer and shuffle behave as in the
		/// table's FillData.
		/// </summary>
		public void FillData(Predicate<Cocina_ingrediente_data> pred, Comparison<Cocina_ingrediente_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange(DAOExcel.Cocina_ingrediente_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
