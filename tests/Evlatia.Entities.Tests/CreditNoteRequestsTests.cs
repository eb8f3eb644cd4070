/*
 * Loads one two-row result into seven list classes. Each class gets a fresh reader from the same
 * table, since a data reader only moves forward. The first row fills every column. The second
 * leaves several columns NULL, so its assertions fix what each class gives for a missing value;
 * columns the result lacks fix what an absent column gives.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class CreditNoteRequestsTests
	{
		[Fact]
		public void LoadsRequestsTheirLinesAndAppliedInvoices()
		{
			// The query returns no IdSolicitudD nor IdMotivoCambio column.
			DataTable table = Table("Id Idsolicitud IdProveedor IdComprobante Idcompra IdArticulo Cantidad factura Fecha PctImpuesto Importe SaldoADescontarSol UUID CveOrigen CveStatus",
				Row(1u, 3u, 9u, 5u, 7u, 11u, 2u, "F-100", new DateTime(2026, 7, 1), 16.00m, 116.00m, 20.00m, "UUID-1", "C", "A"),
				Row(2u, 3u, 9u, 6u, 8u, 12u, 1u, Null, new DateTime(2026, 7, 2), 16.00m, 58.00m, Null, Null, Null, Null));

			SolicitudesNotasCredito solicitudes = new SolicitudesNotasCredito(table.CreateDataReader());
			Assert.Equal(2, solicitudes.Count);
			Assert.Equal(1u, solicitudes[0].Id);
			Assert.Equal("F-100", solicitudes[0].Factura);
			Assert.Equal(20.00m, solicitudes[0].SaldoADescontarSol);
			// The first row's codes C and A give COMPRAS and APLICADO. The second row's NULL
			// CveOrigen and CveStatus give SERVICIOS and PENDIENTE.
			Assert.Equal(SolicitudNCOrigen.COMPRAS, solicitudes[0].Origen);
			Assert.Equal(SolicitudNCStatus.APLICADO, solicitudes[0].Status);
			Assert.Equal(0m, solicitudes[1].SaldoADescontarSol);
			Assert.Equal(SolicitudNCOrigen.SERVICIOS, solicitudes[1].Origen);
			Assert.Equal(SolicitudNCStatus.PENDIENTE, solicitudes[1].Status);

			SolicitudesNotasCreditokeep keep = new SolicitudesNotasCreditokeep(table.CreateDataReader());
			Assert.Equal(3u, keep[0].IdSolicitud);
			Assert.Equal(5u, keep[0].IdComprobante);
			Assert.Equal(SolicitudNCStatus.PENDIENTE, keep[1].Status);

			SolicitudesNotasCreditokeepPDF keepPdf = new SolicitudesNotasCreditokeepPDF(table.CreateDataReader());
			Assert.Equal("UUID-1", keepPdf[0].UUID);
			Assert.Equal(SolicitudNCOrigen.COMPRAS, keepPdf[0].Origen);
			// A NULL UUID and the XmlUnion column that the result lacks both come back as empty
			// strings, not null.
			Assert.Equal("", keepPdf[1].UUID);
			Assert.Equal("", keepPdf[1].XmlUnion);

			SolicitudCFDIS cfdis = new SolicitudCFDIS(table.CreateDataReader());
			Assert.Equal(new DateTime(2026, 7, 1), cfdis[0].Fecha);
			Assert.Equal(116.00m, cfdis[0].Importe);
			Assert.Equal("", cfdis[1].Factura);
			Assert.Equal("", cfdis[1].Nombre);

			SolicitudLammarrowsTotal2 totales = new SolicitudLammarrowsTotal2(table.CreateDataReader());
			Assert.Equal(20.00m, totales[0].SaldoADescontarSol);
			Assert.Equal(SolicitudNCStatus.APLICADO, totales[0].Status);
			Assert.Equal(0u, totales[1].IdSolicitudD);

			SolicitudNCDetalles detalles = new SolicitudNCDetalles(table.CreateDataReader());
			Assert.Equal(3u, detalles[0].IdSolicitud);
			Assert.Equal(11u, detalles[0].IdArticulo);
			Assert.Equal(2u, detalles[0].Cantidad);
			Assert.Equal(Status.ACTIVO, detalles[0].Status);
			Assert.Equal(0u, detalles[1].IdMotivoCambio);

			SolicitudesNotasCredito_facturases facturas = new SolicitudesNotasCredito_facturases(table.CreateDataReader());
			// In the first row only Idsolicitud holds 3, so IdOrigen is expected to come from that
			// column. Column names such as Idcompra and factura differ in case from the properties
			// and still supply 7 and F-100.
			Assert.Equal(3u, facturas[0].IdOrigen);
			Assert.Equal(5u, facturas[0].Idcomprobante);
			Assert.Equal(7u, facturas[0].Idcompra);
			Assert.Equal("F-100", facturas[0].factura);
		}
	}
}
