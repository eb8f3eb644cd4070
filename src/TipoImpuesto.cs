using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Tipo del impuesto del comprobante
	/// </summary>
	public enum TipoImpuesto
	{
		TODOS = 0,
		RETENIDOS = 1,
		TRASLADADOS = 2
	}

	/// <summary>
	/// Ayudador de la enumeración TipoImpuesto.
	/// </summary>
	public class TipoImpuestoHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoImpuesto
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(TipoImpuesto value)
		{
			switch (value)
			{
				case TipoImpuesto.RETENIDOS:
					return "R";
				case TipoImpuesto.TRASLADADOS:
					return "T";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoImpuesto de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static TipoImpuesto FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				// Matching ignores case; any code other than R or T gives TRASLADADOS.
				switch (value.ToUpper())
				{
					case "R":
						return TipoImpuesto.RETENIDOS;
					case "T":
						return TipoImpuesto.TRASLADADOS;
					default:
						return TipoImpuesto.TRASLADADOS;
				}
			}

			return TipoImpuesto.TRASLADADOS;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoImpuesto de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static TipoImpuesto FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and gives TRASLADADOS.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección TipoImpuesto del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static TipoImpuesto FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "T")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
