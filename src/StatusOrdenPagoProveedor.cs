using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Estatus de la orden de pago a proveedor (OP).
	/// </summary>
	public enum StatusOrdenPagoProveedor
	{
		TODOS = 0,
		PENDIENTE = 1,
		NO_PROCESADA = 2,
		PROCESADA = 3,
		CANCELADA = 4
	}

	/// <summary>
	/// Ayudador de la enumeración StatusOrdenPagoProveedor.
	/// </summary>
	public class StatusOrdenPagoProveedorHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusOrdenPagoProveedor
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(StatusOrdenPagoProveedor value)
		{
			switch (value)
			{
				case StatusOrdenPagoProveedor.PENDIENTE:
					return "X";
				case StatusOrdenPagoProveedor.NO_PROCESADA:
					return "N";
				case StatusOrdenPagoProveedor.PROCESADA:
					return "P";
				case StatusOrdenPagoProveedor.CANCELADA:
					return "C";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusOrdenPagoProveedor de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static StatusOrdenPagoProveedor FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				// Matching ignores case, so "x" also gives PENDIENTE.
				switch (value.ToUpper())
				{
					case "X":
						return StatusOrdenPagoProveedor.PENDIENTE;
					case "N":
						return StatusOrdenPagoProveedor.NO_PROCESADA;
					case "P":
						return StatusOrdenPagoProveedor.PROCESADA;
					case "C":
						return StatusOrdenPagoProveedor.CANCELADA;
				}
			}

			return StatusOrdenPagoProveedor.NO_PROCESADA;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusOrdenPagoProveedor de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static StatusOrdenPagoProveedor FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and yields the default.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección StatusOrdenPagoProveedor del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static StatusOrdenPagoProveedor FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
		{
			// The default code "N" matches the fallback in FromString, so a missing column gives
			// NO_PROCESADA.
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
