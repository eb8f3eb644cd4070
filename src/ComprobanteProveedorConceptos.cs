using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// List of invoice line items, one per remaining reader row.
	/// </summary>
	public class ComprobanteProveedorConceptos : List<ComprobanteProveedorConcepto>, IEntityList
	{
		public ComprobanteProveedorConceptos()
		{
		}

		public ComprobanteProveedorConceptos(int capacity)
			: base(capacity)
		{
		}

		public ComprobanteProveedorConceptos(IEnumerable<ComprobanteProveedorConcepto> list)
			: base(list)
		{
		}

		public ComprobanteProveedorConceptos(IDataReader reader)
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
				this.Add( new ComprobanteProveedorConcepto( reader ) );
			}
		}
	}
}
