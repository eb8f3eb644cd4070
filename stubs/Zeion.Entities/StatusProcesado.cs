// Replaces the Zeion.Entities framework, which can't be had: the processing status of a purchase
// and its codes.
using System.Data;

namespace Zeion.Entities
{
	/// <summary>
	/// Estatus de procesamiento.
	/// </summary>
	public enum StatusProcesado
	{
		NUEVO,
		PROCESADO
	}

	/// <summary>
	/// Ayudador de la enumeración StatusProcesado.
	/// </summary>
	public class StatusProcesadoHelper
	{
		/// <summary>
		/// "P" es PROCESADO; "N" o cualquier otra clave es NUEVO.
		/// </summary>
		public static StatusProcesado FromString(string value)
		{
			return value == "P" ? StatusProcesado.PROCESADO : StatusProcesado.NUEVO;
		}

		public static StatusProcesado FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
		{
			return FromString(Entity.GetString(reader, name, defaultValue));
		}
	}
}
