// A plain stand-in for the Zeion.Entities framework's Direcciones, which can't be had: Proveedor
// only holds one, and nothing in the project fills or reads it.
namespace Zeion.Entities
{
	/// <summary>
	/// Direcciones de una entidad.
	/// </summary>
	public class Direcciones
	{
	}
}
