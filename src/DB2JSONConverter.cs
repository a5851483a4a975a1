namespace DAO
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Collections.Generic;
	using Microsoft.Data.Sqlite;

	/// <summary>
	/// Convierte la partida guardada en la antigua base de datos SQLite al formato de texto de
	/// <see cref="DAOExcel.CDAOList"/> y la carga en las mesas.
	/// </summary>
	public static class DB2JSONConverter
	{
		/// <summary>
		/// Loads every table of the SQLite file at path into the DAO tables. Each table becomes a
		/// "###Name" block with its column names as header and one tab-separated line a row; NULL
		/// becomes empty and numbers use the current culture, as DAOData.parsefloat reads them.
		/// Tables the DAO layer doesn't know are dropped by parse. A missing file converts nothing.
		/// </summary>
		public static void ConvertDB(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				return;
			}
			StringBuilder sb = new StringBuilder();
			SqliteConnectionStringBuilder csb = new SqliteConnectionStringBuilder();
			csb.DataSource = path;
			csb.Mode = SqliteOpenMode.ReadOnly;
			csb.Pooling = false;
			using (SqliteConnection con = new SqliteConnection(csb.ToString()))
			{
				con.Open();
				List<string> tables = new List<string>();
				using (SqliteCommand cmd = con.CreateCommand())
				{
					cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = $type AND name NOT LIKE $internal";
					cmd.Parameters.AddWithValue("$type", "table");
					cmd.Parameters.AddWithValue("$internal", "sqlite_%");
					using (SqliteDataReader r = cmd.ExecuteReader())
					{
						while (r.Read()) tables.Add(r.GetString(0));
					}
				}
				foreach (string table in tables)
				{
					using (SqliteCommand cmd = con.CreateCommand())
					{
						// A table name can't be a parameter; it comes from sqlite_master and is quoted.
						cmd.CommandText = "SELECT * FROM \"" + table.Replace("\"", "\"\"") + "\"";
						using (SqliteDataReader r = cmd.ExecuteReader())
						{
							sb.Append("###").Append(table).Append('\n');
							for (int i = 0; i < r.FieldCount; i++)
							{
								sb.Append(r.GetName(i)).Append(DAOData.fieldSeparator);
							}
							sb.Append('\n');
							while (r.Read())
							{
								for (int i = 0; i < r.FieldCount; i++)
								{
									if (!r.IsDBNull(i))
									{
										sb.Append(Convert.ToString(r.GetValue(i), CultureInfo.CurrentCulture));
									}
									sb.Append(DAOData.fieldSeparator);
								}
								sb.Append('\n');
							}
							sb.Append('\n');
						}
					}
				}
			}
			DAOExcel.loadDinData(sb.ToString());
		}
	}
}
