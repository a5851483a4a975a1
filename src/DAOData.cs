/*
 * Base class for tab-separated records. Subclasses override the column-map, parse and format
 * hooks, which here do nothing or return empty strings, and use the parse helpers, which turn
 * unparsable text into 0.
 */
using DAO;
using UnityEngine;

public class DAOData
{
	public const char fieldSeparator = '\t';
	public DAOData(){}
	public virtual void parseData (string tsv, int[] traductor)
	{

	}
	public virtual string formatData()
	{
		return string.Empty;
	}
	public virtual string getColumnNames ()
	{
		return string.Empty;
	}
	public virtual void fillTraductor(string campos, int[] traductor)
	{

	}
	public long parselong(string data )
	{
		long convertData = 0;
		if (long.TryParse(data, out convertData ))
		{
			return convertData;
		}
		return 0;
	}
	public string parsestring(string data )
	{
		return data;
	}
	public float parsefloat(string data )
	{
		float convertData = 0;
		if (float.TryParse(data, out convertData ))
		{
			return convertData;
		}
		return 0;
	}
}
