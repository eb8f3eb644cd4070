using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List of invoice headers, filled by reading every remaining row of a reader.
    /// </summary>
    public class ComprobantesProveedorC : List<ComprobanteProveedorC>, IEntityList
	{
		public ComprobantesProveedorC()
		{
		}

		public ComprobantesProveedorC(int capacity)
			: base(capacity)
		{
		}

		public ComprobantesProveedorC(IEnumerable<ComprobanteProveedorC> list)
			: base(list)
		{
		}

		public ComprobantesProveedorC(IDataReader reader)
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
      
			// Consumes the reader to its end. An empty result leaves the list empty, and rows
			// already read are not revisited.
			while ( reader.Read() )
			{
				this.Add( new ComprobanteProveedorC( reader ) );
			}
		}
	}
}
