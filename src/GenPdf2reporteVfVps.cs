/*
 * A list of GenPdf2reporteVfVp records that can be built empty, with a capacity, from another
 * sequence, or by reading every remaining row of an IDataReader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class GenPdf2reporteVfVps : List<GenPdf2reporteVfVp>, IEntityList
    {
        public GenPdf2reporteVfVps()
        {
        }
        public GenPdf2reporteVfVps(int capacity) : base(capacity)
        {
        }
        public GenPdf2reporteVfVps(IEnumerable<GenPdf2reporteVfVp> list) : base(list)
        {
        }
        public GenPdf2reporteVfVps(IDataReader reader) {
            this.Extract(reader);
        }
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
            // Each Read advances to the next row before a record is built from it; rows are
            // appended, so calling Extract again adds to the list instead of replacing it.
            while (reader.Read()) {
                Add(new GenPdf2reporteVfVp(reader));
            }
        }
    }
}
