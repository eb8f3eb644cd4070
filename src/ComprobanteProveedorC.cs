/*
 * Holds one supplier voucher header: type and status codes, purchase and supplier ids, issuer,
 * business name, date, series, folio, UUID, currency, amounts and balances. A record is filled
 * either property by property or from the current row of an IDataReader. Extract first lets
 * Auditoria read its part of the row and then copies each column into a field, passing a default
 * to each Entity helper. ComprobantesProveedorC calls Read and then the reader constructor, so one
 * instance comes from each row. The Conceptos, Impuestos and Relacionados collections are never
 * loaded here.
 */
using System;
using System.Data;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Inherits Auditoria, whose Extract runs before this class reads its own columns.
	/// </summary>
	public class ComprobanteProveedorC : Auditoria
	{
		private TipoComprobanteProveedor _tipo		= TipoComprobanteProveedor.INGRESO;
		private StatusComprobanteProveedor _status	= StatusComprobanteProveedor.PENDIENTE;
		private uint _idCompra						= 0;
		private uint _idProveedor					= 0;
		private string _emisor						= string.Empty;
		/// <summary>
		/// Kept apart from _saldo: each is read from its own column, SaldoPorAplicar and Saldo, and
		/// nothing here derives one from the other or from Total.
		/// </summary>
		private decimal _SaldoPorAplicar			= decimal.Zero;
		private string _razonSocial					= string.Empty;
		private DateTime _fecha						= DateTime.MinValue;
		private string _serie						= string.Empty;
		private string _folio						= string.Empty;
		private string _uUID						= string.Empty;
		private string _relacionado					= string.Empty;
		private decimal _descuento					= decimal.Zero;
		private string _moneda						= string.Empty;
		private decimal _subtotal					= decimal.Zero;
		private decimal _tipoCambio					= decimal.Zero;
		private decimal _total						= decimal.Zero;
		private decimal _saldo						= decimal.Zero;
		private string _version						= string.Empty;
		private string _aplicado					= string.Empty; 
		private string _nameprove					= string.Empty;
		/// <summary>
		/// These three fields have no initializer, and neither constructor nor Extract assigns
		/// them, so they stay null until a caller sets them; check for null before enumerating.
		/// </summary>
		private ComprobanteProveedorConceptos _conceptos;
		private ComprobanteProveedorImpuesto _impuestos;
		private ComprobanteSProveedorrelacionados _relacionados;
		/// <summary>
		/// The value 50 applies only to objects made with the parameterless constructor. Extract
		/// replaces it with the Tiporela column and passes 0 as the default, so a reader-built
		/// record does not get 50 from this initializer.
		/// </summary>
		private uint _tiporel						= 50;

		public ComprobanteProveedorC()
		{
		}

		/// <summary>
		/// Reads the row the reader already sits on and does not call Read itself, so the caller
		/// must advance the reader first, as ComprobantesProveedorC does.
		/// </summary>
		public ComprobanteProveedorC(IDataReader reader)
		{
			this.Extract( reader );
		}

		public TipoComprobanteProveedor Tipo
		{
			get { return this._tipo; }
			set { this._tipo = value; }
		}

		public StatusComprobanteProveedor Status
		{
			get { return this._status; }
			set { this._status = value; }
		}

		public uint IdCompra
		{
			get { return this._idCompra; }
			set { this._idCompra = value; }
		}

		public uint IdProveedor
		{
			get { return this._idProveedor; }
			set { this._idProveedor = value; }
		}

		public string Emisor
		{
			get { return this._emisor; }
			set { this._emisor = value; }
		}

		public string RazonSocial
		{
			get { return this._razonSocial; }
			set { this._razonSocial = value; }
		}

		public DateTime Fecha
		{
			get { return this._fecha; }
			set { this._fecha = value; }
		}

		public string Serie
		{
			get { return this._serie; }
			set { this._serie = value; }
		}

		public string Folio
		{
			get { return this._folio; }
			set { this._folio = value; }
		}

		public string UUID
		{
			get { return this._uUID; }
			set { this._uUID = value; }
		}

		public string Relacionado
		{
			get { return this._relacionado; }
			set { this._relacionado = value; }
		}

		/// <summary>
		/// The lower-case property names match the aplicado and nameprove columns that Extract
		/// reads.
		/// </summary>
		public string aplicado
		{
			get { return this._aplicado; }
			set { this._aplicado = value; }	
		}
		public string nameprove
		{
			get { return this._nameprove; }
			set { this._nameprove = value; }

		}

		public decimal Descuento
		{
			get { return this._descuento; }
			set { this._descuento = value; }
		}

		public string Moneda
		{
			get { return this._moneda; }
			set { this._moneda = value; }
		}

		public decimal Subtotal
		{
			get { return this._subtotal; }
			set { this._subtotal = value; }
		}


		public decimal SaldoPorAplicar
		{
			get { return this._SaldoPorAplicar; }
			set { this._SaldoPorAplicar = value; }
		}

		public decimal TipoCambio
		{
			get { return this._tipoCambio; }
			set { this._tipoCambio = value; }
		}

		public decimal Total
		{
			get { return this._total; }
			set { this._total = value; }
		}

        public decimal Saldo
		{
			get { return this._saldo; }
			set { this._saldo = value; }
		}

		public string Version
		{
			get { return this._version; }
			set { this._version = value; }
		}

		public ComprobanteProveedorConceptos Conceptos
		{
			get { return this._conceptos; }
			set { this._conceptos = value; }
		}

		public ComprobanteSProveedorrelacionados Relacionados
		{
			get { return this._relacionados; }
			set { this._relacionados = value; }
		}

		public ComprobanteProveedorImpuesto Impuestos
		{
			get { return this._impuestos; }
			set { this._impuestos = value; }
		}

		public uint Tiporel
		{
			get { return this._tiporel; }
			set { this._tiporel=value; }
		}

		public override void Extract(IDataReader reader)
		{
			// Runs first so that Auditoria loads its part of the same row before the voucher
			// columns below are read.
			base.Extract(reader);

			// The type and status helpers take the default code to use, "I" and "P", as a string
			// rather than an enum value.
			this._tipo = TipoComprobanteProveedorHelper.FromReader( reader, "CveTipo", "I" );
			this._status = StatusComprobanteProveedorHelper.FromReader( reader, "CveStatus", "P" );
			this._idCompra = Entity.GetUInt( reader, "IdCompra", 0 );
			this._idProveedor = Entity.GetUInt( reader, "IdProveedor", 0 );
			this._emisor = Entity.GetString( reader, "Emisor", "" );
			this._razonSocial = Entity.GetString( reader, "RazonSocial", "" );
			// Unlike the other reads, this call passes no default, so a missing or null date gives
			// whatever Entity.GetDateTime returns; the MinValue initializer does not apply.
			this._fecha = Entity.GetDateTime( reader, "Fecha" );
			this._serie = Entity.GetString( reader, "Serie", "" );
			this._folio = Entity.GetString( reader, "Folio", "" );
			this._uUID = Entity.GetString( reader, "UUID", "" );
			this._relacionado = Entity.GetString( reader, "Relacionado", "" );
			this._descuento = Entity.GetDecimal( reader, "Descuento", decimal.Zero );
			this._moneda = Entity.GetString( reader, "Moneda", "" );
			this._subtotal = Entity.GetDecimal( reader, "Subtotal", decimal.Zero );
			this._SaldoPorAplicar = Entity.GetDecimal(reader, "SaldoPorAplicar", decimal.Zero);
			this._tipoCambio = Entity.GetDecimal( reader, "TipoCambio", decimal.Zero );
			this._total = Entity.GetDecimal( reader, "Total", decimal.Zero );
			this._saldo = Entity.GetDecimal( reader, "Saldo", decimal.Zero );
			this._version = Entity.GetString( reader, "Version", "" );
			this._aplicado = Entity.GetString(reader, "aplicado", "");
			this._nameprove = Entity.GetString(reader, "nameprove", "");
			// The column is named Tiporela while the property is Tiporel, so a change on either
			// side must keep this string in step.
			this._tiporel = Entity.GetUInt(reader, "Tiporela", 0);

		}
	}
}
