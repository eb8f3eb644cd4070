/*
 * Tests that suppliers are loaded one per data-reader row, with NULL or absent columns read as
 * empty text or active status. They also check that the supplier comparer and CompareTo treat RFC
 * as the identity, ignoring letter case.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zeion.Entities;
using static Evlatia.Entities.Tests.Rows;

namespace Evlatia.Entities.Tests
{
	public class SuppliersTests
	{
		[Fact]
		public void LoadsOneSupplierPerRow()
		{
			// The query returns no Contacto column.
			Proveedores proveedores = new Proveedores(Reader("Id Nombre Rfc Telefonos Emails CveStatus",
				Row(1u, "Aceros del Norte", "ADN010101AB1", "81 8000 0000", "ventas@adn.mx", "A"),
				Row(2u, Null, "BCD020202XY2", "55 5000 0000", "bcd@bcd.mx", Null)));

			Assert.Equal(2, proveedores.Count);
			Assert.Equal(1u, proveedores[0].Id);
			Assert.Equal("Aceros del Norte", proveedores[0].Nombre);
			Assert.Equal("ADN010101AB1", proveedores[0].RFC);
			Assert.Equal("81 8000 0000", proveedores[0].Telefonos);
			Assert.Equal("ventas@adn.mx", proveedores[0].Emails);
			Assert.Equal(Status.ACTIVO, proveedores[0].Status);
			// A NULL Nombre and the absent Contacto column both come back as an empty string, not
			// null.
			Assert.Equal("", proveedores[1].Nombre);
			Assert.Equal("", proveedores[1].Contacto);
			// A NULL CveStatus gives ACTIVO, the same status the first row gets from "A".
			Assert.Equal(Status.ACTIVO, proveedores[1].Status);
		}

		[Fact]
		public void ComparerTreatsRfcsThatDifferOnlyInCaseAsOneSupplier()
		{
			ProveedorComparer comparer = new ProveedorComparer();
			Proveedor upper = new Proveedor { RFC = "ADN010101AB1" };
			Proveedor lower = new Proveedor { RFC = "adn010101ab1" };

			Assert.True(comparer.Equals(upper, lower));
			// Equal hash codes for the two casings are needed so that Distinct, which groups by
			// hash first, can see them as one supplier.
			Assert.Equal(comparer.GetHashCode(upper), comparer.GetHashCode(lower));
			Assert.False(comparer.Equals(upper, new Proveedor { RFC = "BCD020202XY2" }));
			Assert.Single(new List<Proveedor> { upper, lower }.Distinct(comparer));
		}

		[Fact]
		public void CompareToOrdersSuppliersByRfc()
		{
			Proveedor proveedor = new Proveedor { RFC = "BCD020202XY2" };
			List<Proveedor> proveedores = new List<Proveedor>
			{
				proveedor,
				new Proveedor { RFC = "CDE030303ZZ3" },
				new Proveedor { RFC = "ADN010101AB1" }
			};

			// List.Sort with no comparer orders the items through Proveedor.CompareTo.
			proveedores.Sort();

			Assert.Equal(0, proveedor.CompareTo(proveedor));
			// CompareTo also ignores case, so an RFC that differs only in case compares as 0.
			Assert.Equal(0, proveedor.CompareTo(new Proveedor { RFC = "bcd020202xy2" }));
			Assert.Equal(new[] { "ADN010101AB1", "BCD020202XY2", "CDE030303ZZ3" }, proveedores.Select(p => p.RFC));
		}
	}
}
