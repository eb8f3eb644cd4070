/*
 * Calls Entity's column readers directly on one-row readers built by Rows, so each reader must
 * first be moved onto its row with Read. The facts cover the fallback for NULL and absent columns,
 * case-insensitive lookup, conversion between the value types MariaDB returns, and when
 * Entidad.GetStatus uses its default.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class ReadersTests
	{
		[Fact]
		public void AMissingColumnOrANullGivesTheDefault()
		{
			IDataReader reader = Reader("Nulo", Row(Null));
			reader.Read();

			// Nulo holds DBNull and Falta is absent. Both make GetValue return null, so every
			// reader returns its default, which is null for GetString and DateTime.MinValue for
			// GetDateTime.
			foreach (string name in new[] { "Nulo", "Falta" })
			{
				Assert.Null(Entity.GetString(reader, name));
				Assert.Equal("x", Entity.GetString(reader, name, "x"));
				Assert.Equal(0u, Entity.GetUInt(reader, name));
				Assert.Equal(7u, Entity.GetUInt(reader, name, 7));
				Assert.Equal(-7, Entity.GetInt(reader, name, -7));
				Assert.Equal(1.5m, Entity.GetDecimal(reader, name, 1.5m));
				Assert.Equal(DateTime.MinValue, Entity.GetDateTime(reader, name));
				Assert.False(Entity.GetBoolean(reader, name));
				Assert.True(Entity.GetBoolean(reader, name, true));
			}
		}

		[Fact]
		public void ColumnsAreFoundIgnoringCase()
		{
			IDataReader reader = Reader("CveStatus", Row("P"));
			reader.Read();

			Assert.Equal("P", Entity.GetString(reader, "cvestatus"));
		}

		[Fact]
		public void ValuesAreConvertedToTheTypeAsked()
		{
			// An INT, a BIGINT, a DECIMAL, a BIT(1) and a TINYINT(1) as MariaDB returns them.
			IDataReader reader = Reader("Entero Largo Importe Bit Bandera", Row(42, 42L, 12.50m, 1UL, true));
			reader.Read();

			Assert.Equal(42u, Entity.GetUInt(reader, "Entero"));
			Assert.Equal(42, Entity.GetInt(reader, "Largo"));
			Assert.Equal(42m, Entity.GetDecimal(reader, "Entero"));
			// With the invariant culture, the decimal keeps its point and its scale, giving 12.50
			// rather than 12.5.
			Assert.Equal("12.50", Entity.GetString(reader, "Importe"));
			Assert.Equal("42", Entity.GetString(reader, "Entero"));
			Assert.True(Entity.GetBoolean(reader, "Bit"));
			Assert.True(Entity.GetBoolean(reader, "Bandera"));
		}

		[Fact]
		public void GetStatusGivesTheDefaultOnlyWithoutAValue()
		{
			IDataReader reader = Reader("Activo Otro Nulo", Row("a", "B", Null));
			reader.Read();

			Assert.Equal(Status.ACTIVO, Entidad.GetStatus(reader, "Activo", Status.SinDefinir));
			// Any value other than A gives SinDefinir even when the default is ACTIVO. The default
			// is used only for NULL and absent columns.
			Assert.Equal(Status.SinDefinir, Entidad.GetStatus(reader, "Otro", Status.ACTIVO));
			Assert.Equal(Status.ACTIVO, Entidad.GetStatus(reader, "Nulo", Status.ACTIVO));
			Assert.Equal(Status.ACTIVO, Entidad.GetStatus(reader, "Falta", Status.ACTIVO));
		}
	}
}
