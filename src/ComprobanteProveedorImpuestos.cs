using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// List of invoice-level tax records, one per remaining reader row.
    /// </summary>
    public class ComprobanteProveedorImpuestos : List<ComprobanteProveedorImpuesto>, IEntityList
	{
		public ComprobanteProveedorImpuestos()
		{
		}

		public ComprobanteProveedorImpuestos(int capacity)
			: base(capacity)
		{
		}

		public ComprobanteProveedorImpuestos(IEnumerable<ComprobanteProveedorImpuesto> list)
			: base(list)
		{
		}

		public ComprobanteProveedorImpuestos(IDataReader reader)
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
      
			// Consumes the reader fully. An empty result leaves the list empty.
			while ( reader.Read() )
			{
				this.Add( new ComprobanteProveedorImpuesto( reader ) );
			}
		}
	}
}
