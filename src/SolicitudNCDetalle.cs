using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la clase que encapsula el modelo de datos de la entidad SolicitudNCDetalle.
    /// </summary>
    public class SolicitudNCDetalle : Auditoria
    {
        /// <summary>
        /// Line item of a credit note request, linked to its header by IdSolicitud.
        /// </summary>
        private uint _idSolicitud;
        private uint _idArticulo;
        private string _descripcion;
        private uint _cantidad;
        private decimal _unitario;
        private decimal _impuesto;
        private decimal _importe;
        private uint _idMotivoCambio;
        /// <summary>
        /// Uses the general Status enum, not SolicitudNCStatus.
        /// </summary>
        private Status _status;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalle"/>
        /// </summary>
        public SolicitudNCDetalle()
        {
            _idSolicitud = 0;
            _idArticulo = 0;
            _descripcion = string.Empty;
            _cantidad = 0;
            _unitario = 0.0M;
            _impuesto = 0.0M;
            _importe = 0.0M;
            _idMotivoCambio = 0;
            // New line items start as ACTIVO.
            _status = Status.ACTIVO;
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalle"/>
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudNCDetalle(IDataReader reader)
        {
            // The reader must already be positioned on a row.
            Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador de la solicitud de nota de crédito.
        /// </summary>
        public uint IdSolicitud
        {
            get { return _idSolicitud; }
            set { _idSolicitud = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador del artículo de la solicitud de nota de crédito.
        /// </summary>
        public uint IdArticulo
        {
            get { return _idArticulo; }
            set { _idArticulo = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción del artículo de la solicitud de nota de crédito.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece la cantidad del artículo de la solicitud de nota de crédito.
        /// </summary>
        public uint Cantidad
        {
            // Quantity is unsigned; a negative value cannot be stored.
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        /// <summary>
        /// Obtiene o establece el sub-costo del artículo de la solicitud de nota de crédito.
        /// </summary>
        public decimal Unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        /// <summary>
        /// Obtiene o establece el impuesto del artículo de la solicitud de nota de crédito.
        /// </summary>
        public decimal Impuesto
        {
            get { return _impuesto; }
            set { _impuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece el costo del artículo de la solicitud de nota de crédito.
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador del motivo de cambio del artículo de la solicitud de nota de crédito.
        /// </summary>
        public uint IdMotivoCambio
        {
            get { return _idMotivoCambio; }
            set { _idMotivoCambio = value; }
        }

        /// <summary>
        /// Obtiene o establece el estatus del artículo de la solicitud de nota de crédito.
        /// </summary>
        public Status Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Obtiene los datos del data reader especificado.
        /// </summary>
        /// <param name="reader">El data reader que contiene los datos.</param>
        public override void Extract(IDataReader reader)
        {
            // Base columns are read first, then the detail columns from the same row.
            base.Extract(reader);

            _idSolicitud = GetUInt(reader, "IdSolicitud");
            _idArticulo = GetUInt(reader, "IdArticulo");
            _descripcion = GetString(reader, "Descripcion","");
            _cantidad = GetUInt(reader, "Cantidad");
            _unitario = GetDecimal(reader, "Unitario");
            _impuesto = GetDecimal(reader, "Impuesto");
            // Importe is read as stored; it is not recomputed from Cantidad, Unitario and
            // Impuesto.
            _importe = GetDecimal(reader, "Importe");
            _idMotivoCambio = GetUInt(reader, "IdMotivoCambio");
            // A missing status value falls back to code "A" before it is mapped to the enum.
            _status = StatusHelper.FromReader(reader, "CveStatus", "A");
        }
    }

    /// <summary>
    /// Representa la clase que define una lista de objetos de la entidad <see cref="SolicitudNCDetalle"/>.
    /// </summary>
    public class SolicitudNCDetalles : List<SolicitudNCDetalle>, IEntityList
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalles"/>.
        /// </summary>
        public SolicitudNCDetalles() : base()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalles"/>.
        /// </summary>
        /// <param name="capacity">La capacidad</param>
        public SolicitudNCDetalles(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalles"/>.
        /// </summary>
        /// <param name="list">Los elementos iniciales.</param>
        public SolicitudNCDetalles(IEnumerable<SolicitudNCDetalle> list) : base(list)
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="SolicitudNCDetalles"/>.
        /// </summary>
        /// <param name="reader">El data reader con los datos.</param>
        public SolicitudNCDetalles(IDataReader reader)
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
                "No es posible leer datos a partir del data reader especificado.");

            // Adds one line per row until the reader is exhausted.
            while (reader.Read())
            {
                Add(new SolicitudNCDetalle(reader));
            }
        }
    }
}
