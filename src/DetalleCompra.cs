using System;
using System.Collections.Generic;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{

    #region DetalleCompraProveedor
    /// <summary>
    /// Representa la entidad DetalleCompraProveedor en el sistema
    /// </summary>
    public class DetalleCompra : Auditoria
    {
        #region Atributos

        private UInt32 _idCompra;
        private UInt32 _idArticulo;
        private UInt32 _cantidad;
        private decimal _unitario;
        private decimal _impuesto;
        private decimal _importe;
        private string _descripcion;
        private Status _status;
        #endregion
        #region Constructores
        public DetalleCompra()
        {
            _idCompra = 0;
            _idArticulo = 0;
            _cantidad = 0;
            _unitario = 0;
            _impuesto = 0;
            _importe = 0;
            _descripcion = string.Empty;
            _status = Status.ACTIVO;
        }

        public DetalleCompra(IDataReader reader)
        {
            Extract(reader);
        }
        #endregion

        #region Propiedades

        public UInt32 IdCompra
        {
            get { return _idCompra; }
            set { _idCompra = value; }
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

        public Status Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        #endregion
        #region IEntity
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _idCompra = Entity.GetUInt(reader, "IdCompra", 0);
            _idArticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            _cantidad = Entity.GetUInt(reader, "Cantidad", 0);
            _unitario = Entity.GetDecimal(reader, "Unitario", 0);
            _impuesto = Entity.GetDecimal(reader, "Impuesto", 0);
            _importe = Entity.GetDecimal(reader, "Importe", 0);
            _descripcion = Entity.GetString(reader, "Descripcion");
            _status = Entidad.GetStatus(reader, "cvestatus", Status.ACTIVO);
        }

        #endregion

    }
    #endregion

    #region DetallesCompras
    /// <summary>
    /// Colección de entidades de compraProveedor
    /// </summary>
    public class DetallesCompra : List<DetalleCompra>, IEntityList
    {
        #region Constructorcs

        public DetallesCompra()
            : base()
        {
            // Constructor Empty
        }

        public DetallesCompra(int capacity)
            : base(capacity)
        {
            // Constructor Empty
        }

        public DetallesCompra(IEnumerable<DetalleCompra> list)
            : base(list)
        {
            // Constructor Empty
        }

        public DetallesCompra(IDataReader reader)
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
                this.Add(new DetalleCompra(reader));
        }

        #endregion

    }
    #endregion
}
