using Zeion.Entities;

namespace Evlatia.Entities
{
	public enum SolicitudNCOrigen
	{
		TODOS = 0,
		COMPRAS = 1,
		SERVICIOS = 2,
		OTROS = 3
	}
}
