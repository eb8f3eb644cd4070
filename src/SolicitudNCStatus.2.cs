using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum SolicitudNCStatus
	{
		TODOS = 0,
		PENDIENTE = 1,
		APLICADO = 2,
		CANCELADO = 3
	}
}
