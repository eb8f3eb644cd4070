/*
 * Loads one two-row result into four invoice list classes, each from its own reader. The second
 * row leaves Serie, CveTipo, CveStatus, Tiporela and XmlUnion NULL. The Folio column holds
 * integers, so the assertions fix both each class's defaults and how it converts Folio.
 */
using System;
using System.Data;
using Xunit;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class InvoicesTests
	{
		[Fact]
		public void LoadsInvoicesTheirSummariesAndRelatedDocuments()
		{
			// The query returns no Moneda column.
			DataTable table = Table("Id IdCompra IdFactura Emisor Serie Folio UUID Fecha Total Saldo SaldoPorAplicar CveTipo CveStatus Tiporela XmlUnion",
				Row(5u, 7u, 4u, "ADN010101AB1", "A", 123, "UUID-1", new DateTime(2026, 5, 1), 116.00m, 16.00m, 10.00m, "E", "A", 1u, "<xml/>"),
				Row(6u, 8u, 4u, "ADN010101AB1", Null, 124, "UUID-2", new DateTime(2026, 5, 2), 58.00m, 58.00m, 0.00m, Null, Null, Null, Null));

			ComprobantesProveedor comprobantes = new ComprobantesProveedor(table.CreateDataReader());
			Assert.Equal(2, comprobantes.Count);
			Assert.Equal(5u, comprobantes[0].Id);
			Assert.Equal(7u, comprobantes[0].IdCompra);
			// Folio 123 is read as the string "123" here, but as the integer 123 by the
			// related-documents class.
			Assert.Equal("123", comprobantes[0].Folio);
			Assert.Equal("UUID-1", comprobantes[0].UUID);
			Assert.Equal(10.00m, comprobantes[0].SaldoPorAplicar);
			// E and A give EGRESO and ASIGNADO. With NULL codes, the second row gives INGRESO and
			// PENDIENTE.
			Assert.Equal(TipoComprobanteProveedor.EGRESO, comprobantes[0].Tipo);
			Assert.Equal(StatusComprobanteProveedor.ASIGNADO, comprobantes[0].Status);
			Assert.Equal("", comprobantes[1].Serie);
			Assert.Equal("", comprobantes[1].Moneda);
			Assert.Equal(TipoComprobanteProveedor.INGRESO, comprobantes[1].Tipo);
			Assert.Equal(StatusComprobanteProveedor.PENDIENTE, comprobantes[1].Status);

			ComprobantesProveedorC comprobantesC = new ComprobantesProveedorC(table.CreateDataReader());
			Assert.Equal(116.00m, comprobantesC[0].Total);
			// Tiporela holds 1 in the first row and NULL in the second, which reads as 0.
			Assert.Equal(1u, comprobantesC[0].Tiporel);
			Assert.Equal(0u, comprobantesC[1].Tiporel);
			Assert.Equal(new DateTime(2026, 5, 2), comprobantesC[1].Fecha);

			ComprobanteProveedorCopySol2 resumenes = new ComprobanteProveedorCopySol2(table.CreateDataReader());
			// Idd is expected to be 5, the Id column's value, not IdFactura's 4.
			Assert.Equal(5u, resumenes[0].Idd);
			Assert.Equal("<xml/>", resumenes[0].XmlUnion);
			Assert.Equal(58.00m, resumenes[1].Saldo);
			Assert.Equal("", resumenes[1].XmlUnion);

			ComprobanteSProveedorrelacionados relacionados = new ComprobanteSProveedorrelacionados(table.CreateDataReader());
			Assert.Equal(4u, relacionados[0].IdFactura);
			Assert.Equal(123, relacionados[0].Folio);
			Assert.Equal("UUID-1", relacionados[0].Uuid);
			Assert.Equal("", relacionados[1].Serie);
		}
	}
}
