// Replaces the Zeion.Entities framework, which can't be had: the base of the audited entities;
// nothing in the project reads an audit member, so it has none.
namespace Zeion.Entities
{
	/// <summary>
	/// Entidad auditada.
	/// </summary>
	public abstract class Auditoria : Entidad
	{
	}
}
