/*
 * Loads one two-row payments result into five list classes, each from its own reader. The first
 * row carries codes and a scheduled date, and the second leaves them NULL, so each class's
 * fallback shows. Three of the classes read the same CveStatus column into different status
 * enumerations.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class PaymentsTests
	{
		[Fact]
		public void LoadsPaymentsChequesOrdersAndPriorities()
		{
			// The query returns no Observaciones, Cuenta nor IdMetodoPago column.
			DataTable table = Table("Id IdPago IdProveedor IdBanco Fecha FechaProgramada Folio Importe Spei CveTipo CveStatus Estatusautorizado nombre prioridad",
				Row(1u, 10u, 9u, 2u, new DateTime(2026, 6, 1), new DateTime(2026, 6, 5), "CH-1", 500.00m, true, "CI", "C", "SI", "Aceros del Norte", 1u),
				Row(2u, 11u, 9u, 2u, new DateTime(2026, 6, 2), Null, Null, 200.00m, Null, Null, Null, Null, Null, 2u));

			PagosProveedor pagos = new PagosProveedor(table.CreateDataReader());
			Assert.Equal(2, pagos.Count);
			Assert.Equal(1u, pagos[0].Id);
			Assert.Equal(9u, pagos[0].IdProveedor);
			Assert.Equal(500.00m, pagos[0].Importe);
			Assert.Equal(new DateTime(2026, 6, 5), pagos[0].FechaProgramada);
			// CI gives COMISION and C gives CANCELADO. NULL codes give COMPRA and NO_PAGADO, and a
			// NULL FechaProgramada gives DateTime.MinValue.
			Assert.Equal(TipoPagoProveedor.COMISION, pagos[0].Tipo);
			Assert.Equal(StatusPagoProveedor.CANCELADO, pagos[0].Status);
			Assert.Equal(DateTime.MinValue, pagos[1].FechaProgramada);
			Assert.Equal(TipoPagoProveedor.COMPRA, pagos[1].Tipo);
			Assert.Equal(StatusPagoProveedor.NO_PAGADO, pagos[1].Status);

			ChequesProveedor cheques = new ChequesProveedor(table.CreateDataReader());
			Assert.Equal(10u, cheques[0].IdPago);
			Assert.Equal("CH-1", cheques[0].Folio);
			Assert.True(cheques[0].Spei);
			// Here CveStatus C gives Status.SinDefinir and NULL gives ACTIVO, as Entidad.GetStatus
			// does with an ACTIVO default. A NULL Spei reads as false.
			Assert.Equal(Status.SinDefinir, cheques[0].Status);
			Assert.False(cheques[1].Spei);
			Assert.Equal("", cheques[1].Cuenta);
			Assert.Equal(Status.ACTIVO, cheques[1].Status);

			ChequeProveedorPresentt presentar = new ChequeProveedorPresentt(table.CreateDataReader());
			Assert.Equal(new DateTime(2026, 6, 1), presentar[0].Fecha);
			Assert.Equal("SI", presentar[0].Estatusautorizado);
			Assert.Equal("", presentar[1].Folio);

			OrdenesPagoProveedor ordenes = new OrdenesPagoProveedor(table.CreateDataReader());
			Assert.Equal(2u, ordenes[0].IdBanco);
			// The same C becomes CANCELADA for an order, and NULL becomes NO_PROCESADA.
			Assert.Equal(StatusOrdenPagoProveedor.CANCELADA, ordenes[0].Status);
			Assert.Equal(StatusOrdenPagoProveedor.NO_PROCESADA, ordenes[1].Status);

			PagosPrioridad prioridades = new PagosPrioridad(table.CreateDataReader());
			Assert.Equal("Aceros del Norte", prioridades[0].nombre);
			// prioridad is a non-null unsigned column in both rows, so its values 1 and 2 come
			// through as they are.
			Assert.Equal(1u, prioridades[0].prioridad);
			Assert.Equal("", prioridades[1].nombre);
			Assert.Equal(2u, prioridades[1].prioridad);
		}
	}
}
