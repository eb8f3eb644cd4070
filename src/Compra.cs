/*
 * Maps a row with unsigned ids, invoice and description text, dates, tax and amount decimals, and
 * a StatusProcesado value into an object derived from Auditoria. It also has three related-object
 * properties that the shown code never fills. The reader constructor calls Extract, which runs the
 * base Extract, reads the columns by name, and gets the status through StatusProcesadoHelper. The
 * list type builds one Compra per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

	#region Clase Entidad
	
	public class Compra : Auditoria
	{
		//Declaración de campos que no pertenecen a llaves primarias.
		protected uint _idOrden;
		protected uint _idSucursal;
		protected uint _idProveedor;
		protected uint _idPolitica;
		protected string _factura;
		protected DateTime _fecha;
		protected DateTime _fechaFactura;
        protected DateTime _fechaEntrega;
		protected string _descripcion;
		protected string _politica;
		protected string _proveedor;
		protected decimal _porcentajeImpuesto;
		protected decimal _impuesto;
		protected decimal _importe;
		protected StatusProcesado _status;
		/// <summary>
		/// _detalles, _comprobante and _saldos are set by no constructor and not by Extract, so
		/// they stay null until a caller assigns them.
		/// </summary>
		private DetallesCompra _detalles;
        private ComprobanteProveedor _comprobante;
        private SaldosCompra _saldos;
   


		//Constructor de una entidad, para llenar todos sus campos y poder persistirla directamente en la DB.
		public Compra()
		{
			//Inicializar todos los campos de la clase.
			_idOrden = 0;
			_idSucursal = 0;
			_idProveedor = 0;
			_idPolitica = 0;
			_factura = string.Empty;
            // Unlike the other entities, new purchases take the current local time for all three
            // dates. These are three separate DateTime.Now calls, so the values can differ by a
            // few ticks.
            _fecha = DateTime.Now;
			_fechaFactura =DateTime.Now;
			 _fechaEntrega = DateTime.Now;
			_descripcion = string.Empty;
			_politica = string.Empty;
			_proveedor = string.Empty;
			_porcentajeImpuesto = decimal.Zero;
			_impuesto = decimal.Zero;
			_importe = decimal.Zero;
			// New purchases start as NUEVO. Extract replaces this with the status derived from the
			// row.
			_status = StatusProcesado.NUEVO;
			
		}
		
		//Constructor para reconstruir esta entidad a partir de los datos actuales del reader.
		public Compra(IDataReader reader)
		{
			// Only Extract sets the fields, so the DateTime.Now defaults above do not apply to
			// objects read from a reader.
			Extract(reader);
		}

		public uint IdOrden
		{
			get { return _idOrden; }
			set { _idOrden = value; }
		}
		public uint IdSucursal
		{
			get { return _idSucursal; }
			set { _idSucursal = value; }
		}
		public uint IdProveedor
		{
			get { return _idProveedor; }
			set { _idProveedor = value; }
		}
		public uint IdPolitica
		{
			get { return _idPolitica; }
			set { _idPolitica = value; }
		}
		public DateTime Fecha
		{
			get { return _fecha; }
			set { _fecha = value; }
		}
		public DateTime FechaFactura
		{
			get { return _fechaFactura; }
			set { _fechaFactura = value; }
		}
        public DateTime FechaEntrega
        {
            get { return _fechaEntrega; }
            set { _fechaEntrega = value; }
        }
		public string Factura
		{
			get { return _factura; }
			set { _factura = value; }
		}
		public string Descripcion
		{
			get { return _descripcion; }
			set { _descripcion = value; }
		}
		/// <summary>
		/// NombreProveedor wraps _proveedor, and the column of the same name feeds it in Extract.
		/// </summary>
		public string NombreProveedor
		{
			get { return _proveedor; }
			set { _proveedor = value; }
		}
		public string NombrePolitica
		{
			get { return _politica; }
			set { _politica = value; }
		}
		public decimal PorcentajeImpuesto
		{
			get { return _porcentajeImpuesto; }
			set { _porcentajeImpuesto = value; }
		}
		public decimal Impuesto
		{
			get { return _impuesto; }
			set { _impuesto = value; }
		}
		public decimal Importe
		{
			get { return _importe; }
			set { _importe = value; }
		}
		public StatusProcesado Status
		{
			get { return _status; }
			set { _status = value; }
		}
		public DetallesCompra Detalles
		{
			get { return _detalles; }
			set { _detalles = value; }
		}
        public ComprobanteProveedor Comprobante
        {
            get { return _comprobante; }
            set { _comprobante = value; }
        }
        public SaldosCompra Saldos
        {
            get { return _saldos; }
            set { _saldos = value; }
        }
		/// <summary>
		/// Runs the base Extract first, then reads each column by name from the current row.
		/// Unsigned ids and decimals pass zero as the fallback argument and strings pass an empty
		/// string.
		/// </summary>
		public override void Extract(IDataReader reader)
		{
			base.Extract(reader);
			
			//Rellenar todos los campos de la entidad con los datos del reader actual.
            _idOrden = GetUInt(reader, "IdOrden", 0);
            _idSucursal = GetUInt(reader, "IdSucursal", 0);
            _idProveedor = GetUInt(reader, "IdProveedor", 0);
            _idPolitica = GetUInt(reader, "IdPolitica", 0);
            _factura = GetString(reader, "Factura", "");
            _fecha = GetDateTime(reader, "Fecha");
            _fechaFactura = GetDateTime(reader, "FechaFactura");
            _fechaEntrega = GetDateTime(reader, "FechaEntrega");
            _descripcion = GetString(reader, "Descripcion", "");
            _proveedor = GetString(reader, "NombreProveedor", "");
            _politica = GetString(reader, "NombrePolitica", "");
            // PorcentajeImpuesto is read from the column PctImpuesto, so the query must use that
            // name.
            _porcentajeImpuesto = GetDecimal(reader, "PctImpuesto", decimal.Zero);
            _impuesto = GetDecimal(reader, "Impuesto", decimal.Zero);
            _importe = GetDecimal(reader, "Importe", decimal.Zero);
			// The status is derived by StatusProcesadoHelper from CveStatus, with "N" passed as
			// the fallback code.
			_status = StatusProcesadoHelper.FromReader(reader, "CveStatus", "N");

           
          
		}
	}
	
	#endregion

	#region Clase Colección
	
	public class Compras : List<Compra>, IEntityList
	{
		public Compras() : base() { }
		public Compras(int capacity) : base(capacity) { }
		public Compras(IEnumerable<Compra> list) : base(list) { }
		public Compras(IDataReader reader)
		{
			Extract(reader);
		}
		
		/// <summary>
		/// Appends one Compra per remaining row, leaving existing items in place. An empty result
		/// adds nothing.
		/// </summary>
		public void Extract(IDataReader reader)
		{
		
			Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
			Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

			while(reader.Read())
				this.Add(new Compra(reader));
		}
	}
	
	#endregion
}
