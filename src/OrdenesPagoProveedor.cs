/*
 * A List of OrdenPagoProveedor payment orders that implements IEntityList and can be filled row by
 * row from a data reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class OrdenesPagoProveedor : List< OrdenPagoProveedor>, IEntityList
    {
        public OrdenesPagoProveedor() {
        }
        public OrdenesPagoProveedor(int capacity) : base(capacity) {
        }
        public OrdenesPagoProveedor(IEnumerable< OrdenPagoProveedor> list) : base(list) {
        }
        public OrdenesPagoProveedor(IDataReader reader) {
            Extract(reader);
        }
        /// <summary>
        /// Appends one OrdenPagoProveedor per remaining row and leaves existing items in place; the
        /// asserts vanish from release builds, where a null reader throws at reader.Read().
        /// </summary>
        public void Extract(IDataReader reader) {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de IDataReader especificado.");
            while (reader.Read()) {
                Add(new OrdenPagoProveedor(reader));
            }
        }
    }
}
