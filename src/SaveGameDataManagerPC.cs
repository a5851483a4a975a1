namespace DAO
{
	/// <summary>
	/// Datos de la partida en curso que el programa que aloja la librería establece.
	/// </summary>
	public static class SaveGameDataManagerPC
	{
		/// <summary>
		/// Ruta de la partida actual; el programa que aloja la librería la establece.
		/// </summary>
		public static string currentSaveGamePath;
	}
}
