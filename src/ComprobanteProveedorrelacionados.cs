/*
 * Holds one related-voucher reference: the owning voucher id from IdFactura, plus series, folio
 * and UUID. These are read from the reader's current row after Auditoria's columns, and
 * ComprobanteSProveedorrelacionados builds one instance per row.
 */
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public class ComprobanteProveedorrelacionados : Auditoria
	{
		private uint _idFactura								= 0;
		private string _serie								= string.Empty;
		/// <summary>
		/// Folio is an int here and is read with GetInt, while ComprobanteProveedorC keeps Folio as
		/// a string, so values copied between them must be converted.
		/// </summary>
		private int _folio									= 0;
		private string _uuid								= string.Empty;

		public ComprobanteProveedorrelacionados()
		{
		}

		public ComprobanteProveedorrelacionados(IDataReader reader)
		{
			this.Extract( reader );
		}

		public uint IdFactura
		{
			get { return this._idFactura; }
			set { this._idFactura = value; }
		}

		public string Serie
		{
			get { return this._serie; }
			set { this._serie = value; }
		}

		public int Folio
		{
			get { return this._folio; }
			set { this._folio = value; }
		}

		public string Uuid
		{
			get { return this._uuid; }
			set { this._uuid = value; }
		}

		public override void Extract(IDataReader reader)
		{
			base.Extract( reader );

			this._idFactura = Entity.GetUInt( reader, "IdFactura", 0 );
			this._serie = Entity.GetString( reader, "Serie", "" );
			this._folio = Entity.GetInt( reader, "Folio", 0 );
			// Reads a column spelled Uuid, whereas the header classes read UUID.
			this._uuid = Entity.GetString( reader, "Uuid", "" );
		}
	}
}
