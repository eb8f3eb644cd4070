/*
 * Collects ComprobanteProveedorCopySol rows from a data reader into a list. Extract calls Read
 * until it returns false and builds one item from each row. It appends to whatever the list
 * already holds.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Evlatia.Entities;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class ComprobanteProveedorCopySol2 : List<ComprobanteProveedorCopySol>, IEntityList
    {
        public ComprobanteProveedorCopySol2()
        {
        }

        public ComprobanteProveedorCopySol2(int capacity)
            : base(capacity)
        {
        }

        public ComprobanteProveedorCopySol2(IEnumerable<ComprobanteProveedorCopySol> list)
            : base(list)
        {
        }

        public ComprobanteProveedorCopySol2(IDataReader reader)
        {
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene todas las entidades a partir del data reader especificado
        /// </summary>
        /// <param name="reader">Referencia a un data reader del cual se obtendrán las entidades</param>
        public void Extract(IDataReader reader)
        { 
            // Debug.Assert runs only in debug builds. In a release build a null reader is not
            // caught here and fails at the Read call instead.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
      
            // Each pass moves to the next row before constructing an item, so the constructor
            // reads exactly that row. An empty result adds nothing. Because nothing clears the
            // list first, a second call to Extract appends another set of entries.
            while (reader.Read())
            {
                this.Add( new ComprobanteProveedorCopySol(reader));
            }
        }
    }
}
