using System;
using System.Data;
using System.Text;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum TipoOrdenCompra
	{
		TODOS = 0,
		INMEDIATA = 1,
		PROGRAMADA = 2
	}

	public class TipoOrdenCompraHelper
	{
		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoOrdenCompra
		/// como una cadena para ser persistido en base de datos.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static String ToString(TipoOrdenCompra value)
		{
			switch (value)
			{
				case TipoOrdenCompra.INMEDIATA:
					return "I";
				case TipoOrdenCompra.PROGRAMADA:
					return "P";
			}

			return "0";
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoOrdenCompra de acuerdo
		/// a la cadena pasada como parámetro.
		/// </summary>
		/// <param name="value">Valor de la cadena a convertir.</param>
		/// <returns></returns>
		public static TipoOrdenCompra FromString(String value)
		{
			if (!String.IsNullOrEmpty(value))
			{
				value = value.ToUpper();

				if (Enum.IsDefined(typeof(TipoOrdenCompra), value))
					return (TipoOrdenCompra)Enum.Parse(typeof(TipoOrdenCompra), value);

				switch (value)
				{
					case "I":
						return TipoOrdenCompra.INMEDIATA;
					case "P":
						return TipoOrdenCompra.PROGRAMADA;
				}
			}

			return TipoOrdenCompra.INMEDIATA;
		}

		/// <summary>
		/// Método que permite extraer el valor de la enumeración TipoOrdenCompra de acuerdo
		/// a la cadena pasada en el objeto.
		/// </summary>
		/// <param name="value">Valor a convertir.</param>
		/// <returns></returns>
		public static TipoOrdenCompra FromString(Object value)
		{
			// A value that is not a string, such as DBNull, becomes null and gives INMEDIATA.
			return FromString(value as String);
		}

		/// <summary>
		/// Método que permite extraer el valor de la colección TipoOrdenCompra del data
		/// reader especificado.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se importará el valor de la colección</param>
		/// <returns></returns>
		public static TipoOrdenCompra FromReader(IDataReader reader, string name = "CveTipoEntrega", string defaultValue = "I")
		{
			// This value is read from the "CveTipoEntrega" column, not "CveTipo".
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
