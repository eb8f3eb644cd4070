// Replaces the Zeion.Entities framework, which can't be had: the contract of every list class.
using System.Data;

namespace Zeion.Entities
{
	/// <summary>
	/// Listado de entidades que se llena a partir de un data reader.
	/// </summary>
	public interface IEntityList
	{
		/// <summary>
		/// Obtiene todas las entidades a partir del data reader especificado.
		/// </summary>
		void Extract(IDataReader reader);
	}
}
