// Replaces the Zeion.Entities framework, which can't be had: the general status and its codes.
using System;
using System.Data;

namespace Zeion.Entities
{
	/// <summary>
	/// Estatus general de una entidad.
	/// </summary>
	public enum Status
	{
		SinDefinir = 0,
		ACTIVO
	}

	/// <summary>
	/// Ayudador de la enumeración Status.
	/// </summary>
	public class StatusHelper
	{
		/// <summary>
		/// "A", en mayúsculas o minúsculas, es ACTIVO; cualquier otra clave es SinDefinir.
		/// </summary>
		public static Status FromString(string value)
		{
			return String.Equals(value, "A", StringComparison.OrdinalIgnoreCase) ? Status.ACTIVO : Status.SinDefinir;
		}

		public static Status FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "A")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
