using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Tipo del comprobante de proveedor
	/// </summary>
	public enum TipoComprobanteProveedor
	{
		TODOS = 0,
		INGRESO = 1,
		EGRESO = 2,
		PAGO = 3
	}

	/// <summary>
	/// Ayudador de la enumeración TipoComprobanteProveedor.
	/// </summary>
	public class TipoComprobanteProveedorHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoComprobanteProveedor
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(TipoComprobanteProveedor value)
		{
			switch (value)
			{
				case TipoComprobanteProveedor.INGRESO:
					return "I";
				case TipoComprobanteProveedor.PAGO:
					return "P";
				case TipoComprobanteProveedor.EGRESO:
					return "E";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoComprobanteProveedor de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static TipoComprobanteProveedor FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				// Matching ignores case; any code other than I, P or E gives INGRESO.
				switch (value.ToUpper())
				{
					case "I":
						return TipoComprobanteProveedor.INGRESO;
					case "P":
						return TipoComprobanteProveedor.PAGO;
					case "E":
						return TipoComprobanteProveedor.EGRESO;
					default:
						return TipoComprobanteProveedor.INGRESO;
				}
			}

			return TipoComprobanteProveedor.INGRESO;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoComprobanteProveedor de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static TipoComprobanteProveedor FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and gives INGRESO.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección TipoComprobanteProveedor del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static TipoComprobanteProveedor FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "I")
		{
			// The column is read as "CveTipo" with the default code "I".
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
