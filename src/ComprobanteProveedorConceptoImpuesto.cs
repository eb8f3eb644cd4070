/*
 * Holds one tax line attached to a voucher line item: tax kind, status, base, tax key, factor
 * type, rate or quota, and amount. Extract reads Auditoria's columns and then its own from the
 * reader's current row. ComprobanteProveedorConceptoImpuestos builds one instance per row it
 * reads.
 */
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	public class ComprobanteProveedorConceptoImpuesto : Auditoria
	{
		/// <summary>
		/// Extract fills this from the IdConcepto column, not from a column named after the
		/// property.
		/// </summary>
		private uint _idComprobanteProveedorConcepto		= 0;
		/// <summary>
		/// These initializers matter only for parameterless construction. Extract overwrites them
		/// from CveTipo and CveStatus, with default codes "T" and "A".
		/// </summary>
		private TipoImpuesto _tipo							= TipoImpuesto.TRASLADADOS;
		private Status _status								= Status.SinDefinir;
		private decimal _base								= decimal.Zero;
		private string _impuesto							= string.Empty;
		private string _tipoFactor							= string.Empty;
		private decimal _tasaOCuota							= decimal.Zero;
		private decimal _importe							= decimal.Zero;

        public ComprobanteProveedorConceptoImpuesto()
		{
		}

        /// <summary>
        /// Does not advance the reader; it loads the row the caller has moved to.
        /// </summary>
        public ComprobanteProveedorConceptoImpuesto(IDataReader reader)
		{
			this.Extract( reader );
		}

		public uint IdComprobanteProveedorConcepto
		{
			get { return this._idComprobanteProveedorConcepto; }
			set { this._idComprobanteProveedorConcepto = value; }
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

		public decimal Base
		{
			get { return this._base; }
			set { this._base = value; }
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

			this._idComprobanteProveedorConcepto = Entity.GetUInt( reader, "IdConcepto", 0 );
			this._tipo = TipoImpuestoHelper.FromReader( reader, "CveTipo", "T" );
    		this._status = StatusHelper.FromReader( reader, "CveStatus", "A" );
    		// Base, TasaOCuota and Importe are stored separately, and Importe is not recomputed
    		// from Base times TasaOCuota.
    		this._base = Entity.GetDecimal( reader, "Base", decimal.Zero );
    		this._impuesto = Entity.GetString( reader, "Impuesto", "" );
    		this._tipoFactor = Entity.GetString( reader, "TipoFactor", "" );
    		this._tasaOCuota = Entity.GetDecimal( reader, "TasaOCuota", decimal.Zero );
    		this._importe = Entity.GetDecimal( reader, "Importe", decimal.Zero );
		}
	}
}
