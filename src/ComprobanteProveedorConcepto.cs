/*
 * Holds one line item of a supplier voucher: quantity, product and unit keys, description,
 * discount, amount and unit value. Extract loads Auditoria's part of the current reader row first
 * and then this class's columns. ComprobanteProveedorConceptos calls the reader constructor once
 * per row after Read. The Impuestos list is never loaded here and stays null until it is assigned.
 */
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public class ComprobanteProveedorConcepto : Auditoria
	{
		/// <summary>
		/// Ties the line to its voucher and is read from the IdFactura column.
		/// </summary>
		private uint _idFactura								= 0;
		/// <summary>
		/// This field has no initializer, so a line made with the parameterless constructor holds
		/// the enum's zero value; only Extract sets it, with "A" as the default code.
		/// </summary>
		private Status _status;
		private decimal _cantidad							= decimal.Zero;
		private string _claveProdServ						= string.Empty;
		private string _claveUnidad							= string.Empty;
		private string _descripcion							= string.Empty;
		private decimal _descuento							= decimal.Zero;
		private decimal _importe							= decimal.Zero;
		private decimal _valorUnitario						= decimal.Zero;
		private ComprobanteProveedorConceptoImpuestos _impuestos;

		public ComprobanteProveedorConcepto()
		{
		}

		/// <summary>
		/// Reads only the current row, so the caller must already have positioned the reader.
		/// </summary>
		public ComprobanteProveedorConcepto(IDataReader reader)
		{
			this.Extract( reader );
		}

		public uint IdFactura
		{
			get { return this._idFactura; }
			set { this._idFactura = value; }
		}

		public Status Status
		{
			get { return this._status; }
			set { this._status = value; }
		}

		public decimal Cantidad
		{
			get { return this._cantidad; }
			set { this._cantidad = value; }
		}

		public string ClaveProdServ
		{
			get { return this._claveProdServ; }
			set { this._claveProdServ = value; }
		}

		public string ClaveUnidad
		{
			get { return this._claveUnidad; }
			set { this._claveUnidad = value; }
		}

		public string Descripcion
		{
			get { return this._descripcion; }
			set { this._descripcion = value; }
		}

		public decimal Descuento
		{
			get { return this._descuento; }
			set { this._descuento = value; }
		}

		public decimal Importe
		{
			get { return this._importe; }
			set { this._importe = value; }
		}

		public decimal ValorUnitario
		{
			get { return this._valorUnitario; }
			set { this._valorUnitario = value; }
		}

		public ComprobanteProveedorConceptoImpuestos Impuestos
		{
			get { return this._impuestos; }
			set { this._impuestos = value; }
		}

		public override void Extract(IDataReader reader)
		{
			base.Extract( reader );
			
			this._idFactura = Entity.GetUInt( reader, "IdFactura", 0 );
			this._status = StatusHelper.FromReader( reader, "CveStatus", "A" );
			// Cantidad, ValorUnitario, Descuento and Importe are each taken as stored. For
			// example, 2 × 10.50 is never computed or checked here against an Importe of 21.00.
			this._cantidad = Entity.GetDecimal( reader, "Cantidad", decimal.Zero );
			this._claveProdServ = Entity.GetString( reader, "ClaveProdServ", "" );
			this._claveUnidad = Entity.GetString( reader, "ClaveUnidad", "" );
			this._descripcion = Entity.GetString( reader, "Descripcion", "" );
			this._descuento = Entity.GetDecimal( reader, "Descuento", decimal.Zero );
			this._importe = Entity.GetDecimal( reader, "Importe", decimal.Zero );
			this._valorUnitario = Entity.GetDecimal( reader, "ValorUnitario", decimal.Zero );
		}
	}
}
