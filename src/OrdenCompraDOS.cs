/*
 * Models a purchase order with branch, supplier and policy ids, dates, names, tax and amount
 * values, a delivery type and a status, filled from code or from one data row. Extract, called by
 * the reader constructor, reads the Auditoria columns through the base class and then each field
 * by column name, turning the CveTipoEntrega and CveStatus codes into enum values through their
 * helper classes. Detalles is neither set by a constructor nor read by Extract, so it stays null
 * until a caller assigns it. OrdenesCompraDOS builds one instance per row.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class OrdenCompraDOS : Auditoria
    {
        /// <summary>
        /// Ids are unsigned, so a negative value cannot be stored; Extract reads them with GetUInt.
        /// </summary>
        private uint _idSucursal;
        private uint _idProveedor;
        private uint _idPolitica;
        private DateTime _fecha;
        private string _descripcion;
        private string _xmlUnion;
        private string _nombre;
        private string _facturas;
        private string _politica;
        private string _proveedor;
        private decimal _porcentajeImpuesto;
        private decimal _impuesto;
        private decimal _importe;
        private TipoOrdenCompra _tipo;
        private DateTime _fechaEntrega;
        private StatusOrdenCompra _status;
        private DetallesOrdenCompra _detalles;

        public OrdenCompraDOS()
        {
            _idSucursal = 0;
            _idProveedor = 0;
            _idPolitica = 0;
            // Fecha starts at the current time when an order is built in code, while FechaEntrega
            // starts at DateTime.MinValue as a not-set value.
            _fecha = DateTime.Now;
            _descripcion = string.Empty;
            _xmlUnion = string.Empty;
            _nombre = string.Empty;
            _politica= string.Empty;
            _proveedor = string.Empty;
            _facturas= string.Empty;
            _porcentajeImpuesto = 0;
            _impuesto = 0;
            _importe = 0;
            // A new order in code starts as INMEDIATA and PENDIENTE; Extract instead takes both
            // from the row.
            _tipo = TipoOrdenCompra.INMEDIATA;
            _fechaEntrega = DateTime.MinValue;
            _status = StatusOrdenCompra.PENDIENTE;
        }
        /// <summary>
        /// Reads the reader's current row only; the defaults above are not applied first, so
        /// _detalles is left null and every other field comes from Extract.
        /// </summary>
        public OrdenCompraDOS(IDataReader reader)
        {
            this.Extract(reader);
        }
        public uint IdSucursal {
            get {
                return _idSucursal;
            }
            set {
                _idSucursal = value;
            }
        }
        public uint IdProveedor {
            get {
                return _idProveedor;
            }
            set {
                _idProveedor = value;
            }
        }
        public uint IdPolitica {
            get {
                return _idPolitica;
            }
            set {
                _idPolitica = value;
            }
        }
        public DateTime Fecha
        {
            get { return _fecha; }

            set { _fecha = value; }
        }
        public DateTime FechaEntrega
        {
            get { return _fechaEntrega; }

            set { _fechaEntrega = value; }
        }
        public string Descripcion
        {
            get { return _descripcion; }

            set { _descripcion = value; }
        }
        public string Nombre
        {
            get { return _nombre; }

            set { _nombre = value; }
        }
        public string XmlUnion {
            get {
                return _xmlUnion;
            }

            set {

                _xmlUnion = value;
            }
        }
        /// <summary>
        /// Property Factura wraps the field _facturas and the column Factura; it holds one string
        /// per order, with no splitting here.
        /// </summary>
        public string Factura {
            get {
                return _facturas;
            }

            set {
             _facturas = value; }
        }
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
        /// <summary>
        /// Filled from the PctImpuesto column. Nothing here computes Impuesto from Importe and this
        /// percentage, so the three values are independent and can disagree if set separately.
        /// </summary>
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

        public TipoOrdenCompra Tipo
        {
            get {
                return _tipo;
            }

            set {   
                _tipo = value; } }

        public StatusOrdenCompra Status {
            get {
                return _status;
            }

            set {
                _status= value; }
        }

        /// <summary>
        /// Not touched by Extract or either constructor; detail lines must be assigned here by the
        /// caller.
        /// </summary>
        public DetallesOrdenCompra Detalles
        {
            get { return _detalles; }

            set { _detalles = value; }
        }

        /// <summary>
        /// base.Extract runs before any field here is read; then ids use GetUInt with 0, texts use
        /// an empty string, amounts use 0, and dates pass no fallback.
        /// </summary>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _idSucursal = GetUInt(reader, "IdSucursal", 0);
            _idProveedor = GetUInt(reader, "IdProveedor", 0);
            _idPolitica= GetUInt(reader, "IdPolitica", 0);
            _fecha = GetDateTime(reader, "Fecha");
            _fechaEntrega = GetDateTime(reader, "FechaEntrega");
            _descripcion = GetString(reader,"Descripcion","");
            _nombre = GetString(reader,"Nombre","");
            _xmlUnion = GetString( reader,"XmlUnion","");
            _facturas= GetString( reader,"Factura","");
            _proveedor = GetString(reader,"NombreProveedor","" );
            _politica = GetString(reader,"NombrePolitica","" );
            _porcentajeImpuesto = GetDecimal(reader,"PctImpuesto",0);
            _impuesto = GetDecimal(reader,"Impuesto",0);
            _importe = GetDecimal(reader,"Importe",0);

            // The helpers take the CveTipoEntrega and CveStatus code columns plus a code string as
            // a third argument and return the enum values; how an unknown code is handled lives in
            // those helpers.
            _tipo = TipoOrdenCompraHelper.FromReader(reader, "CveTipoEntrega", "I");
            _status = StatusOrdenCompraHelper.FromReader(reader, "CveStatus", "P");
        }
    }
}
