using System;
using System.Data;
using System.Linq;
using Xunit;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class StoredCodesTests
	{
		/// <summary>
		/// Each value is saved as its code and read back from it, by FromString and from a column by
		/// FromReader; a NULL column, an empty code and an unknown code give the default.
		/// </summary>
		private static void AssertCodes<T>(Func<T, string> toString, Func<string, T> fromString,
			Func<IDataReader, T> fromReader, string column, T defaultValue, params (T Value, string Code)[] codes)
		{
			// The rows are built from the codes in the order given, and one NULL row is added
			// last. With three pairs the reader holds four rows, so the loop consumes the first
			// three and the Read after it lands on the NULL row.
			IDataReader reader = Reader(column, codes.Select(c => Row(c.Code)).Append(Row(Null)).ToArray());
			// Each pass advances the reader by one row, so the pair order must match the row order
			// built above.
			foreach ((T value, string code) in codes)
			{
				// Both directions are checked: the value must produce exactly this code, and the
				// code must parse back to this value.
				Assert.Equal(code, toString(value));
				Assert.Equal(value, fromString(code));
				Assert.True(reader.Read());
				Assert.Equal(value, fromReader(reader));
			}
			// This Read must succeed, so the NULL row really exists and the default is read from
			// it, not from a finished reader.
			Assert.True(reader.Read());
			Assert.Equal(defaultValue, fromReader(reader));
			// An empty code and a code matching no value both fall back to the same default as a
			// NULL column.
			Assert.Equal(defaultValue, fromString(""));
			Assert.Equal(defaultValue, fromString("?"));
		}

		[Fact]
		public void EveryHelperReadsBackTheCodeItSaves()
		{
			// The column name changes per helper (CveStatus, CveTipo, CveTipoEntrega, CveOrigen),
			// so each FromReader is checked against its own column.
			AssertCodes(StatusComprobanteProveedorHelper.ToString, StatusComprobanteProveedorHelper.FromString,
				r => StatusComprobanteProveedorHelper.FromReader(r), "CveStatus", StatusComprobanteProveedor.PENDIENTE,
				(StatusComprobanteProveedor.PENDIENTE, "P"), (StatusComprobanteProveedor.ASIGNADO, "A"), (StatusComprobanteProveedor.CANCELADO, "C"));
			AssertCodes(StatusOrdenCompraHelper.ToString, StatusOrdenCompraHelper.FromString,
				r => StatusOrdenCompraHelper.FromReader(r), "CveStatus", StatusOrdenCompra.PENDIENTE,
				(StatusOrdenCompra.PENDIENTE, "P"), (StatusOrdenCompra.FINALIZADA, "F"), (StatusOrdenCompra.CANCELADA, "C"));
			// The default here is NO_PROCESADA with code "N", not PENDIENTE, whose code is "X".
			AssertCodes(StatusOrdenPagoProveedorHelper.ToString, StatusOrdenPagoProveedorHelper.FromString,
				r => StatusOrdenPagoProveedorHelper.FromReader(r), "CveStatus", StatusOrdenPagoProveedor.NO_PROCESADA,
				(StatusOrdenPagoProveedor.PENDIENTE, "X"), (StatusOrdenPagoProveedor.NO_PROCESADA, "N"),
				(StatusOrdenPagoProveedor.PROCESADA, "P"), (StatusOrdenPagoProveedor.CANCELADA, "C"));
			AssertCodes(StatusPagoProveedorHelper.ToString, StatusPagoProveedorHelper.FromString,
				r => StatusPagoProveedorHelper.FromReader(r), "CveStatus", StatusPagoProveedor.NO_PAGADO,
				(StatusPagoProveedor.NO_PAGADO, "N"), (StatusPagoProveedor.ESPERA_AUTORIZACION, "E"), (StatusPagoProveedor.AUTORIZADO, "A"),
				(StatusPagoProveedor.PAGADO, "P"), (StatusPagoProveedor.CANCELADO, "C"));
			AssertCodes(TipoComprobanteProveedorHelper.ToString, TipoComprobanteProveedorHelper.FromString,
				r => TipoComprobanteProveedorHelper.FromReader(r), "CveTipo", TipoComprobanteProveedor.INGRESO,
				(TipoComprobanteProveedor.INGRESO, "I"), (TipoComprobanteProveedor.EGRESO, "E"), (TipoComprobanteProveedor.PAGO, "P"));
			// The default here is TRASLADADOS, the second pair listed, not the first.
			AssertCodes(TipoImpuestoHelper.ToString, TipoImpuestoHelper.FromString,
				r => TipoImpuestoHelper.FromReader(r), "CveTipo", TipoImpuesto.TRASLADADOS,
				(TipoImpuesto.RETENIDOS, "R"), (TipoImpuesto.TRASLADADOS, "T"));
			AssertCodes(TipoOrdenCompraHelper.ToString, TipoOrdenCompraHelper.FromString,
				r => TipoOrdenCompraHelper.FromReader(r), "CveTipoEntrega", TipoOrdenCompra.INMEDIATA,
				(TipoOrdenCompra.INMEDIATA, "I"), (TipoOrdenCompra.PROGRAMADA, "P"));
			// Codes here are one or two letters, and "C" shares its first letter with "CI", "CO"
			// and "CA". Each of them must still map back to its own value, so the whole code is
			// matched.
			AssertCodes(TipoPagoProveedorHelper.ToString, TipoPagoProveedorHelper.FromString,
				r => TipoPagoProveedorHelper.FromReader(r), "CveTipo", TipoPagoProveedor.COMPRA,
				(TipoPagoProveedor.COMPRA, "C"), (TipoPagoProveedor.FLETE, "F"), (TipoPagoProveedor.ENGANCHE, "E"),
				(TipoPagoProveedor.PRIMER_PAGO, "P"), (TipoPagoProveedor.COMISION, "CI"), (TipoPagoProveedor.COBRANZA, "CO"),
				(TipoPagoProveedor.CARGO_ADICIONAL, "CA"), (TipoPagoProveedor.ANTICIPO, "AN"));
			// The default is SERVICIOS ("S"), although COMPRAS is listed first.
			AssertCodes(SolicitudNCOrigenHelper.ToString, SolicitudNCOrigenHelper.FromString,
				r => SolicitudNCOrigenHelper.FromReader(r), "CveOrigen", SolicitudNCOrigen.SERVICIOS,
				(SolicitudNCOrigen.COMPRAS, "C"), (SolicitudNCOrigen.SERVICIOS, "S"), (SolicitudNCOrigen.OTROS, "O"));
			AssertCodes(SolicitudNCStatusHelper.ToString, SolicitudNCStatusHelper.FromString,
				r => SolicitudNCStatusHelper.FromReader(r), "CveStatus", SolicitudNCStatus.PENDIENTE,
				(SolicitudNCStatus.PENDIENTE, "P"), (SolicitudNCStatus.APLICADO, "A"), (SolicitudNCStatus.CANCELADO, "C"));
		}

		[Fact]
		public void TodosHasNoCodeOfItsOwn()
		{
			Assert.Equal("P", StatusComprobanteProveedorHelper.ToString(StatusComprobanteProveedor.TODOS));
			Assert.Equal("0", StatusOrdenCompraHelper.ToString(StatusOrdenCompra.TODOS));
			Assert.Equal("0", StatusOrdenPagoProveedorHelper.ToString(StatusOrdenPagoProveedor.TODOS));
			Assert.Equal("0", StatusPagoProveedorHelper.ToString(StatusPagoProveedor.TODOS));
			Assert.Equal("0", TipoComprobanteProveedorHelper.ToString(TipoComprobanteProveedor.TODOS));
			Assert.Equal("0", TipoImpuestoHelper.ToString(TipoImpuesto.TODOS));
			Assert.Equal("0", TipoOrdenCompraHelper.ToString(TipoOrdenCompra.TODOS));
			Assert.Equal("0", TipoPagoProveedorHelper.ToString(TipoPagoProveedor.TODOS));
			Assert.Equal("0", SolicitudNCOrigenHelper.ToString(SolicitudNCOrigen.TODOS));
			Assert.Equal("0", SolicitudNCStatusHelper.ToString(SolicitudNCStatus.TODOS));
		}

		[Fact]
		public void CodesInLowerCaseAreReadExceptForPaymentTypeAndRequestOrigin()
		{
			Assert.Equal(StatusComprobanteProveedor.CANCELADO, StatusComprobanteProveedorHelper.FromString("c"));
			Assert.Equal(StatusOrdenCompra.FINALIZADA, StatusOrdenCompraHelper.FromString("f"));
			Assert.Equal(StatusOrdenPagoProveedor.PENDIENTE, StatusOrdenPagoProveedorHelper.FromString("x"));
			Assert.Equal(StatusPagoProveedor.ESPERA_AUTORIZACION, StatusPagoProveedorHelper.FromString("e"));
			Assert.Equal(TipoComprobanteProveedor.PAGO, TipoComprobanteProveedorHelper.FromString("p"));
			Assert.Equal(TipoImpuesto.RETENIDOS, TipoImpuestoHelper.FromString("r"));
			Assert.Equal(TipoOrdenCompra.PROGRAMADA, TipoOrdenCompraHelper.FromString("p"));
			Assert.Equal(SolicitudNCStatus.APLICADO, SolicitudNCStatusHelper.FromString("a"));

			// "ci" does not reach COMISION but gives COMPRA, the default. Likewise, "c" below
			// gives the default SERVICIOS rather than COMPRAS, so these two helpers match codes
			// only in upper case.
			Assert.Equal(TipoPagoProveedor.COMPRA, TipoPagoProveedorHelper.FromString("ci"));
			Assert.Equal(SolicitudNCOrigen.SERVICIOS, SolicitudNCOrigenHelper.FromString("c"));
		}

		[Fact]
		public void AValueThatIsNoTextGivesTheDefault()
		{
			// The cast to object calls the FromString overload that takes an object. DBNull and
			// the integer 1 are not strings, and both give the helper's default.
			Assert.Equal(StatusPagoProveedor.NO_PAGADO, StatusPagoProveedorHelper.FromString((object)DBNull.Value));
			Assert.Equal(SolicitudNCOrigen.SERVICIOS, SolicitudNCOrigenHelper.FromString((object)1));
		}
	}
}
