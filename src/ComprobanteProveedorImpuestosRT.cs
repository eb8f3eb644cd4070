using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List of invoice-level tax entries, one per remaining reader row.
    /// </summary>
    public class ComprobanteProveedorImpuestosRT : List<ComprobanteProveedorImpuestoRT>, IEntityList
	{
		public ComprobanteProveedorImpuestosRT()
		{
		}

		public ComprobanteProveedorImpuestosRT(int capacity)
			: base(capacity)
		{
		}

		public ComprobanteProveedorImpuestosRT(IEnumerable<ComprobanteProveedorImpuestoRT> list)
			: base(list)
		{
		}

		public ComprobanteProveedorImpuestosRT(IDataReader reader)
		{
			this.Extract( reader );
		}

		/// <summary>
		/// Obtiene todas las entidades a partir del data reader especificado
		/// </summary>
		/// <param name="reader">Referencia a un data reader del cual se obtendrán las entidades</param>
		public void Extract(IDataReader reader)
		{
			Debug.Assert( reader != null, "El data reader especificado debe ser diferente de nulo." );
			Debug.Assert( !reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado." );
      
			// Reads until the reader is exhausted. No rows gives an empty list.
			while ( reader.Read() )
			{
				this.Add( new ComprobanteProveedorImpuestoRT( reader ) );
			}
		}
	}
}
