using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la clase que encapsula el modelo de datos de la entidad SolicitudCFDI
    /// </summary>
    public class SolicitudCFDI : Auditoria
    {
        /// <summary>
        /// Fields below are filled either by the parameterless constructor or by Extract; the
        /// reader constructor skips the defaults, so any column Extract does not read keeps the CLR
        /// default.
        /// </summary>
        private uint _idOrigen;
        private uint _idOrden;
        private string _factura;
        private string _serie;
        private string _folio;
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
        /// <summary>
        /// The parameterless constructor sets this to SERVICIOS, the same value FromString returns
        /// for an unknown or empty code, so a new instance and an unreadable row agree.
        /// </summary>
        private SolicitudNCOrigen _origen;
        private SolicitudNCStatus _status;
        /// <summary>
        /// Detalle, facaplicadas, Comprobante and facapagar are never set by either constructor or
        /// by Extract; they stay null until a caller assigns them.
        /// </summary>
        private SolicitudNCDetalles _detalle;
        private SolicitudesNotasCredito_facturases _facaplicadas;
        private ComprobanteProveedor _comprobante;
        private PagosProveedor _facapagar;


        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDI"/>
        /// </summary>
        public SolicitudCFDI()
        {
            // Defaults here mirror the fallbacks Extract uses: zero for ids and amounts, empty
            // string for text, SERVICIOS and PENDIENTE for the coded values.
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
            _totalArticulos = 0;
            _porcentajeImpuesto = 0.0M;
            _impuesto = 0.0M;
            _importe = 0.0M;
            _origen = SolicitudNCOrigen.SERVICIOS;
            _status = SolicitudNCStatus.PENDIENTE;
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDI"/>
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudCFDI(IDataReader reader)
        {
            // Runs Extract directly instead of the parameterless constructor, so the reader must
            // already be positioned on a row.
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
        /// Lowercase factura and Factura share the same field; setting either changes what both
        /// return.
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

        /// <summary>
        /// Fecha is not set by the parameterless constructor, so a new instance reports
        /// DateTime.MinValue until assigned.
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
            // Base columns are read first; the fields below are read from the same current row
            // afterwards.
            base.Extract(reader);

            _idOrigen = GetUInt(reader, "IdOrigen");
            _idOrden = GetUInt(reader, "IdOrden");
            // Text columns pass an empty-string fallback so these fields are not left null when
            // the column value is missing.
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
            // The origin and status columns hold one-letter codes; the helpers map them to enum
            // values and fall back to SERVICIOS and PENDIENTE.
            _origen = SolicitudNCOrigenHelper.FromReader(reader, "CveOrigen");
            _status = SolicitudNCStatusHelper.FromReader(reader, "CveStatus");
        }
    }

    /// <summary>
    /// List of SolicitudCFDI built one item per reader row.
    /// </summary>
    public class SolicitudCFDIS : List<SolicitudCFDI>, IEntityList
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDIS"/>.
        /// </summary>
        public SolicitudCFDIS() : base()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDIS"/>.
        /// </summary>
        /// <param name="capacity">La capacidad</param>
        public SolicitudCFDIS(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDIS"/>.
        /// </summary>
        /// <param name="list">Los elementos iniciales.</param>
        public SolicitudCFDIS(IEnumerable<SolicitudCFDI> list) : base(list)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudCFDIS"/>.
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudCFDIS(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public void Extract(IDataReader reader)
        {
            // The asserts only run in Debug builds; in Release a null reader fails at the first
            // Read call instead.
            Debug.Assert(reader != null,
                "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed,
                "No es posible leer datos a partir de ldata reader especificado.");

            // Consumes the reader to the end, adding one item per row; an empty result leaves the
            // list empty and does not move to a later result set.
            while (reader.Read())
            {
                Add(new SolicitudCFDI(reader));
            }
        }
    }
}
