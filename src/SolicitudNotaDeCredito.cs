using System;
using System.Collections.Generic;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    //09072015 se crea la clase y logica para mantener solicitudes de nota de credito en estatus keep
    #region SolicitudNotaCreditoKeep
    /// <summary>
    /// Entidad que representa una SolicitudNotaCreditoKeep en el sistema
    /// </summary>
    public class SolicitudNotaCreditoKeep : Auditoria
    {
       #region Atributos
        private UInt32 _idOrigen;
        private UInt32 _idOrden;
        private string _factura;
        private string _serie;
        private string _folio;
        
        private UInt32 _idcomprobante;
        private UInt32 _idsolicitud;
        private DateTime _fecha;
        private UInt32 _idProveedor;
        private UInt32 _referencia;
        private string _observaciones;
        private UInt32 _totalArticulos;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private decimal _saldoADescontarSol;
        private decimal _soportedeCFDI;
   private SolicitudNCOrigen _origen;
        private SolicitudNCStatus _status;
        private SolicitudNCDetalles _detalle;
        private SolicitudesNotasCredito_facturases _facaplicadas;
        private ComprobanteProveedor _comprobante;
        private PagosProveedor _facapagar;
      #endregion
#region Constructores
        public SolicitudNotaCreditoKeep()
        {
            
            this._idOrigen = 0;
            this._idOrden = 0;
            this._idProveedor = 0;
            this._referencia = 0;            
            this._observaciones = string.Empty;
            this._factura = string.Empty;
            this._serie = string.Empty;
            this._folio = string.Empty;
            this._idcomprobante = 0;
            this._idsolicitud = 0;
            this._totalArticulos = 0;
            this._porcentajeImpuesto = 0;
            this._impuesto = 0;
            this._saldoADescontarSol = 0;
            this._soportedeCFDI = 0;
            this._importe = 0;    
            this._origen = SolicitudNCOrigen.SERVICIOS;
            this._status = SolicitudNCStatus.PENDIENTE;
        }

        public SolicitudNotaCreditoKeep(IDataReader reader)
        {
            Extract(reader);
        }
#endregion
#region Propiedades
        public UInt32 IdOrigen
        {
            get { return this._idOrigen; }
            set { this._idOrigen = value; }
        }

        public UInt32 IdOrden
        {
            get { return this._idOrden; }
            set { this._idOrden = value; }
        }

        public string factura
        {
            get { return this._factura; }
            set { this._factura = value; }
        }

        public string Factura
        {
            get { return this._factura; }
            set { this._factura = value; }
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

        public UInt32 IdComprobante
        {
            get { return this._idcomprobante; }
            set { this._idcomprobante = value; }
        }

        public UInt32 IdSolicitud
        {
            get { return this._idsolicitud; }
            set { this._idsolicitud = value; }
        }

        public DateTime Fecha
        {
            get { return this._fecha; }
            set { this._fecha = value; }
        }

        public UInt32 IdProveedor
        {
            get { return this._idProveedor; }
            set { this._idProveedor = value; }
        }

        public UInt32 Referencia
        {
            get { return this._referencia; }
            set { this._referencia = value; }
        }

        public string Observaciones
        {
            get { return this._observaciones; }
            set { this._observaciones = value; }
        }

        public UInt32 TotalArticulos
        {
            get { return this._totalArticulos; }
            set { this._totalArticulos = value; }
        }

        public decimal PorcentajeImpuesto
        {
            get { return this._porcentajeImpuesto; }
            set { this._porcentajeImpuesto = value; }
        }

        public decimal SaldoADescontarSol
        {
            get { return this._saldoADescontarSol; }
            set { this._saldoADescontarSol = value; }
        }

        public decimal SoportedeCFDI
        {
            get { return this._soportedeCFDI; }
            set { this._soportedeCFDI = value; }
        }

        public decimal Impuesto
        {
            get { return this._impuesto; }
            set { this._impuesto = value; }
        }

        public decimal Importe
        {
            get { return this._importe; }
            set { this._importe = value; }
        }        
        /// <summary>
        /// Obtiene o establece el tipo de origen de la solicitud de nota de credito
        /// </summary>
        public SolicitudNCOrigen Origen
        {
            get { return this._origen; }
            set { this._origen = value; }
        }
        /// <summary>
        /// Obtiene o establece el estado actual de la solicitud de nota de credito
        /// </summary>
        public SolicitudNCStatus Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        public SolicitudNCDetalles Detalle {
            get { return this._detalle;}
            set { this._detalle = value;}
        }
        
        public ComprobanteProveedor Comprobante
        {
            get { return this._comprobante;}
            set { this._comprobante = value;}
        }
        public PagosProveedor facapagar
        {
            get { return this._facapagar;}
            set { this._facapagar = value;}
        }

        public SolicitudesNotasCredito_facturases facaplicadas
        {
            get { return this._facaplicadas;}
            set { this._facaplicadas = value;}
        }
#endregion

        #region IEntity

        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            this._idOrigen = Entity.GetUInt(reader, "IdOrigen", 0);
            this._idOrden = Entity.GetUInt(reader, "IdOrden", 0);
            this._factura = Entity.GetString(reader, "factura");
            this._serie = Entity.GetString(reader, "serie");
            this._folio = Entity.GetString(reader, "folio");
       this._idcomprobante = Entity.GetUInt(reader, "IdComprobante", 0);
            this._idsolicitud = Entity.GetUInt(reader, "IdSolicitud", 0);
            this._fecha = Entity.GetDateTime(reader, "Fecha");
            this._idProveedor = Entity.GetUInt(reader, "IdProveedor", 0);
            this._referencia = Entity.GetUInt(reader, "Referencia", 0);
            this._totalArticulos = Entity.GetUInt(reader, "TotalArticulos", 0);
            this._observaciones = Entity.GetString(reader, "Observaciones");
            this._porcentajeImpuesto = Entity.GetDecimal(reader, "PctImpuesto", 0);
            this._impuesto = Entity.GetDecimal(reader, "Impuesto", 0);
            this._importe = Entity.GetDecimal(reader, "Importe", 0);
            this._soportedeCFDI = Entity.GetDecimal(reader, "SoportedeCFDI", 0);
            this._saldoADescontarSol = Entity.GetDecimal(reader, "SaldoADescontarSol", 0);  
            this._origen = SolicitudNCOrigenHelper.FromReader(reader, "CveOrigen", "S");
            this._status = SolicitudNCStatusHelper.FromReader(reader, "CveStatus", "P");
        }
        #endregion

    }
    public class SolicitudesNotasCreditokeep : List<SolicitudNotaCreditoKeep>, IEntityList
    {
        #region Constructorcs

        public SolicitudesNotasCreditokeep()
            : base()
        {
            // Constructor Empty
        }

        public SolicitudesNotasCreditokeep(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCreditokeep(IEnumerable<SolicitudNotaCreditoKeep> list)
            : base(list)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCreditokeep(IDataReader reader)
        {
            this.Extract(reader);
        }

        #endregion

        #region IEntityList Members

        public void Extract(IDataReader reader)
        {
#if DEBUG
            System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
#endif
            while (reader.Read())
                this.Add(new SolicitudNotaCreditoKeep(reader));
        }

        #endregion

    }
//INICIO 08072015  Se crea la clase SolicitudNotaCredito_facturases/s para guardar los bloques de facturas de las solicitdues keep
/// <summary>
    /// Representa la entidad SolicitudNotaCredito_facturas en el sistema
    /// </summary>
    public class SolicitudNotaCredito_facturas : Auditoria
    {
       #region Atributos
        private UInt32 _idsolicitud;
        private UInt32 _idcomprobante;
        private string _factura;
        private UInt32 _idcompra;
      #endregion
#region Constructores
        public SolicitudNotaCredito_facturas()
        {
            this._idsolicitud = 0;
            this._idcomprobante = 0;
            this._factura = string.Empty;
            this._idcompra = 0;
        }

        public SolicitudNotaCredito_facturas(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion
#region Propiedades
        
          public UInt32 IdOrigen
        {
            get { return this._idsolicitud; }
            set { this._idsolicitud = value; }
        }

        public UInt32 Idcomprobante
        {
            get { return this._idcomprobante; }
            set { this._idcomprobante = value; }
        }

        public string factura
        {
            get { return this._factura; }
            set { this._factura = value; }
        }

        public UInt32 Idcompra
        {
            get { return this._idcompra; }
            set { this._idcompra = value; }
        }
        #endregion

        #region IEntity

        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            this._idsolicitud = Entity.GetUInt(reader, "Idsolicitud", 0);
              this._idcomprobante = Entity.GetUInt(reader, "Idcomprobante", 0);
            this._factura = Entity.GetString(reader, "factura");
            this._idcompra = Entity.GetUInt(reader, "Idcompra", 0);
        }
        #endregion
    }
    
    /// <summary>
    /// Colección de facturas aplicadas por medio de solicitudes de notas de crédito keep.
    /// </summary>
    public class SolicitudesNotasCredito_facturases : List<SolicitudNotaCredito_facturas>, IEntityList
    {
        #region Constructorcs

        public SolicitudesNotasCredito_facturases()
            : base()
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito_facturases(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito_facturases(IEnumerable<SolicitudNotaCredito_facturas> list)
            : base(list)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito_facturases(IDataReader reader)
        {
            this.Extract(reader);
        }

        #endregion

        #region IEntityList Members

        public void Extract(IDataReader reader)
        {
#if DEBUG
            System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
#endif
            while (reader.Read())
                this.Add(new SolicitudNotaCredito_facturas(reader));
        }

        #endregion

    }        
        // TERMINA 08072015  Se crea la clase SolicitudNotaCredito_facturases/s para guardar los bloques de facturas de las solicitdues keep
        #endregion
    #region SolicitudNotaCredito
    /// <summary>
    /// Entidad que representa una SolicitudNotaCredito en el sistema
    /// </summary>
    public class SolicitudNotaCredito : Auditoria
    {
        #region Atributos
        private UInt32 _idOrigen;
        private UInt32 _idOrden;
        private string _factura;
        private decimal _saldoADescontarSol;
        private decimal _soportedeCFDI;

        private DateTime _fecha;
        private UInt32 _idProveedor;
        private UInt32 _referencia;
        private string _observaciones;
        private UInt32 _totalArticulos;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private SolicitudNCOrigen _origen;
        private SolicitudNCStatus _status;
        private SolicitudNCDetalles _detalle;
        private SolicitudesNotasCredito_facturases _facaplicadas;
        private ComprobanteProveedor _comprobante;
        private PagosProveedor _facapagar;
      #endregion
        #region Constructores
        public SolicitudNotaCredito()
        {

            this._idOrigen = 0;
            this._idOrden = 0;
            this._idProveedor = 0;
            this._referencia = 0;
            this._observaciones = string.Empty;
            this._factura = string.Empty;

            this._totalArticulos = 0;

            this._saldoADescontarSol = 0;
            this._soportedeCFDI = 0;

            this._porcentajeImpuesto = 0;
            this._impuesto = 0;
            this._importe = 0;
            this._origen = SolicitudNCOrigen.SERVICIOS;
            this._status = SolicitudNCStatus.PENDIENTE;
        }

        public SolicitudNotaCredito(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion
        #region Propiedades
        public UInt32 IdOrigen
        {
            get { return this._idOrigen; }
            set { this._idOrigen = value; }
        }

        public UInt32 IdOrden
        {
            get { return this._idOrden; }
            set { this._idOrden = value; }
        }

        public string factura
        {
            get { return this._factura; }
            set { this._factura = value; }
        }

        public string Factura
        {
            get { return this._factura; }
            set { this._factura = value; }
        }

        public decimal SaldoADescontarSol
        {
            get { return this._saldoADescontarSol; }
            set { this._saldoADescontarSol = value; }
        }

        public decimal SoportedeCFDI
        {
            get { return this._soportedeCFDI; }
            set { this._soportedeCFDI = value; }
        }

        public DateTime Fecha
        {
            get { return this._fecha; }
            set { this._fecha = value; }
        }

        public UInt32 IdProveedor
        {
            get { return this._idProveedor; }
            set { this._idProveedor = value; }
        }

        public UInt32 Referencia
        {
            get { return this._referencia; }
            set { this._referencia = value; }
        }

        public string Observaciones
        {
            get { return this._observaciones; }
            set { this._observaciones = value; }
        }

        public UInt32 TotalArticulos
        {
            get { return this._totalArticulos; }
            set { this._totalArticulos = value; }
        }

        public decimal PorcentajeImpuesto
        {
            get { return this._porcentajeImpuesto; }
            set { this._porcentajeImpuesto = value; }
        }

        public decimal Impuesto
        {
            get { return this._impuesto; }
            set { this._impuesto = value; }
        }

        public decimal Importe
        {
            get { return this._importe; }
            set { this._importe = value; }
        }
        /// <summary>
        /// Obtiene o establece el tipo de origen de la solicitud de nota de credito
        /// </summary>
        public SolicitudNCOrigen Origen
        {
            get { return this._origen; }
            set { this._origen = value; }
        }
        /// <summary>
        /// Obtiene o establece el estado actual de la solicitud de nota de credito
        /// </summary>
        public SolicitudNCStatus Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        public SolicitudNCDetalles Detalle
        {
            get { return this._detalle; }
            set { this._detalle = value; }
        }

        public ComprobanteProveedor Comprobante
        {
            get { return this._comprobante; }
            set { this._comprobante = value; }
        }
        public PagosProveedor facapagar
        {
            get { return this._facapagar; }
            set { this._facapagar = value; }
        }

        public SolicitudesNotasCredito_facturases facaplicadas
        {
            get { return this._facaplicadas; }
            set { this._facaplicadas = value; }
        }
        #endregion

        #region IEntity

        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            this._idOrigen = Entity.GetUInt(reader, "IdOrigen", 0);
            this._idOrden = Entity.GetUInt(reader, "IdOrden", 0);
            this._factura = Entity.GetString(reader, "factura");

            this._fecha = Entity.GetDateTime(reader, "Fecha");
            this._idProveedor = Entity.GetUInt(reader, "IdProveedor", 0);
            this._referencia = Entity.GetUInt(reader, "Referencia", 0);
            this._totalArticulos = Entity.GetUInt(reader, "TotalArticulos", 0);
            this._observaciones = Entity.GetString(reader, "Observaciones");
            this._porcentajeImpuesto = Entity.GetDecimal(reader, "PctImpuesto", 0);
            this._impuesto = Entity.GetDecimal(reader, "Impuesto", 0);
         this._saldoADescontarSol = Entity.GetDecimal(reader, "SaldoADescontarSol", 0);
            this._soportedeCFDI = Entity.GetDecimal(reader, "SoportedeCFDI", 0);
            this._importe = Entity.GetDecimal(reader, "Importe", 0);
            this._origen = SolicitudNCOrigenHelper.FromReader(reader, "CveOrigen", "S");
            this._status = SolicitudNCStatusHelper.FromReader(reader, "CveStatus", "P");
        }
        #endregion

    }
    public class SolicitudesNotasCredito : List<SolicitudNotaCredito>, IEntityList
    {
        #region Constructorcs

        public SolicitudesNotasCredito()
            : base()
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito(IEnumerable<SolicitudNotaCredito> list)
            : base(list)
        {
            // Constructor Empty
        }

        public SolicitudesNotasCredito(IDataReader reader)
        {
            this.Extract(reader);
        }

        #endregion

        #region IEntityList Members

        public void Extract(IDataReader reader)
        {
#if DEBUG
            System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
#endif
            while (reader.Read())
                this.Add(new SolicitudNotaCredito(reader));
        }

        #endregion

    }
    #endregion
}
