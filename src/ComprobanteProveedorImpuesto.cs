/*
 * Holds the voucher-level tax totals, retained and transferred, for one voucher identified by the
 * IdFactura column. Extract loads Auditoria's columns and then these from the current reader row.
 * The ImpuestosRT list of individual entries is not loaded here and stays null until it is
 * assigned.
 */
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public class ComprobanteProveedorImpuesto : Auditoria
	{
		private uint _idComprobanteProveedor				= 0;
		private Status _status;
		private ComprobanteProveedorImpuestosRT _impuestosRT;
		private decimal _totalImpuestosRetenidos			= decimal.Zero;
		private decimal _totalImpuestosTrasladados			= decimal.Zero;

		public ComprobanteProveedorImpuesto()
		{
			// Only this constructor sets SinDefinir. The reader constructor leaves the status to
			// Extract, which uses "A" as the default code.
			this._status = Status.SinDefinir;
		}

		public ComprobanteProveedorImpuesto(IDataReader reader)
		{
			this.Extract( reader );
		}

		public uint IdComprobanteProveedor
		{
			get { return this._idComprobanteProveedor; }
			set { this._idComprobanteProveedor = value; }
		}

		public Status Status
		{
			get { return this._status; }
			set { this._status = value; }
		}

		public ComprobanteProveedorImpuestosRT ImpuestosRT
		{
			get { return this._impuestosRT; }
			set { this._impuestosRT = value; }
		}

		public decimal TotalImpuestosRetenidos
		{
			get { return this._totalImpuestosRetenidos; }
			set { this._totalImpuestosRetenidos = value; }
		}

		public decimal TotalImpuestosTrasladados
		{
			get { return this._totalImpuestosTrasladados; }
			set { this._totalImpuestosTrasladados = value; }
		}

		public override void Extract(IDataReader reader)
		{
			base.Extract( reader );

			this._idComprobanteProveedor = Entity.GetUInt( reader, "IdFactura", 0 );
			this._status = StatusHelper.FromReader( reader, "CveStatus", "A" );
			// Both totals are read as stored and are not summed from ImpuestosRT.
			this._totalImpuestosRetenidos = Entity.GetDecimal( reader, "TotalImpuestosRetenidos", decimal.Zero );
			this._totalImpuestosTrasladados = Entity.GetDecimal( reader, "TotalImpuestosTrasladados", decimal.Zero );
		}
	}
}
