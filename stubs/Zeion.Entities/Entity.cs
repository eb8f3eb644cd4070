// Replaces the Zeion.Entities framework, which can't be had: the readers of a column of the
// current row.
using System;
using System.Data;
using System.Globalization;

namespace Zeion.Entities
{
	/// <summary>
	/// Lectores de los valores de una columna de la fila actual de un data reader. Una columna
	/// que el resultado no tiene, o un valor nulo, dan el valor por omisión.
	/// </summary>
	public abstract class Entity
	{
		/// <summary>
		/// Obtiene el valor de la columna, buscada sin distinguir mayúsculas; null cuando no
		/// existe o es DBNull.
		/// </summary>
		private static object GetValue(IDataReader reader, string name)
		{
			for (int i = 0; i < reader.FieldCount; i++)
			{
				if (String.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
					return reader.IsDBNull(i) ? null : reader.GetValue(i);
			}

			return null;
		}

		public static string GetString(IDataReader reader, string name, string defaultValue = null)
		{
			object value = GetValue(reader, name);
			return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static uint GetUInt(IDataReader reader, string name, uint defaultValue = 0)
		{
			object value = GetValue(reader, name);
			return value == null ? defaultValue : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
		}

		public static int GetInt(IDataReader reader, string name, int defaultValue = 0)
		{
			object value = GetValue(reader, name);
			return value == null ? defaultValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static decimal GetDecimal(IDataReader reader, string name, decimal defaultValue = 0)
		{
			object value = GetValue(reader, name);
			return value == null ? defaultValue : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Sin valor da DateTime.MinValue.
		/// </summary>
		public static DateTime GetDateTime(IDataReader reader, string name)
		{
			object value = GetValue(reader, name);
			return value == null ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
		}

		public static bool GetBoolean(IDataReader reader, string name, bool defaultValue = false)
		{
			object value = GetValue(reader, name);
			return value == null ? defaultValue : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}
	}
}
