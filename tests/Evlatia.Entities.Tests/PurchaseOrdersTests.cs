/*
 * Loads one two-row purchase-order result into three list classes, each from its own reader. The
 * codes mix forms: CveTipoEntrega holds a whole name in its first row, while CveStatus holds the
 * code F in one row and a whole lower-case name in the other.
 */
using System;
using System.Data;
using Xunit;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class PurchaseOrdersTests
	{
		[Fact]
		public void LoadsOrdersAndTheirLinesWithCodesOrWholeNames()
		{
			// The query returns no NombreProveedor column.
			DataTable table = Table("Id IdProveedor IdArticulo Cantidad Surtidos Fecha Descripcion Factura PctImpuesto Importe CveTipoEntrega CveStatus",
				Row(1u, 9u, 11u, 5u, 3u, new DateTime(2026, 4, 1), "Tornillos", "F-100", 16.00m, 100.00m, "PROGRAMADA", "F"),
				Row(2u, 9u, 12u, 1u, 0u, new DateTime(2026, 4, 2), Null, Null, 16.00m, 50.00m, Null, "cancelada"));

			OrdenesCompra ordenes = new OrdenesCompra(table.CreateDataReader());
			Assert.Equal(2, ordenes.Count);
			Assert.Equal(1u, ordenes[0].Id);
			Assert.Equal(9u, ordenes[0].IdProveedor);
			Assert.Equal("Tornillos", ordenes[0].Descripcion);
			// PorcentajeImpuesto is expected to carry the PctImpuesto column's 16.00.
			Assert.Equal(16.00m, ordenes[0].PorcentajeImpuesto);
			Assert.Equal(TipoOrdenCompra.PROGRAMADA, ordenes[0].Tipo);
			Assert.Equal(StatusOrdenCompra.FINALIZADA, ordenes[0].Status);
			// A NULL CveTipoEntrega gives INMEDIATA. The status cancelada gives CANCELADA, so the
			// name is matched regardless of case.
			Assert.Equal(TipoOrdenCompra.INMEDIATA, ordenes[1].Tipo);
			Assert.Equal(StatusOrdenCompra.CANCELADA, ordenes[1].Status);

			OrdenesCompraDOS ordenesDos = new OrdenesCompraDOS(table.CreateDataReader());
			Assert.Equal("F-100", ordenesDos[0].Factura);
			Assert.Equal(new DateTime(2026, 4, 1), ordenesDos[0].Fecha);
			Assert.Equal(TipoOrdenCompra.PROGRAMADA, ordenesDos[0].Tipo);
			// A NULL Descripcion and the absent NombreProveedor column both give empty strings.
			Assert.Equal("", ordenesDos[1].Descripcion);
			Assert.Equal("", ordenesDos[1].NombreProveedor);
			Assert.Equal(StatusOrdenCompra.CANCELADA, ordenesDos[1].Status);

			DetallesOrdenCompra detalles = new DetallesOrdenCompra(table.CreateDataReader());
			Assert.Equal(11u, detalles[0].IdArticulo);
			Assert.Equal(5u, detalles[0].Cantidad);
			Assert.Equal(3u, detalles[0].Surtidos);
			Assert.Equal(StatusOrdenCompra.FINALIZADA, detalles[0].Status);
			// The result has no Unitario column, so the detail's unit price is 0.
			Assert.Equal(0m, detalles[1].Unitario);
		}
	}
}
