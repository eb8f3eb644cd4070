/*
 * Holds one tax entry of a voucher-level tax block: kind, status, tax key, factor type, rate or
 * quota, and amount. Unlike ComprobanteProveedorConceptoImpuesto, it has no base amount. Extract
 * reads Auditoria's columns and then these from the current reader row, and
 * ComprobanteProveedorImpuestosRT builds one instance per row.
 */
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public class ComprobanteProveedorImpuestoRT : Auditoria
	{
		/// <summary>
		/// Extract fills this from the IdFacturaImpuestos column.
		/// </summary>
		private uint _idComprobanteProveedorImpuesto		= 0;
		/// <summary>
		/// These starting values apply only to parameterless construction. Extract overwrites them
		/// with default codes "T" and "A".
		/// </summary>
		private TipoImpuesto _tipo							= TipoImpuesto.TRASLADADOS;
		private Status _status								= Status.SinDefinir;
		private string _impuesto							= string.Empty;
		private string _tipoFactor							= string.Empty;
		private decimal _tasaOCuota							= decimal.Zero;
		private decimal _importe							= decimal.Zero;

		public ComprobanteProveedorImpuestoRT()
		{
		}

		public ComprobanteProveedorImpuestoRT(IDataReader reader)
		{
			this.Extract( reader );
		}

		public uint IdComprobanteProveedorImpuesto
		{
			get { return this._idComprobanteProveedorImpuesto; }
			set { this._idComprobanteProveedorImpuesto = value; }
		}

		public TipoImpuesto Tipo
		{
			get { return this._tipo; }
			set { this._tipo = value; }
		}

		public Status Status
		{
			get { return this._status; }
			set { this._status = value; }
		}

		public string Impuesto
		{
			get { return this._impuesto; }
			set { this._impuesto = value; }
		}

		public string TipoFactor
		{
			get { return this._tipoFactor; }
			set { this._tipoFactor = value; }
		}

		public decimal TasaOCuota
		{
			get { return this._tasaOCuota; }
			set { this._tasaOCuota = value; }
		}

		public decimal Importe
		{
			get { return this._importe; }
			set { this._importe = value; }
		}

		public override void Extract(IDataReader reader)
		{
			base.Extract( reader );

			this._idComprobanteProveedorImpuesto = Entity.GetUInt( reader, "IdFacturaImpuestos", 0 );
    		this._tipo = TipoImpuestoHelper.FromReader( reader, "CveTipo", "T" );
    		this._status = StatusHelper.FromReader( reader, "CveStatus", "A" );
    		this._impuesto = Entity.GetString( reader, "Impuesto", "" );
    		this._tipoFactor = Entity.GetString( reader, "TipoFactor", "" );
    		// Importe is taken as stored and is not derived from TasaOCuota.
    		this._tasaOCuota = Entity.GetDecimal( reader, "TasaOCuota", decimal.Zero );
    		this._importe = Entity.GetDecimal( reader, "Importe", decimal.Zero );
		}
	}
}
