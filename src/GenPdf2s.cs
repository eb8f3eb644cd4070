/*
 * Collects GenPdf2 records, one per data row, on top of List<GenPdf2>, and marks itself as an
 * IEntityList.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class GenPdf2s : List<GenPdf2>, IEntityList
    {
        public GenPdf2s()
        {
        }
        public GenPdf2s(int capacity) : base(capacity)
        {
        }
        public GenPdf2s(IEnumerable<GenPdf2> list) : base(list)
        {
        }
        public GenPdf2s(IDataReader reader) {
            this.Extract(reader);
        }
        public void Extract(IDataReader reader)
        {
            // These asserts run only in debug builds; in a release build a null reader fails at
            // reader.Read() below.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
            while (reader.Read()) {
                Add(new GenPdf2(reader));
            }
        }
    }
}
