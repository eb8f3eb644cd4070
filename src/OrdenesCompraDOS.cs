/*
 * Holds OrdenCompraDOS orders in a List and can fill itself from an IDataReader, one order per
 * row.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class OrdenesCompraDOS : List<OrdenCompraDOS>, IEntityList {
        public OrdenesCompraDOS() {
        }
        public OrdenesCompraDOS(int capacity) : base(capacity) {
        }
        public OrdenesCompraDOS(IEnumerable<OrdenCompraDOS> list) : base(list) {
        }
        public OrdenesCompraDOS(IDataReader reader) {
            Extract(reader);
        }
        public void Extract(IDataReader reader) {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
            // Reads until Read returns false, consuming the current result set; Extract does not
            // close the reader, so the caller must.
            while (reader.Read()) {
                Add(new OrdenCompraDOS(reader));
            }
        }
    }
}
