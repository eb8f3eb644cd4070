/*
 * Loads one two-row purchases result into four list classes, each from its own reader. The second
 * row leaves Factura, SaldoVigente and CveStatus NULL, so the assertions on it fix each class's
 * defaults.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class PurchasesTests
	{
		[Fact]
		public void LoadsPurchasesTheirLinesArticlesAndBalances()
		{
			// The query returns no FechaEntrega, SaldoVencido nor Descripcion column.
			DataTable table = Table("Id IdOrden IdCompra IdArticulo Cantidad Factura Fecha PctImpuesto Unitario Importe SaldoVigente Aplicable CveStatus",
				Row(7u, 3u, 7u, 11u, 2u, "F-100", new DateTime(2026, 3, 1), 16.00m, 50.00m, 116.00m, 100.00m, 16.00m, "P"),
				Row(8u, 4u, 8u, 12u, 1u, Null, new DateTime(2026, 3, 2), 16.00m, 25.00m, 29.00m, Null, 0.00m, Null));

			Compras compras = new Compras(table.CreateDataReader());
			Assert.Equal(2, compras.Count);
			Assert.Equal(7u, compras[0].Id);
			Assert.Equal(3u, compras[0].IdOrden);
			Assert.Equal("F-100", compras[0].Factura);
			Assert.Equal(new DateTime(2026, 3, 1), compras[0].Fecha);
			Assert.Equal(16.00m, compras[0].PorcentajeImpuesto);
			Assert.Equal(116.00m, compras[0].Importe);
			// P gives PROCESADO and NULL gives NUEVO, as StatusProcesadoHelper maps the codes.
			Assert.Equal(StatusProcesado.PROCESADO, compras[0].Status);
			Assert.Equal("", compras[1].Factura);
			Assert.Equal(DateTime.MinValue, compras[1].FechaEntrega);
			Assert.Equal(StatusProcesado.NUEVO, compras[1].Status);

			// DetalleCompra reads IdCompra 7, IdArticulo 11 and Cantidad 2 with GetUInt, and
			// Unitario 50.00 with GetDecimal. Its status comes from cvestatus, which is found
			// regardless of case, and the second row's NULL falls back to ACTIVO.
			DetallesCompra detalles = new DetallesCompra(table.CreateDataReader());
			Assert.Equal(7u, detalles[0].IdCompra);
			Assert.Equal(11u, detalles[0].IdArticulo);
			Assert.Equal(2u, detalles[0].Cantidad);
			Assert.Equal(50.00m, detalles[0].Unitario);
			Assert.Equal(Status.ACTIVO, detalles[1].Status);

			ArticulosCompra articulos = new ArticulosCompra(table.CreateDataReader());
			Assert.Equal(11u, articulos[0].IdArticulo);
			// Costo is expected to be 50.00, the Unitario column's value.
			Assert.Equal(50.00m, articulos[0].Costo);
			Assert.Equal("F-100", articulos[0].Factura);
			Assert.Equal(new DateTime(2026, 3, 2), articulos[1].Fecha);

			SaldosCompras saldos = new SaldosCompras(table.CreateDataReader());
			Assert.Equal(7u, saldos[0].IdCompra);
			Assert.Equal(100.00m, saldos[0].SaldoVigente);
			Assert.Equal(16.00m, saldos[0].Aplicable);
			// A NULL SaldoVigente and the SaldoVencido column that the result lacks both read as
			// 0.
			Assert.Equal(0m, saldos[1].SaldoVigente);
			Assert.Equal(0m, saldos[1].SaldoVencido);
		}
	}
}
