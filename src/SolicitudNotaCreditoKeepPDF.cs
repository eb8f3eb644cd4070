using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la clase que encapsula el modelo de datos de la entidad SolicitudNotaCreditoKeepPDF
    /// </summary>
    public class SolicitudNotaCreditoKeepPDF : Auditoria
    {
        /// <summary>
        /// Same layout as SolicitudCFDI, without Nombre and with XmlUnion, UUID, SoportedeCFDI and
        /// SaldoADescontarSol added.
        /// </summary>
        private uint _idOrigen;
        private uint _idOrden;
        private string _factura;
        private string _serie;
        private string _folio;
        private uint _idcomprobante;
        private uint _idsolicitud;        
        private DateTime _fecha;
        private uint _idProveedor;
        private uint _referencia;
        private string _observaciones;
        private uint _totalArticulos;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private decimal _saldoADescontarSol;
        private decimal _soportedeCFDI;
        private SolicitudNCOrigen _origen;
        private SolicitudNCStatus _status;
        /// <summary>
        /// Detalle, facaplicadas, Comprobante and facapagar are never filled by Extract; callers
        /// must assign them.
        /// </summary>
        private SolicitudNCDetalles _detalle;
        private SolicitudesNotasCredito_facturases _facaplicadas;
        private ComprobanteProveedor _comprobante;
        private PagosProveedor _facapagar;
        private string _xmlUnion;
        private string _uuid;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNotaCreditoKeepPDF"/>
        /// </summary>
        public SolicitudNotaCreditoKeepPDF()
        {
            // Defaults mirror the fallbacks used in Extract, so a new instance looks like a row
            // with every column missing.
            _idOrigen = 0;
            _idOrden = 0;
            _idProveedor = 0;
            _referencia = 0;
            _observaciones = string.Empty;
            _factura = string.Empty;
            _serie = string.Empty;
            _folio = string.Empty;
            _xmlUnion = string.Empty;
            _uuid = string.Empty;
            _idcomprobante = 0;
            _idsolicitud = 0;
            _totalArticulos = 0;
            _porcentajeImpuesto = 0.0M;
            _impuesto = 0.0M;
            _saldoADescontarSol = 0.0M;
            _soportedeCFDI = 0.0M;
            _importe = 0.0M;
            _origen = SolicitudNCOrigen.SERVICIOS;
            _status = SolicitudNCStatus.PENDIENTE;
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNotaCreditoKeepPDF"/>
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudNotaCreditoKeepPDF(IDataReader reader)
        {
            // Skips the defaults of the parameterless constructor; every value comes from the
            // reader's current row.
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
        /// factura and Factura read and write the same field.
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

        /// <summary>
        /// XmlUnion and UUID default to empty strings and are read with empty fallbacks, so they
        /// are never null after construction or Extract.
        /// </summary>
        public string XmlUnion
        {
            get { return _xmlUnion; }
            set { _xmlUnion = value; }
        }

        public string UUID
        {
            get { return _uuid; }
            set { _uuid = value; }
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

        /// <summary>
        /// Not set by the parameterless constructor, so it stays DateTime.MinValue until assigned.
        /// </summary>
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
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public override void Extract(IDataReader reader)
        {
            // Reads the base columns before this class's own, all from the current row.
            base.Extract(reader);

            _idOrigen = GetUInt(reader, "IdOrigen");
            _idOrden = GetUInt(reader, "IdOrden");
            _factura = GetString(reader, "factura","");
            _serie = GetString(reader, "serie","");
            _folio = GetString(reader, "folio","");
            _idcomprobante = GetUInt(reader, "IdComprobante");
            _idsolicitud = GetUInt(reader, "IdSolicitud");
            _fecha = GetDateTime(reader, "Fecha");
            _idProveedor = GetUInt(reader, "IdProveedor");
            _referencia = GetUInt(reader, "Referencia");
            _totalArticulos = GetUInt(reader, "TotalArticulos");
            _observaciones = GetString(reader, "Observaciones", "");
            // The result set must include XmlUnion and UUID as well as the columns shared with
            // SolicitudCFDI.
            _xmlUnion = GetString(reader, "XmlUnion", "");
            _uuid = GetString(reader, "UUID", "");
            _porcentajeImpuesto = GetDecimal(reader, "PctImpuesto");
            _impuesto = GetDecimal(reader, "Impuesto");
            _importe = GetDecimal(reader, "Importe");
            // Both balance columns are read as decimals; a change in their names in the query has
            // to be matched here.
            _soportedeCFDI = GetDecimal(reader, "SoportedeCFDI");
            _saldoADescontarSol = GetDecimal(reader, "SaldoADescontarSol");
            // Unknown or empty codes become SERVICIOS and PENDIENTE, not an error.
            _origen = SolicitudNCOrigenHelper.FromReader(reader, "CveOrigen");
            _status = SolicitudNCStatusHelper.FromReader(reader, "CveStatus");
        }
    }

    /// <summary>
    /// List of SolicitudNotaCreditoKeepPDF built one item per reader row.
    /// </summary>
    public class SolicitudesNotasCreditokeepPDF : List<SolicitudNotaCreditoKeepPDF>, IEntityList
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudesNotasCreditokeepPDF"/>.
        /// </summary>
        public SolicitudesNotasCreditokeepPDF() : base()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudesNotasCreditokeepPDF"/>.
        /// </summary>
        /// <param name="capacity">La capacidad</param>
        public SolicitudesNotasCreditokeepPDF(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudesNotasCreditokeepPDF"/>.
        /// </summary>
        /// <param name="list">Los elementos iniciales.</param>
        public SolicitudesNotasCreditokeepPDF(IEnumerable<SolicitudNotaCreditoKeepPDF> list) : base(list)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudesNotasCreditokeepPDF"/>.
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudesNotasCreditokeepPDF(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public void Extract(IDataReader reader)
        {
            // Checked only in Debug builds.
            Debug.Assert(reader != null,
                "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed,
                "No es posible leer datos a partir de ldata reader especificado.");

            // Reads every remaining row; zero rows give an empty list.
            while (reader.Read())
            {
                Add(new SolicitudNotaCreditoKeepPDF(reader));
            }
        }
    }
}
