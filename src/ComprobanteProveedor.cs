/*
 * Maps one row into an object derived from Auditoria that describes a document: a type and a
 * status from enumerations, unsigned purchase and supplier ids, issuer, series, folio, UUID and
 * related-document text, and decimal discount, subtotal, exchange-rate, total and balance values.
 * Two more properties hold related lists that this file never fills. The reader constructor calls
 * Extract, which runs the base Extract, derives the type and status through helper classes, and
 * reads the rest by column name. The list type builds one object per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

	#region Clase Entidad
	
	public class ComprobanteProveedor : Auditoria
	{
		/// <summary>
		/// Type and status start at INGRESO and PENDIENTE in the parameterless constructor. Extract
		/// replaces both with values its helpers derive from the row.
		/// </summary>
		private TipoComprobanteProveedor _tipo;
        private StatusComprobanteProveedor _status;
		private uint _idCompra;
		private uint _idProveedor;
		private string _emisor;
		/// <summary>
		/// This field is spelled with a capital S and sits behind SaldoPorAplicar, which reads the
		/// column of the same name.
		/// </summary>
		private decimal _SaldoPorAplicar;
        private string _razonSocial;
        private DateTime _fecha;
        private string _serie;
        private string _folio;
        private string _uUID;
        private string _relacionado;
        private decimal _descuento;
        private string _moneda;
        private decimal _subtotal;
        private decimal _tipoCambio;
        private decimal _total;
        private decimal _saldo;
        private string _version;
        private string _aplicado;
        private string _nameprove;
	    /// <summary>
	    /// _conceptos and _impuestos are set by no constructor and not by Extract, so they stay
	    /// null until assigned through their properties.
	    /// </summary>
	    private ComprobanteProveedorConceptos _conceptos;
        private ComprobanteProveedorImpuesto _impuestos;
		

		//Constructor de una entidad, para llenar todos sus campos y poder persistirla directamente en la DB.
		public ComprobanteProveedor()
		{
			//Inicializar todos los campos de la clase.
			_tipo = TipoComprobanteProveedor.INGRESO;
            _status = StatusComprobanteProveedor.PENDIENTE;
			_idCompra = 0;
			_idProveedor = 0;
			_emisor = string.Empty;
            _razonSocial = string.Empty;
			// The date starts at DateTime.MinValue. Extract overwrites it with whatever
			// GetDateTime returns for the Fecha column.
			_fecha = DateTime.MinValue;
			_serie = string.Empty;
			_folio = string.Empty;
			_uUID = string.Empty;
			_relacionado = string.Empty;
            _descuento = decimal.Zero;
			_moneda = string.Empty;
            _subtotal = decimal.Zero;
			_SaldoPorAplicar = decimal.Zero;
			_tipoCambio = decimal.Zero;
            _total = decimal.Zero;
            _saldo = decimal.Zero;
			_version = string.Empty;
		    _aplicado = string.Empty;
			_nameprove = string.Empty;
		}
		
		//Constructor para reconstruir esta entidad a partir de los datos actuales del reader.
		public ComprobanteProveedor(IDataReader reader)
		{
			// All fields come from Extract and the current row. The reader must already be
			// positioned by Read.
			Extract(reader);
		}

		public TipoComprobanteProveedor Tipo
		{
			get { return _tipo; }
			set { _tipo = value; }
		}
        public StatusComprobanteProveedor Status
		{
			get { return _status; }
			set { _status = value; }
		}
		public uint IdCompra
		{
			get { return _idCompra; }
			set { _idCompra = value; }
		}
		public uint IdProveedor
		{
			get { return _idProveedor; }
			set { _idProveedor = value; }
		}
		public string Emisor
		{
			get { return _emisor; }
			set { _emisor = value; }
		}
		public string RazonSocial
        {
            get { return _razonSocial; }
            set { _razonSocial = value; }
        }
		public DateTime Fecha
		{
			get { return _fecha; }
			set { _fecha = value; }
		}
		public string Serie
		{
			get { return _serie; }
			set { _serie = value; }
		}
		public string Folio
		{
			get { return _folio; }
			set { _folio= value; }
		}
		public string UUID
		{
			get { return _uUID; }
			set { _uUID = value; }
		}
		public string Relacionado
		{
			get { return _relacionado; }
			set { _relacionado = value; }
		}
		/// <summary>
		/// The lower-case property names aplicado and nameprove match the column names read in
		/// Extract.
		/// </summary>
		public string aplicado
		{
			get { return _aplicado; }
			set { _aplicado = value; }
		}
		public string nameprove
		{
			get { return _nameprove; }
			set { _nameprove = value; }
		}
        public decimal Descuento
        {
            get { return _descuento; }
            set { _descuento = value; }
        }
        public string Moneda
        {
            get { return _moneda; }
            set { _moneda = value; }
        }
        public decimal Subtotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }
		public decimal SaldoPorAplicar
		{
			get { return _SaldoPorAplicar; }
			set { _SaldoPorAplicar = value; }
		}
		/// <summary>
		/// The exchange rate defaults to zero in both the constructor and the Extract fallback
		/// argument, so any division by it would need a separate check.
		/// </summary>
		public decimal TipoCambio
		{
			get { return _tipoCambio; }
			set { _tipoCambio = value; }
		}
        public decimal Total
		{
			get { return _total; }
			set { _total = value; }
		}
        public decimal Saldo
		{
			get { return _saldo; }
			set { _saldo = value; }
		}
		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public ComprobanteProveedorConceptos Conceptos
		{
			get { return _conceptos; }
			set { _conceptos = value; }
		}
        public ComprobanteProveedorImpuesto Impuestos
        {
            get { return _impuestos; }
            set { _impuestos = value; }
        }

		/// <summary>
		/// Runs the base Extract first. It then derives type and status through their helpers and
		/// reads the remaining columns by name, passing zero or an empty string as fallback
		/// arguments.
		/// </summary>
		public override void Extract(IDataReader reader)
		{
			base.Extract(reader);
			
            //Rellenar todos los campos de la entidad con los datos del reader actual.
			_tipo = TipoComprobanteProveedorHelper.FromReader(reader, "CveTipo","I");
            // The status comes from CveStatus through StatusComprobanteProveedorHelper, with "P"
            // passed as the fallback code.
            _status = StatusComprobanteProveedorHelper.FromReader(reader, "CveStatus", "P");
            _idCompra = GetUInt(reader, "IdCompra", 0);
            _idProveedor = GetUInt(reader, "IdProveedor", 0);
            _emisor = GetString(reader, "Emisor", "");
            _razonSocial = GetString(reader, "RazonSocial", "");
            _fecha = GetDateTime(reader, "Fecha");
            _serie = GetString(reader, "Serie", "");
            _folio = GetString(reader, "Folio", "");
            _uUID = GetString(reader, "UUID", "");
            _relacionado = GetString(reader, "Relacionado", "");
            _descuento = GetDecimal(reader, "Descuento", decimal.Zero);
            _moneda = GetString(reader, "Moneda", "");
            _subtotal = GetDecimal(reader, "Subtotal", decimal.Zero);
            _SaldoPorAplicar = GetDecimal(reader, "SaldoPorAplicar", decimal.Zero);
            _tipoCambio = GetDecimal(reader, "TipoCambio", decimal.Zero);
            _total = GetDecimal(reader, "Total", decimal.Zero);
            _saldo = GetDecimal(reader, "Saldo", decimal.Zero);
            _version = GetString(reader, "Version", "");
			// Reads the lower-case column aplicado into the text field. Nothing here interprets
			// its value.
			_aplicado=                            GetString(reader, "aplicado", "");
            _nameprove = GetString(reader, "nameprove", "");
           
		}
	}
	
	#endregion

	#region Clase Colección
	
	public class ComprobantesProveedor : List<ComprobanteProveedor>, IEntityList
	{
		public ComprobantesProveedor() : base() { }
		public ComprobantesProveedor(int capacity) : base(capacity) { }
		public ComprobantesProveedor(IEnumerable<ComprobanteProveedor> list) : base(list) { }
		public ComprobantesProveedor(IDataReader reader)
		{
			Extract(reader);
		}

		/// <summary>
		/// Appends one ComprobanteProveedor per remaining row of the current result set to the
		/// existing contents. The asserts only run in DEBUG builds.
		/// </summary>
		public void Extract(IDataReader reader)
		{
		
			Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
			Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

			while(reader.Read())
				this.Add(new ComprobanteProveedor(reader));
		}
	}
	
	#endregion
}
