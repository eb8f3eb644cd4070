/*
 * Maps StatusComprobanteProveedor to and from the codes P, A and C. FromReader reads the column
 * through Entity.GetString with default P, FromString(object) passes on a string or null, and
 * FromString(string) decodes it.
 */
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum StatusComprobanteProveedor
	{
		TODOS = 0,
		PENDIENTE = 1,
		ASIGNADO = 2,
		CANCELADO = 3
	}

	#region StatusComprobanteProveedorHelper
	/// <summary>
	/// Asistente para obtener estados de comprasProveedor
	/// </summary>
	public class StatusComprobanteProveedorHelper
	{
		public static string ToString(StatusComprobanteProveedor value)
		{
			switch (value)
			{
				case StatusComprobanteProveedor.PENDIENTE: return "P";
				case StatusComprobanteProveedor.ASIGNADO: return "A";
				case StatusComprobanteProveedor.CANCELADO: return "C";
				default: return "P";
			}
		}

		/// <summary>
		/// Case is ignored, so "a" gives ASIGNADO; null, empty or unknown text such as "X" gives
		/// PENDIENTE.
		/// </summary>
		public static StatusComprobanteProveedor FromString(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				switch (value.ToUpper())
				{
					case "P": return StatusComprobanteProveedor.PENDIENTE;
					case "A": return StatusComprobanteProveedor.ASIGNADO;
					case "C": return StatusComprobanteProveedor.CANCELADO;
					default: return StatusComprobanteProveedor.PENDIENTE;
				}
			}
			return StatusComprobanteProveedor.PENDIENTE;
		}

		public static StatusComprobanteProveedor FromString(object value)
		{
			// A non-string object becomes null here and so maps to PENDIENTE.
			return FromString(value as string);
		}

		public static StatusComprobanteProveedor FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "P")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
	#endregion
}
