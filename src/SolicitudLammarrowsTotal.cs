using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la clase que encapsula el modelo de datos de la entidad SolicitudLammarrowsTotal
    /// </summary>
    public class SolicitudLammarrowsTotal : Auditoria
    {
        /// <summary>
        /// Holds the SolicitudCFDI columns plus the CFDI balance columns and a second set of totals
        /// read from the same row.
        /// </summary>
        private uint _idOrigen;
        private uint _idOrden;
        private string _factura;
        private string _serie;
        private string _folio;
        private decimal _saldoADescontarSol;
        private decimal _soportedeCFDI;
        private uint _idcomprobante;
        private uint _idsolicitud;
        private string _nombre;
        private DateTime _fecha;
        private uint _idProveedor;
        private uint _referencia;
        private string _observaciones;
        private uint _totalArticulos;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private SolicitudNCOrigen _origen;
        private SolicitudNCStatus _status;
        /// <summary>
        /// Detalle, facaplicadas, Comprobante and facapagar are not filled by Extract and stay null
        /// until assigned.
        /// </summary>
        private SolicitudNCDetalles _detalle;
        private SolicitudesNotasCredito_facturases _facaplicadas;
        private ComprobanteProveedor _comprobante;
        private PagosProveedor _facapagar;
        /// <summary>
        /// IdSolicitudD and IdComprobanteE come from their own columns, separate from IdSolicitud
        /// and IdComprobante; both pairs are filled from one row.
        /// </summary>
        private uint _idSolicitudD;
        private uint _idComprobanteE;
        private decimal _saldoSolicitud;
        private decimal _saldoComprobante;
        private decimal _total;
        private decimal _saldoPorAplicar;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal"/>
        /// </summary>
        public SolicitudLammarrowsTotal()
        {
            // Every field gets a zero, empty or enum default matching the Extract fallbacks; only
            // Fecha and the object references are left out.
            _idOrigen = 0;
            _idOrden = 0;
            _idProveedor = 0;
            _referencia = 0;
            _observaciones = string.Empty;
            _factura = string.Empty;
            _serie = string.Empty;
            _folio = string.Empty;
            _nombre = string.Empty;
            _idcomprobante = 0;
            _idsolicitud = 0;
            _saldoADescontarSol = 0.0M;
            _soportedeCFDI = 0.0M;
            _totalArticulos = 0;
            _porcentajeImpuesto = 0.0M;
            _impuesto = 0.0M;
            _importe = 0.0M;
            _origen = SolicitudNCOrigen.SERVICIOS;
            _status = SolicitudNCStatus.PENDIENTE;
            _idSolicitudD = 0;
            _idComprobanteE = 0;
            _saldoSolicitud = 0.0M;
            _saldoComprobante = 0.0M;
            _total = 0.0M;
            _saldoPorAplicar = 0.0M;
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal"/>
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudLammarrowsTotal(IDataReader reader)
        {
            // The reader must already be positioned on a row; the parameterless defaults are not
            // applied.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador del origen de la solicitud.
        /// </summary>
        public uint IdOrigen
        {
            get { return _idOrigen; }
            set { _idOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador de la orden de compra de donde se origina la solicitud.
        /// </summary>
        public uint IdOrden
        {
            get { return _idOrden; }
            set { _idOrden = value; }
        }

        /// <summary>
        /// factura and Factura are two names for one field.
        /// </summary>
        public string factura
        {
            get { return _factura; }
            set { _factura = value; }
        }

        public string Factura
        {
            get { return _factura; }
            set { _factura = value; }
        }

        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        public string Folio
        {
            get { return _folio; }
            set { _folio = value; }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public uint IdComprobante
        {
            get { return _idcomprobante; }
            set { _idcomprobante = value; }
        }

        public uint IdSolicitud
        {
            get { return _idsolicitud; }
            set { _idsolicitud = value; }
        }

        public System.DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        public uint IdProveedor
        {
            get { return _idProveedor; }
            set { _idProveedor = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador de la referencia de la solicitud de nota de crédito.
        /// </summary>
        public uint Referencia
        {
            get { return _referencia; }
            set { _referencia = value; }
        }

        /// <summary>
        /// Obtiene o establece las observaciones de la solicitud de nota de crédito.
        /// </summary>
        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value; }
        }

        /// <summary>
        /// Obtiene o establece la cantidad total de artículos de la solicitud de nota de crédito.
        /// </summary>
        public uint TotalArticulos
        {
            get { return _totalArticulos; }
            set { _totalArticulos = value; }
        }

        /// <summary>
        /// Obtiene o establece el porcentaje del impuesto de la solicitud de nota de crédito.
        /// </summary>
        public decimal PorcentajeImpuesto
        {
            get { return _porcentajeImpuesto; }
            set { _porcentajeImpuesto = value; }
        }

        public decimal SaldoADescontarSol
        {
            get { return _saldoADescontarSol; }
            set { _saldoADescontarSol = value; }
        }

        public decimal SoportedeCFDI
        {
            get { return _soportedeCFDI; }
            set { _soportedeCFDI = value; }
        }

        /// <summary>
        /// Obtiene o establece el impuesto de la solicitud de nota de crédito.
        /// </summary>
        public decimal Impuesto
        {
            get { return _impuesto; }
            set { _impuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece el total de la solicitud de nota de crédito.
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }

        /// <summary>
        /// Obtiene o establece el origen de la solicitud de nota de crédito.
        /// </summary>
        public SolicitudNCOrigen Origen
        {
            get { return _origen; }
            set { _origen = value; }
        }

        /// <summary>
        /// Obtiene o establece el estatus de la solicitud de nota de crédito.
        /// </summary>
        public SolicitudNCStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public SolicitudNCDetalles Detalle
        {
            get { return _detalle; }
            set { _detalle = value; }
        }

        public ComprobanteProveedor Comprobante
        {
            get { return _comprobante; }
            set { _comprobante = value; }
        }

        public PagosProveedor facapagar
        {
            get { return _facapagar; }
            set { _facapagar = value; }
        }

        public SolicitudesNotasCredito_facturases facaplicadas
        {
            get { return _facaplicadas; }
            set { _facaplicadas = value; }
        }

        /// <summary>
        /// Read from the IdSolicitudD column, independent of IdSolicitud.
        /// </summary>
        public uint IdSolicitudD
        {
            get { return _idSolicitudD; }
            set { _idSolicitudD = value; }
        }

        /// <summary>
        /// Read from the IdComprobanteE column, independent of IdComprobante.
        /// </summary>
        public uint IdComprobanteE
        {
            get { return _idComprobanteE; }
            set { _idComprobanteE = value; }
        }

        public decimal SaldoSolicitud
        {
            get { return _saldoSolicitud; }
            set { _saldoSolicitud = value; }
        }

        public decimal SaldoComprobante
        {
            get { return _saldoComprobante; }
            set { _saldoComprobante = value; }
        }

        /// <summary>
        /// Total is its own column and is never computed from Importe or Impuesto here.
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// Read as stored; no balance is derived from the other amounts in this class.
        /// </summary>
        public decimal SaldoPorAplicar
        {
            get { return _saldoPorAplicar; }
            set { _saldoPorAplicar = value; }
        }

        /// <summary>
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public override void Extract(IDataReader reader)
        {
            // Base columns first, then this class's columns from the same row.
            base.Extract(reader);

            _idOrigen = GetUInt(reader, "IdOrigen");
            _idOrden = GetUInt(reader, "IdOrden");
            _factura = GetString(reader, "factura","");
            _serie = GetString(reader, "serie","");
            _folio = GetString(reader, "folio","");
            _nombre = GetString(reader, "Nombre", "");
            _idcomprobante = GetUInt(reader, "IdComprobante");
            _idsolicitud = GetUInt(reader, "IdSolicitud");
            _fecha = GetDateTime(reader, "Fecha");
            _idProveedor = GetUInt(reader, "IdProveedor");
            _referencia = GetUInt(reader, "Referencia");
            _totalArticulos = GetUInt(reader, "TotalArticulos");
            _observaciones = GetString(reader, "Observaciones", "");
            _porcentajeImpuesto = GetDecimal(reader, "PctImpuesto");
            _impuesto = GetDecimal(reader, "Impuesto");
            _importe = GetDecimal(reader, "Importe");
            // The result set must supply SaldoADescontarSol and SoportedeCFDI as well.
            _saldoADescontarSol = GetDecimal(reader, "SaldoADescontarSol");
            _soportedeCFDI = GetDecimal(reader, "SoportedeCFDI");
            // Unknown or empty codes map to SERVICIOS and PENDIENTE.
            _origen = SolicitudNCOrigenHelper.FromReader(reader, "CveOrigen");
            _status = SolicitudNCStatusHelper.FromReader(reader, "CveStatus");
            // The last six columns must also appear in the result set that feeds this class.
            _idSolicitudD = GetUInt(reader, "IdSolicitudD");
            _idComprobanteE = GetUInt(reader, "IdComprobanteE");
            _saldoSolicitud = GetDecimal(reader, "SaldoSolicitud");
            _saldoComprobante = GetDecimal(reader, "SaldoComprobante");
            _total = GetDecimal(reader, "Total");
            _saldoPorAplicar = GetDecimal(reader, "SaldoPorAplicar");
        }
    }

    /// <summary>
    /// List of SolicitudLammarrowsTotal, one item per reader row.
    /// </summary>
    public class SolicitudLammarrowsTotal2 : List<SolicitudLammarrowsTotal>, IEntityList
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal2"/>.
        /// </summary>
        public SolicitudLammarrowsTotal2() : base()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal2"/>.
        /// </summary>
        /// <param name="capacity">La capacidad</param>
        public SolicitudLammarrowsTotal2(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal2"/>.
        /// </summary>
        /// <param name="list">Los elementos iniciales.</param>
        public SolicitudLammarrowsTotal2(IEnumerable<SolicitudLammarrowsTotal> list) : base(list)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudLammarrowsTotal2"/>.
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudLammarrowsTotal2(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public void Extract(IDataReader reader)
        {
            // These checks do not run in Release builds.
            Debug.Assert(reader != null,
                "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed,
                "No es posible leer datos a partir de ldata reader especificado.");

            // Consumes every remaining row; zero rows give an empty list.
            while (reader.Read())
            {
                Add(new SolicitudLammarrowsTotal(reader));
            }
        }
    }
}
