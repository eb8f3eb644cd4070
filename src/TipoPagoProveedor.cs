using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Tipo de pago a proveedor.
	/// </summary>
	public enum TipoPagoProveedor
	{
		TODOS = 0,
		COMPRA = 1,
		/// <summary>
		/// FLETE and the members after it take implicit values 2 to 8 in order, so reordering them
		/// changes their numbers.
		/// </summary>
		FLETE,
		ENGANCHE,
		PRIMER_PAGO,
		COMISION,
		COBRANZA,
		CARGO_ADICIONAL,
		ANTICIPO
	}

	/// <summary>
	/// Ayudador de la enumeración TipoPagoProveedor.
	/// </summary>
	public class TipoPagoProveedorHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoPagoProveedor
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(TipoPagoProveedor value)
		{
			switch (value)
			{
				case TipoPagoProveedor.COMPRA:
					return "C";
				case TipoPagoProveedor.FLETE:
					return "F";
				case TipoPagoProveedor.ENGANCHE:
					return "E";
				case TipoPagoProveedor.PRIMER_PAGO:
					return "P";
				case TipoPagoProveedor.COMISION:
					// The two-letter codes share first letters with the one-letter codes, so the
					// whole string must match exactly.
					return "CI";
				case TipoPagoProveedor.COBRANZA:
					return "CO";
				case TipoPagoProveedor.CARGO_ADICIONAL:
					return "CA";
				case TipoPagoProveedor.ANTICIPO:
					return "AN";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoPagoProveedor de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static TipoPagoProveedor FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				// Unlike the other helpers, this match is case-sensitive: "ci" is not recognized
				// and gives COMPRA.
				switch (value)
				{
					case "C":
						return TipoPagoProveedor.COMPRA;
					case "F":
						return TipoPagoProveedor.FLETE;
					case "E":
						return TipoPagoProveedor.ENGANCHE;
					case "P":
						return TipoPagoProveedor.PRIMER_PAGO;
					case "CI":
						return TipoPagoProveedor.COMISION;
					case "CO":
						return TipoPagoProveedor.COBRANZA;
					case "CA":
						return TipoPagoProveedor.CARGO_ADICIONAL;
					case "AN":
						return TipoPagoProveedor.ANTICIPO;
				}
			}

			return TipoPagoProveedor.COMPRA;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoPagoProveedor de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static TipoPagoProveedor FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and gives COMPRA.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección TipoPagoProveedor del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static TipoPagoProveedor FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "C")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
