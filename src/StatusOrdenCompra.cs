using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum StatusOrdenCompra
	{
		TODOS = 0,
		PENDIENTE = 1,
		FINALIZADA = 2,
		CANCELADA = 3
	}
}
