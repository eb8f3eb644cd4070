/*
 * Holds one query row as a flat record of amounts, dates, references, names, a status text and two
 * integer ids, filled either through its properties or all at once from an IDataReader. The reader
 * constructor hands straight to Extract, which lets the Auditoria base read its own columns first
 * and then copies 24 named columns into the 24 private fields. The parameterless constructor uses
 * zero for amounts and ids and an empty string for text, the same values Extract passes to its
 * numeric and text readers, and DateTime.MinValue for dates, which Extract reads without such an
 * argument. GenPdf2s builds a list of these, one per row.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities {
    /// <summary>
    /// Inherits from Auditoria, whose Extract runs before any field of this class is read, so each
    /// record also carries the base class's columns from the same row.
    /// </summary>
    public class GenPdf2 : Auditoria
    {
        /// <summary>
        /// Each of the 24 fields backs exactly one public property with a plain get and set; no
        /// setter checks or converts its value, so negative amounts, empty strings or MinValue
        /// dates pass through unchanged.
        /// </summary>
        private decimal _saldo_Actual;
        private DateTime _fecha_De_Pago;
        private string _metodo_Pago;
        private decimal _importeproveedordesglose;
        private string _referenciaDesglose;
        private string _tipodesglose;
        private DateTime _fechanotaCredito;
        private string _observacionessolicitud;
        private decimal _importeSolicitud;
        private string _referenciapdf;
        private string _nombreBanco;
        private DateTime _vencimiento;
        private DateTime _fechaProgramada;
        private string _facturapdf;
        private DateTime _fechaFactura;
        private DateTime _fechaEntrega;
        private decimal _importeCompra;
        private string _nombre;
        private int _idSolicitudN;
        private decimal _sumImporPagos;
        private int _idcompras;
        private string _estatusSoli;
        private decimal _importeFullSolicitudNc;
        private string _emails;
        /// <summary>
        /// Gives a record built in code a known empty state without touching a data reader.
        /// </summary>
        public GenPdf2()
        {
            _saldo_Actual = default(decimal);
            // DateTime.MinValue, not DateTime.Now, marks the date fields as not set; a caller
            // printing one of these dates unassigned would see year 1.
            _fecha_De_Pago = DateTime.MinValue;
            _metodo_Pago = string.Empty;
            _importeproveedordesglose = default(decimal);
            _referenciaDesglose = string.Empty;
            _tipodesglose = string.Empty;
            _fechanotaCredito = DateTime.MinValue;
            _observacionessolicitud = string.Empty;
            _importeSolicitud = default(decimal);
            _referenciapdf = string.Empty;
            _nombreBanco = string.Empty;
            _vencimiento = DateTime.MinValue;
            _fechaProgramada = DateTime.MinValue;
            _facturapdf = string.Empty;
            _fechaFactura = DateTime.MinValue;
            _fechaEntrega = DateTime.MinValue;
            _importeCompra = default(decimal);
            _nombre = string.Empty;
            _idSolicitudN = 0;
            _sumImporPagos = default(decimal);
            _idcompras = 0;
            _estatusSoli = string.Empty;
            _importeFullSolicitudNc = default(decimal);
            _emails = string.Empty;
        }
        /// <summary>
        /// Reads whichever row the reader is already on and never calls Read itself, so the caller
        /// must advance the reader first, as GenPdf2s.Extract does. The parameterless constructor
        /// is not chained here, so every field gets its value only from Extract.
        /// </summary>
        public GenPdf2(IDataReader reader) {
            this.Extract(reader);
        }
        public decimal SaldoActualDes
        {
            get{return this._saldo_Actual;} set{this._saldo_Actual = value;}
        }
        public DateTime FechaDePago {
            get{return _fecha_De_Pago;}
            set{_fecha_De_Pago = value;}
        }
        public string MetodoPagoDes
        {
            get{return this._metodo_Pago;}
            set{this._metodo_Pago = value;}
        }
        public decimal Importeproveedordesglose
        {
            get{return this._importeproveedordesglose;} set{this._importeproveedordesglose = value;}
        }
        public string ReferenciaDesglose
        {
            get{return this._referenciaDesglose;}
            set{this._referenciaDesglose = value;}
        }
        public string Tipodesglose
        {
            get{return this._tipodesglose;}
            set{this._tipodesglose = value;}
        }
        public DateTime FechanotaCredito {
            get{return _fechanotaCredito;}
            set{_fechanotaCredito = value;}
        }
        public string Observacionessolicitud
        {
            get{return this._observacionessolicitud;}
            set{this._observacionessolicitud = value;}
        }
        public decimal ImporteSolicitud
        {
            get{return this._importeSolicitud;} set{this._importeSolicitud = value;}
        }
        /// <summary>
        /// Named Referenciapdf, yet Extract fills it from the ReferenciaSoli column, so the
        /// property name cannot be used to find its source column.
        /// </summary>
        public string Referenciapdf
        {
            get{return this._referenciapdf;}
            set{this._referenciapdf = value;}
        }
        public string NombreBanco
        {
            get{return this._nombreBanco;}
            set{this._nombreBanco = value;}
        }
        public DateTime vencimiento {
            get{return _vencimiento;}
            set{_vencimiento = value;}
        }
        public DateTime FechaProgramada {
            get{return _fechaProgramada;}
            set{_fechaProgramada = value;}
        }
        /// <summary>
        /// Exposed as FacturaPdf but filled from the column named Factura.
        /// </summary>
        public string FacturaPdf
        {
            get{return this._facturapdf;}
            set{this._facturapdf = value;}
        }
        public DateTime FechaFactura {
            get{return _fechaFactura;}
            set{_fechaFactura = value;}
        }
        public DateTime FechaEntrega {
            get{return _fechaEntrega;}
            set{_fechaEntrega = value;}
        }
        public decimal ImporteCompra
        {
            get{return this._importeCompra;} set{this._importeCompra = value;}
        }
        public string Nombre
        {
            get{return this._nombre;}
            set{this._nombre = value;}
        }
        public int IdSolicitudN
        {
            get{return this._idSolicitudN;} set{this._idSolicitudN = value;}
        }
        public decimal SumImporPagos
        {
            get{return this._sumImporPagos;} set{this._sumImporPagos = value;}
        }
        public int IdCompras
        {
            get{return this._idcompras;} set{this._idcompras = value;}
        }
        public string EstatusSoli
        {
            get{return this._estatusSoli;}
            set{this._estatusSoli = value;}
        }
        public decimal ImporteFullSolicitudNc
        {
            get{return this._importeFullSolicitudNc;} set{this._importeFullSolicitudNc = value;}
        }
        /// <summary>
        /// One string from the Emails column; nothing in this class splits or checks it.
        /// </summary>
        public string Emails
        {
            get{return this._emails;}
            set{this._emails = value;}
        }
        /// <summary>
        /// Calls base.Extract first so the Auditoria part is filled from the same row, then reads
        /// each field through a typed helper given the column name as a string.
        /// </summary>
        public override void Extract(IDataReader reader) {
            base.Extract(reader);
            // Amount reads pass decimal.Zero as their extra argument and text reads pass an empty
            // string; the date reads here and below pass none, so a date field holds whatever
            // GetDateTime returns for its column.
            _saldo_Actual = GetDecimal(reader, "SaldoActualDes", decimal.Zero);
            _fecha_De_Pago = GetDateTime(reader, "FechaDePago");
            _metodo_Pago = GetString(reader, "MetodoPagoDes", "");
            _importeproveedordesglose = GetDecimal(reader, "Importeproveedordesglose", decimal.Zero);
            _referenciaDesglose = GetString(reader, "ReferenciaDesglose", "");
            _tipodesglose = GetString(reader, "Tipodesglose", "");
            _fechanotaCredito = GetDateTime(reader, "FechanotaCredito");
            _observacionessolicitud = GetString(reader, "Observacionessolicitud", "");
            _importeSolicitud = GetDecimal(reader, "ImporteSolicitud", decimal.Zero);
            // The ReferenciaSoli column feeds _referenciapdf; a query must supply that column
            // name, not Referenciapdf.
            _referenciapdf = GetString(reader, "ReferenciaSoli", "");
            _nombreBanco = GetString(reader, "NombreBanco", "");
            _vencimiento = GetDateTime(reader, "vencimiento");
            _fechaProgramada = GetDateTime(reader, "FechaProgramada");
            _facturapdf = GetString(reader, "Factura", "");
            _fechaFactura = GetDateTime(reader, "FechaFactura");
            _fechaEntrega = GetDateTime(reader, "FechaEntrega");
            _importeCompra = GetDecimal(reader, "ImporteCompra", decimal.Zero);
            _nombre = GetString(reader, "Nombre", "");
            // Both integer ids use GetInt with 0, the same value the parameterless constructor
            // sets.
            _idSolicitudN = GetInt(reader, "IdSolicitudN", 0);
            _sumImporPagos = GetDecimal(reader, "SumImporPagos", decimal.Zero);
            _idcompras = GetInt(reader, "IdCompras", 0);
            _estatusSoli = GetString(reader, "EstatusSoli", "");
            _importeFullSolicitudNc = GetDecimal(reader, "ImporteFullSolicitudNc", decimal.Zero);
            _emails = GetString(reader, "Emails", "");
        }
    }
}
