/*
 * Turns rows from a data reader into flat objects that each hold about two dozen decimal, date,
 * text and integer values, and gathers those objects into a list. The reader constructor calls the
 * overridden Extract. That method first lets the Auditoria base read its own columns from the same
 * row, then copies each named column into a private field. The properties are plain get/set
 * wrappers over those fields. The list's Extract advances the reader row by row and builds one
 * entity per row, so the reader must be open and positioned before the first row to consume.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

    #region Clase Entidad
    

    /// <summary>
    /// Derives from Auditoria, whose Extract runs before this type's own column reads, so any query
    /// feeding this type must carry the base columns as well as the ones listed below.
    /// </summary>
    public class AntesGenPdf2 : Auditoria
    {
        /// <summary>
        /// Several backing fields sit behind properties with a different name, for example
        /// _saldo_Actual behind SaldoActualDes and _metodo_Pago behind MetodoPagoDes, so trace a
        /// column by its property name and not its field name.
        /// </summary>
        private decimal _saldo_Actual;
        private DateTime _fecha_De_Pago;
        private String _metodo_Pago;
        private decimal _importeproveedordesglose;
        private String _referenciaDesglose;
        private String _tipodesglose;
        private DateTime _fechanotaCredito;
        private String _observacionessolicitud;
        private decimal _importeSolicitud;
        private String _referenciapdf;
        private String _nombreBanco;
        private DateTime _vencimiento;
        private DateTime _fechaProgramada;
        private String _facturapdf;
        private DateTime _fechaFactura;
        private DateTime _fechaEntrega;
        private decimal _importeCompra;
        private String _nombre;
        private int _idSolicitudN;
        private decimal _sumImporPagos;
        private int _idcompras;
        private String _estatusSoli;
        private decimal _importeFullSolicitudNc;
        private String _emails;
        private int _idProveedor;
        private String _contacto;

        /// <summary>
        /// Starts every field at a neutral value: zero for amounts and ids, empty string for text,
        /// DateTime.MinValue for dates. A freshly built instance therefore has no null strings, and
        /// a MinValue date can be told apart from a real one.
        /// </summary>
        public AntesGenPdf2()
        {
            //Inicializar todos los campos de la clase.
            _saldo_Actual = decimal.Zero;
            _fecha_De_Pago = DateTime.MinValue;
            _metodo_Pago = string.Empty;
            _importeproveedordesglose = decimal.Zero;
            _referenciaDesglose = string.Empty;
            _tipodesglose = string.Empty;
            _fechanotaCredito = DateTime.MinValue;
            _observacionessolicitud = string.Empty;
            _importeSolicitud = decimal.Zero;
            _referenciapdf = string.Empty;
            _nombreBanco = string.Empty;
            _vencimiento = DateTime.MinValue;
            _fechaProgramada = DateTime.MinValue;
            _facturapdf = string.Empty;
            _fechaFactura = DateTime.MinValue;
            _fechaEntrega = DateTime.MinValue;
            _importeCompra = decimal.Zero;
            _nombre = string.Empty;
            _idSolicitudN = 0;
            _sumImporPagos= decimal.Zero;
            _idcompras = 0;
            _estatusSoli = string.Empty;
            _importeFullSolicitudNc = decimal.Zero;
            _emails = string.Empty;
            _idProveedor = 0;
            _contacto = string.Empty;
        }
        /// <summary>
        /// Builds the object only from the reader's current row and does not run the parameterless
        /// initialisation, so every field value comes from Extract. The caller must already have
        /// called Read, as the list's Extract does.
        /// </summary>
        public AntesGenPdf2(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// The property and the column are both named SaldoActualDes, but the backing field is
        /// _saldo_Actual, so renaming the property here does not change the column that is read.
        /// </summary>
        public decimal SaldoActualDes
        {
            get { return _saldo_Actual; }
            set { _saldo_Actual = value; }
        }
        public DateTime FechaDePago
        {
            get { return _fecha_De_Pago; }
            set { _fecha_De_Pago = value; }
        }
        public String MetodoPagoDes
        {
            get { return _metodo_Pago; }
            set { _metodo_Pago = value; }
        }
        public decimal  Importeproveedordesglose
        {
            get { return _importeproveedordesglose; }
            set { _importeproveedordesglose = value; }
        }
        public String ReferenciaDesglose
        {
            get { return _referenciaDesglose; }
            set { _referenciaDesglose = value; }
        }
        public String Tipodesglose
        {
            get { return _tipodesglose; }
            set { _tipodesglose = value; }
        }
        public DateTime FechanotaCredito
        {
            get { return _fechanotaCredito; }
            set { _fechanotaCredito = value; }
        }

        public String Observacionessolicitud
        {
            get { return _observacionessolicitud; }
            set { _observacionessolicitud = value; }
        }
        public decimal ImporteSolicitud
        {
            get { return _importeSolicitud; }
            set { _importeSolicitud = value; }
        }
        /// <summary>
        /// Filled from the column ReferenciaSoli, not Referenciapdf, so the query must return that
        /// column name for this value to be set.
        /// </summary>
        public String Referenciapdf
        {
            get { return _referenciapdf; }
            set { _referenciapdf = value; }
        }
        public String NombreBanco
        {
            get { return _nombreBanco; }
            set { _nombreBanco = value; }
        }
        /// <summary>
        /// The lower-case name matches the column name vencimiento used in Extract exactly.
        /// Changing the case of one without the other breaks the pairing a reader sees.
        /// </summary>
        public DateTime vencimiento
        {
            get { return _vencimiento; }
            set { _vencimiento = value; }
        }
        public DateTime FechaProgramada
        {
            get { return _fechaProgramada; }
            set { _fechaProgramada = value; }
        }
        /// <summary>
        /// Filled from the column Factura, so the property name FacturaPdf never appears in the
        /// query.
        /// </summary>
        public String FacturaPdf
        {
            get { return _facturapdf; }
            set { _facturapdf = value; }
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
        public decimal ImporteCompra
        {
            get { return _importeCompra; }
            set { _importeCompra = value; }
        }
        public String Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        public int IdSolicitudN
        {
            get { return _idSolicitudN; }
            set { _idSolicitudN = value; }
        }
        public decimal SumImporPagos
        {
            get { return _sumImporPagos; }
            set { _sumImporPagos = value; }
        }
        public int IdCompras
        {
            get { return _idcompras; }
            set { _idcompras = value; }
        }
        public String EstatusSoli
        {
            get { return _estatusSoli; }
            set { _estatusSoli = value; }
        }
        public decimal ImporteFullSolicitudNc
		{
			get { return _importeFullSolicitudNc; }
			set { _importeFullSolicitudNc = value; }
		}
        public String Emails
        {
            get { return _emails; }
            set { _emails = value; }
        }
        public int IdProveedor
        {
            get { return _idProveedor; }
            set { _idProveedor = value; }
        }
        public String Contacto
        {
            get { return _contacto; }
            set { _contacto = value; }
        }
  
        /// <summary>
        /// Reads the base columns first, then each of this type's columns by name from the current
        /// row. Decimal, string and integer reads pass an explicit fallback argument (zero or an
        /// empty string). Date reads pass none, so what a missing or null date produces depends
        /// entirely on GetDateTime.
        /// </summary>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);

            //Rellenar todos los campos de la entidad con los datos del reader actual.
            _saldo_Actual = GetDecimal(reader, "SaldoActualDes", decimal.Zero);
            _fecha_De_Pago = GetDateTime(reader, "FechaDePago");
            _metodo_Pago = GetString(reader, "MetodoPagoDes", "");
            _importeproveedordesglose = GetDecimal(reader, "Importeproveedordesglose", decimal.Zero);
            _referenciaDesglose = GetString(reader, "ReferenciaDesglose", "");
            _tipodesglose = GetString(reader, "Tipodesglose", "");
            _fechanotaCredito = GetDateTime(reader, "FechanotaCredito");
            _observacionessolicitud = GetString(reader, "Observacionessolicitud", "");
            _importeSolicitud = GetDecimal(reader, "ImporteSolicitud", decimal.Zero);
            // The column name differs from the property: a query that returns Referenciapdf
            // instead of ReferenciaSoli leaves this value unread.
            _referenciapdf = GetString(reader, "ReferenciaSoli", "");
            _nombreBanco = GetString(reader, "NombreBanco", "");
            _vencimiento = GetDateTime(reader, "vencimiento");
            _fechaProgramada = GetDateTime(reader, "FechaProgramada");
            _facturapdf = GetString(reader, "Factura", "");
            _fechaFactura = GetDateTime(reader, "FechaFactura");
            _fechaEntrega = GetDateTime(reader, "FechaEntrega");
            _importeCompra = GetDecimal(reader, "ImporteCompra", decimal.Zero);
            _nombre = GetString(reader, "Nombre", "");
            _idSolicitudN = GetInt(reader, "IdSolicitudN", 0);
            _sumImporPagos= GetDecimal(reader, "SumImporPagos", decimal.Zero);
            _idcompras = GetInt(reader, "IdCompras", 0);
            _estatusSoli = GetString(reader, "EstatusSoli", "");
            _importeFullSolicitudNc = GetDecimal(reader, "ImporteFullSolicitudNc", decimal.Zero);
            _emails = GetString(reader, "Emails", "");
            _idProveedor = GetInt(reader, "IdProveedor", 0);
            _contacto = GetString(reader, "Contacto", "");

        }
    }

	#endregion

	#region Clase Colección

	/// <summary>
	/// A list of AntesGenPdf2 that also implements IEntityList, so it can be filled straight from a
	/// reader through the reader constructor or through Extract.
	/// </summary>
	public class AntesGenPdf2s : List<AntesGenPdf2>, IEntityList
	{
        public AntesGenPdf2s() : base() { }
        public AntesGenPdf2s(int capacity) : base(capacity) { }
        public AntesGenPdf2s(IEnumerable<AntesGenPdf2> list) : base(list) { }
        public AntesGenPdf2s(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// Consumes every remaining row of the current result set. Each Read moves the reader
        /// forward, and each row becomes a new entity appended after whatever the list already
        /// holds. Calling Extract twice on the same list therefore appends rather than replaces.
        /// With no rows left the list is unchanged.
        /// </summary>
        public void Extract(IDataReader reader)
        {

            // Debug.Assert only runs in builds that define DEBUG. In other builds a null or closed
            // reader goes straight to Read.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            while(reader.Read())
				this.Add(new AntesGenPdf2(reader));
		}
	}

	#endregion
}
