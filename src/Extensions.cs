namespace DAO
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Extensiones de las listas que usan las mesas DAO.
	/// </summary>
	public static class Extensions
	{
		static readonly Random rng = new Random();

		/// <summary>
		/// Mezcla la lista en el sitio (Fisher-Yates): todos los órdenes son igual de probables.
		/// </summary>
		public static void Shuffle<T>(this IList<T> list)
		{
			for (int n = list.Count - 1; n > 0; n--)
			{
				int k = rng.Next(n + 1);
				T value = list[k];
				list[k] = list[n];
				list[n] = value;
			}
		}
	}
}
