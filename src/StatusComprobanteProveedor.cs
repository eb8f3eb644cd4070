using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum StatusComprobanteProveedor
	{
		TODOS = 0,
		PENDIENTE = 1,
		ASIGNADO = 2,
		CANCELADO = 3
	}
}
