/*
 * Checks four list classes over invoice lines and their taxes. The shared table gives each class a
 * fresh reader. Its second row leaves Descripcion, TotalImpuestosTrasladados, CveTipo and
 * CveStatus NULL. Two smaller facts use rows whose values are chosen so that each expected value
 * can only come from one column.
 */
using System.Data;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class InvoiceLinesTests
	{
		[Fact]
		public void LoadsLinesTheirTaxesAndTheInvoiceTaxes()
		{
			// The query returns no ClaveUnidad column.
			DataTable table = Table("Id IdFactura IdConcepto IdFacturaImpuestos Cantidad Descripcion Importe Impuesto TipoFactor TasaOCuota TotalImpuestosTrasladados CveTipo CveStatus",
				Row(1u, 5u, 3u, 4u, 2.00m, "Tornillo", 100.00m, "002", "Tasa", 0.160000m, 16.00m, "R", "A"),
				Row(2u, 5u, 3u, 4u, 1.00m, Null, 50.00m, "002", "Tasa", 0.160000m, Null, Null, Null));

			ComprobanteProveedorConceptos conceptos = new ComprobanteProveedorConceptos(table.CreateDataReader());
			Assert.Equal(2, conceptos.Count);
			Assert.Equal(5u, conceptos[0].IdFactura);
			Assert.Equal(2.00m, conceptos[0].Cantidad);
			Assert.Equal("Tornillo", conceptos[0].Descripcion);
			Assert.Equal(Status.ACTIVO, conceptos[0].Status);
			Assert.Equal("", conceptos[1].Descripcion);
			Assert.Equal("", conceptos[1].ClaveUnidad);

			ComprobanteProveedorConceptoImpuestos impuestosConcepto = new ComprobanteProveedorConceptoImpuestos(table.CreateDataReader());
			// The expected 3 matches only IdConcepto in the first row, just as 5 later matches
			// only IdFactura and 4 only IdFacturaImpuestos.
			Assert.Equal(3u, impuestosConcepto[0].IdComprobanteProveedorConcepto);
			// A CveTipo of R gives RETENIDOS, while a NULL CveTipo gives TRASLADADOS.
			Assert.Equal(TipoImpuesto.RETENIDOS, impuestosConcepto[0].Tipo);
			Assert.Equal(0.160000m, impuestosConcepto[0].TasaOCuota);
			Assert.Equal(TipoImpuesto.TRASLADADOS, impuestosConcepto[1].Tipo);

			ComprobanteProveedorImpuestos impuestos = new ComprobanteProveedorImpuestos(table.CreateDataReader());
			Assert.Equal(5u, impuestos[0].IdComprobanteProveedor);
			Assert.Equal(16.00m, impuestos[0].TotalImpuestosTrasladados);
			// A NULL total and the TotalImpuestosRetenidos column that the result lacks both read
			// as 0.
			Assert.Equal(0m, impuestos[1].TotalImpuestosTrasladados);
			Assert.Equal(0m, impuestos[1].TotalImpuestosRetenidos);

			ComprobanteProveedorImpuestosRT impuestosRT = new ComprobanteProveedorImpuestosRT(table.CreateDataReader());
			Assert.Equal(4u, impuestosRT[0].IdComprobanteProveedorImpuesto);
			Assert.Equal("Tasa", impuestosRT[0].TipoFactor);
			Assert.Equal(TipoImpuesto.RETENIDOS, impuestosRT[0].Tipo);
			Assert.Equal(50.00m, impuestosRT[1].Importe);
		}

		[Fact]
		public void ATaxEntryKeepsItsOwnId()
		{
			// Id 9 and IdFacturaImpuestos 4 differ, so the entry's Id must come from the Id
			// column.
			ComprobanteProveedorImpuestosRT impuestosRT = new ComprobanteProveedorImpuestosRT(Reader("Id IdFacturaImpuestos", Row(9u, 4u)));

			Assert.Equal(9u, impuestosRT[0].Id);
		}

		[Fact]
		public void InvoiceTaxesReadTheirStatus()
		{
			ComprobanteProveedorImpuestos impuestos = new ComprobanteProveedorImpuestos(Reader("IdFactura CveStatus",
				Row(5u, "A"),
				Row(5u, "C"),
				Row(5u, Null)));

			// A gives ACTIVO, any other code gives SinDefinir, and NULL falls back to ACTIVO.
			// These are the same outcomes Entidad.GetStatus has with ACTIVO as its default.
			Assert.Equal(Status.ACTIVO, impuestos[0].Status);
			Assert.Equal(Status.SinDefinir, impuestos[1].Status);
			Assert.Equal(Status.ACTIVO, impuestos[2].Status);
		}
	}
}
