using System;
using System.Collections.Generic;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{

    #region DetalleOrdenCompra

    /// <summary>
    /// Representa la entidad DetallesOrdenCompra en el sistema
    /// </summary>
    public class DetalleOrdenCompra : Auditoria
    {
        #region Atributos

        private UInt32 _idOrden;
        private UInt32 _idArticulo;
        private UInt32 _cantidad;
        private UInt32 _surtidos;
        private decimal _unitario;
        private decimal _impuesto;
        private decimal _importe;
        private string _descripcion;
        private StatusOrdenCompra _status;
        #endregion


        #region Constructores
        public DetalleOrdenCompra()
        {
            _idOrden = 0;
            _idArticulo = 0;
            _cantidad = 0;
            _surtidos = 0;
            _unitario = 0;
            _impuesto = 0;
            _importe = 0;
            _descripcion = string.Empty;
            _status = StatusOrdenCompra.PENDIENTE;
        }

        public DetalleOrdenCompra(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion
        #region Propiedades

        public UInt32 IdOrden
        {
            get { return _idOrden; }
            set { _idOrden = value; }
        }

        public UInt32 IdArticulo
        {
            get { return _idArticulo; }
            set { _idArticulo = value; }
        }

        public UInt32 Cantidad
        {
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        public UInt32 Surtidos
        {
            get { return _surtidos; }
            set { _surtidos = value; }
        }

        public decimal Unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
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

        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
        /// <summary>
        /// Obtiene o establece el estado de la orden de compra
        /// </summary>
        public StatusOrdenCompra Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion

        #region IEntity
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _idOrden = Entity.GetUInt(reader, "IdOrden", 0);
            _idArticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            _cantidad = Entity.GetUInt(reader, "Cantidad", 0);
            _surtidos = Entity.GetUInt(reader, "Surtidos", 0);
            _unitario = Entity.GetDecimal(reader, "Unitario", 0);
            _impuesto = Entity.GetDecimal(reader, "Impuesto", 0);
            _importe = Entity.GetDecimal(reader, "Importe", 0);
            _descripcion = Entity.GetString(reader, "Descripcion");
            _status = StatusOrdenCompraHelper.FromReader(reader);
        }
        #endregion
    }
    #endregion

    #region DetallesOrdenCompra
    /// <summary>
    /// Colección de entidades de DetallesOrdenCompra
    /// </summary>
    public class DetallesOrdenCompra : List<DetalleOrdenCompra>, IEntityList
    {
        #region Constructorcs

        public DetallesOrdenCompra()
            : base()
        {
            // Constructor Empty
        }

        public DetallesOrdenCompra(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public DetallesOrdenCompra(IEnumerable<DetalleOrdenCompra> list)
            : base(list)
        {
            // Constructor Empty
        }

        public DetallesOrdenCompra(IDataReader reader)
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
                this.Add(new DetalleOrdenCompra(reader));
        }

        #endregion

    }
    #endregion

    #region OrdenCompra
    /// <summary>
    /// Representa la entidad OrdenCompra en el sistema
    /// </summary>
    public class OrdenCompra : Auditoria
    {
        #region Atributos
        private UInt32 _idSucursal;
        private UInt32 _idProveedor;
        private UInt32 _idPolitica;
        private DateTime _fecha;
        private string _descripcion;
        private string _politica;
        private string _proveedor;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private TipoOrdenCompra _tipo;
        private DateTime _fechaEntrega;
        private StatusOrdenCompra _status;
        private DetallesOrdenCompra _detalles;
        #endregion
        #region Constructores
        public OrdenCompra()
        {
            _idSucursal = 0;
            _idProveedor = 0;
            _idPolitica = 0;
            _fecha = DateTime.Now;
            _descripcion = string.Empty;
            _politica = string.Empty;
            _proveedor = string.Empty;
            _porcentajeImpuesto = 0;
            _impuesto = 0;
            _importe = 0;
            _tipo = TipoOrdenCompra.INMEDIATA;
            _fechaEntrega = DateTime.MinValue;
            _status = StatusOrdenCompra.PENDIENTE;
        }

        public OrdenCompra(IDataReader reader)
        {
            Extract(reader);
        }


        #endregion
        #region Propiedades

        public UInt32 IdSucursal
        {
            get { return this._idSucursal; }
            set { this._idSucursal = value; }
        }

        public UInt32 IdProveedor
        {
            get { return this._idProveedor; }
            set { this._idProveedor = value; }
        }

        public UInt32 IdPolitica
        {
            get { return this._idPolitica; }
            set { this._idPolitica = value; }
        }

        public DateTime Fecha
        {
            get { return this._fecha; }
            set { this._fecha = value; }
        }

        public DateTime FechaEntrega
        {
            get { return this._fechaEntrega; }
            set { this._fechaEntrega = value; }
        }

        public string Descripcion
        {
            get { return this._descripcion; }
            set { this._descripcion = value; }
        }

        public string NombreProveedor
        {
            get { return this._proveedor; }
            set { this._proveedor = value; }
        }

        public string NombrePolitica
        {
            get { return this._politica; }
            set { this._politica = value; }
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

        public TipoOrdenCompra Tipo
        {
            get { return this._tipo; }
            set { this._tipo = value; }
        }

        public StatusOrdenCompra Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        public DetallesOrdenCompra Detalles
        {
            set { this._detalles = value; }
            get { return this._detalles; }
        }

        #endregion
        #region IEntity
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            this._idSucursal = Entity.GetUInt(reader, "IdSucursal", 0);
            this._idProveedor = Entity.GetUInt(reader, "IdProveedor", 0);
            this._idPolitica = Entity.GetUInt(reader, "IdPolitica", 0);
            this._fecha = Entity.GetDateTime(reader, "Fecha");
            this._fechaEntrega = Entity.GetDateTime(reader, "FechaEntrega");
            this._descripcion = Entity.GetString(reader, "Descripcion");
            this._proveedor = Entity.GetString(reader, "NombreProveedor");
            this._politica = Entity.GetString(reader, "NombrePolitica");
            this._porcentajeImpuesto = Entity.GetDecimal(reader, "PctImpuesto", 0);
            this._impuesto = Entity.GetDecimal(reader, "Impuesto", 0);
            this._importe = Entity.GetDecimal(reader, "Importe", 0);
            this._tipo = TipoOrdenCompraHelper.FromReader(reader, "CveTipoEntrega", "I");
            this._status = StatusOrdenCompraHelper.FromReader(reader);
        }

        #endregion
    }
    #endregion

    #region OrdenesCompra
    /// <summary>
    /// Colección de entidades de OrdenesCompra
    /// </summary>
    public class OrdenesCompra : List<OrdenCompra>, IEntityList
    {
        #region Constructorcs

        public OrdenesCompra()
            : base()
        {
            // Constructor Empty
        }

        public OrdenesCompra(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public OrdenesCompra(IEnumerable<OrdenCompra> list)
            : base(list)
        {
            // Constructor Empty
        }

        public OrdenesCompra(IDataReader reader)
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
                this.Add(new OrdenCompra(reader));
        }

        #endregion

    }
    #endregion
}
