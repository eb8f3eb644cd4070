using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Estatus del pago a proveedor
	/// </summary>
	public enum StatusPagoProveedor
	{
		TODOS = 0,
		NO_PAGADO = 1,
		/// <summary>
		/// This member has no explicit value and takes 2 from its position, so inserting a member
		/// before it would shift it.
		/// </summary>
		ESPERA_AUTORIZACION,
		AUTORIZADO = 3,
		PAGADO = 4,
		CANCELADO = 5
	}

	/// <summary>
	/// Ayudador de la enumeración StatusPagoProveedor.
	/// </summary>
	public class StatusPagoProveedorHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusPagoProveedor
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(StatusPagoProveedor value)
		{
			switch (value)
			{
				case StatusPagoProveedor.NO_PAGADO:
					return "N";
				case StatusPagoProveedor.ESPERA_AUTORIZACION:
					return "E";
				case StatusPagoProveedor.AUTORIZADO:
					return "A";
				case StatusPagoProveedor.PAGADO:
					return "P";
				case StatusPagoProveedor.CANCELADO:
					return "C";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusPagoProveedor de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static StatusPagoProveedor FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				// Matching ignores case, so "e" also gives ESPERA_AUTORIZACION.
				switch (value.ToUpper())
				{
					case "N":
						return StatusPagoProveedor.NO_PAGADO;
					case "E":
						return StatusPagoProveedor.ESPERA_AUTORIZACION;
					case "A":
						return StatusPagoProveedor.AUTORIZADO;
					case "P":
						return StatusPagoProveedor.PAGADO;
					case "C":
						return StatusPagoProveedor.CANCELADO;
				}
			}

			return StatusPagoProveedor.NO_PAGADO;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración StatusPagoProveedor de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static StatusPagoProveedor FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and yields NO_PAGADO.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección StatusPagoProveedor del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static StatusPagoProveedor FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
