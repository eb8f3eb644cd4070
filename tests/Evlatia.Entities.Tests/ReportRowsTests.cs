/*
 * Loads one two-row report result into five list classes, each from its own reader. The Id-like
 * columns other than Id hold signed integers. The second row leaves most amounts, dates and texts
 * NULL, so the assertions fix each class's conversions and defaults.
 */
using System;
using System.Data;
using Xunit;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class ReportRowsTests
	{
		[Fact]
		public void LoadsEveryReportRow()
		{
			// The query returns no Pago nor NombreBanco column.
			DataTable table = Table("Id SaldoActualDes FechaDePago MetodoPagoDes ImporteSolicitud ImporteFullSolicitudNc ReferenciaSoli Factura vencimiento Nombre IdSolicitudN IdCompras IdProveedor Emails ObservacionesTrue Devolucion IdSSol",
				Row(1u, 100.00m, new DateTime(2026, 8, 1), "SPEI", 116.00m, 150.00m, "REF-1", "F-100", new DateTime(2026, 8, 31), "Aceros del Norte", 3, 7, 9, "ventas@adn.mx", "Aplicada", 5.00m, 4),
				Row(2u, Null, Null, "Cheque", 58.00m, Null, Null, "F-101", new DateTime(2026, 9, 30), Null, 3, 8, 9, Null, Null, Null, Null));

			AntesGenPdf2s antes = new AntesGenPdf2s(table.CreateDataReader());
			Assert.Equal(2, antes.Count);
			Assert.Equal(1u, antes[0].Id);
			Assert.Equal(100.00m, antes[0].SaldoActualDes);
			// Referenciapdf and FacturaPdf are expected to carry the values of the ReferenciaSoli
			// and Factura columns.
			Assert.Equal("REF-1", antes[0].Referenciapdf);
			Assert.Equal("F-100", antes[0].FacturaPdf);
			Assert.Equal(116.00m, antes[0].ImporteSolicitud);
			// ImporteFullSolicitudNc's 150.00 is checked in four of the classes, so each of them
			// reads that column.
			Assert.Equal(150.00m, antes[0].ImporteFullSolicitudNc);
			Assert.Equal(9, antes[0].IdProveedor);
			// A NULL SaldoActualDes reads as 0, and the absent NombreBanco column reads as an
			// empty string.
			Assert.Equal(0m, antes[1].SaldoActualDes);
			Assert.Equal("", antes[1].NombreBanco);

			GenPdf2s genPdf = new GenPdf2s(table.CreateDataReader());
			Assert.Equal(new DateTime(2026, 8, 1), genPdf[0].FechaDePago);
			Assert.Equal(3, genPdf[0].IdSolicitudN);
			Assert.Equal("ventas@adn.mx", genPdf[0].Emails);
			Assert.Equal(150.00m, genPdf[0].ImporteFullSolicitudNc);
			// A NULL FechaDePago gives DateTime.MinValue.
			Assert.Equal(DateTime.MinValue, genPdf[1].FechaDePago);
			Assert.Equal("", genPdf[1].Referenciapdf);

			GenPdf2reporteVfVps reporte = new GenPdf2reporteVfVps(table.CreateDataReader());
			Assert.Equal("Aplicada", reporte[0].ObservacionesTrue);
			Assert.Equal(150.00m, reporte[0].ImporteFullSolicitudNc);
			Assert.Equal(8, reporte[1].IdCompras);
			Assert.Equal("", reporte[1].ObservacionesTrue);

			ReporteGasTs gastos = new ReporteGasTs(table.CreateDataReader());
			Assert.Equal(new DateTime(2026, 8, 31), gastos[0].vencimiento);
			Assert.Equal(5.00m, gastos[0].Devolucion);
			Assert.Equal(150.00m, gastos[0].ImporteFullSolicitudNc);
			// Pago reads 0 even in the fully filled first row.
			Assert.Equal(0m, gastos[0].Pago);
			Assert.Equal("Cheque", gastos[1].MetodoPagoDes);

			ReporteGasTTs gastosT = new ReporteGasTTs(table.CreateDataReader());
			Assert.Equal(4, gastosT[0].IdSSol);
			Assert.Equal(150.00m, gastosT[0].ImporteFullSolicitudNc);
			Assert.Equal("F-101", gastosT[1].FacturaPdf);
			// A NULL IdSSol reads as 0.
			Assert.Equal(0, gastosT[1].IdSSol);
		}
	}
}
