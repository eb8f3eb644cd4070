/*
 * Maps StatusOrdenCompra to and from the codes P, F and C, and also from member names; FromReader
 * reads the column through Entity.GetString with default P and hands it to FromString.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum StatusOrdenCompra
	{
		TODOS = 0,
		PENDIENTE = 1,
		FINALIZADA = 2,
		CANCELADA = 3
	}

	#region StatusOrdenCompraHelper
	/// <summary>
	/// Asistente para obtener estados de la orden de compra
	/// </summary>
	public class StatusOrdenCompraHelper
	{
		public static string ToString(StatusOrdenCompra value)
		{
			switch (value)
			{
				case StatusOrdenCompra.PENDIENTE: return "P";
				case StatusOrdenCompra.FINALIZADA: return "F";
				case StatusOrdenCompra.CANCELADA: return "C";
				default: return "0";
			}
		}

		public static StatusOrdenCompra FromString(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				value = value.ToUpper();
				if (Enum.IsDefined(typeof(StatusOrdenCompra), value))
					return (StatusOrdenCompra)Enum.Parse(typeof(StatusOrdenCompra), value);
				switch (value)
				{
					case "P": return StatusOrdenCompra.PENDIENTE;
					case "F": return StatusOrdenCompra.FINALIZADA;
					case "C": return StatusOrdenCompra.CANCELADA;
				}
			}
			return StatusOrdenCompra.PENDIENTE;

		}

		public static StatusOrdenCompra FromString(object value)
		{
			return FromString(value as string);
		}

		public static StatusOrdenCompra FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "P")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
	#endregion
}
