/*
 * A list of PagoPrioridad entries built empty, sized, copied from a sequence or read from an
 * IDataReader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class PagosPrioridad : List< PagoPrioridad>, IEntityList
    {
        public PagosPrioridad()
        {
        }
        public PagosPrioridad(int capacity) : base(capacity)
        {
        }
        public PagosPrioridad(IEnumerable<PagoPrioridad> list) : base(list)
        {
        }
        public PagosPrioridad(IDataReader reader) {
            Extract(reader);
        }
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
            // Entries are kept in the order the reader returns rows; no sorting by priority
            // happens here.
            while (reader.Read()) {
                Add(new PagoPrioridad(reader));
            }
        }
    }
}
