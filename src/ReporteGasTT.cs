/*
 * Turns rows from a data reader into ReporteGasTT objects and collects them in ReporteGasTTs. The
 * mapping has the same shape as ReporteGasT plus one extra integer column, IdSSol, for 29 columns
 * in all. ReporteGasTTs.Extract loops over the reader and constructs one object per row. That
 * constructor calls the overriding Extract, which runs the Auditoria base extraction first and
 * then copies each column by name into a private field. Values are stored as returned, with no
 * computation, and each object takes the row that is current when it is constructed.
 */
using System.Data;
using Zeion.Entities;
using System;
using System.Collections.Generic;

namespace Evlatia.Entities
{
  /// <summary>
  /// This class does not derive from ReporteGasT. A column added to one of the two classes has to
  /// be added to the other separately if both are to keep the same set.
  /// </summary>
  public class ReporteGasTT : Auditoria
  {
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
    private string _observacionesTrue;

    private decimal _devolucion;
    private decimal _bonificacion;
    private decimal _pago;
    private string _metodoPago;
    /// <summary>
    /// _idSSol is the only field this class has beyond the ReporteGasT set; it is a signed int read
    /// with GetInt.
    /// </summary>
    private int _idSSol;
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTT()
    {

      // Zero, string.Empty and DateTime.MinValue are the neutral starting values, so strings on a
      // hand-built object stay non-null until a caller assigns otherwise.
      _saldo_Actual = 0;
      _fecha_De_Pago = DateTime.MinValue;
      _metodo_Pago = string.Empty;
      _importeproveedordesglose = 0;
      _referenciaDesglose = string.Empty;
      _tipodesglose = string.Empty;
      _fechanotaCredito = DateTime.MinValue;
      _observacionessolicitud = string.Empty;
      _importeSolicitud = 0;
      _referenciapdf = string.Empty;
      _nombreBanco = string.Empty;
      _vencimiento = DateTime.MinValue;
      _fechaProgramada = DateTime.MinValue;
      _facturapdf = string.Empty;
      _fechaFactura = DateTime.MinValue;
      _fechaEntrega = DateTime.MinValue;
      _importeCompra = 0;
      _nombre = string.Empty;
      _idSolicitudN = 0;
      _sumImporPagos = 0;
      _idcompras = 0;
      _estatusSoli = string.Empty;
      _importeFullSolicitudNc = 0;
      _observacionesTrue = string.Empty;
      _devolucion = 0;
      _bonificacion = 0;
      _pago = 0;
      _metodoPago = string.Empty;
      _idSSol = 0;
    }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTT(IDataReader reader)
    {
      // The defaults above are not applied on this path; Extract alone assigns all 29 fields from
      // the current row.
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public decimal SaldoActualDes { get { return _saldo_Actual; } set { _saldo_Actual = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaDePago { get { return _fecha_De_Pago; } set { _fecha_De_Pago = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string MetodoPagoDes { get { return _metodo_Pago; } set { _metodo_Pago = value; } }

    /// <summary>
    /// 
    /// </summary>
    public decimal Importeproveedordesglose { get { return _importeproveedordesglose; } set { _importeproveedordesglose = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string ReferenciaDesglose { get { return _referenciaDesglose; } set { _referenciaDesglose = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Tipodesglose { get { return _tipodesglose; } set { _tipodesglose = value; } }

    /// <summary>
    /// 
    /// </summary>
    public DateTime FechanotaCredito { get { return _fechanotaCredito; } set { _fechanotaCredito = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Observacionessolicitud { get { return _observacionessolicitud; } set { _observacionessolicitud = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal ImporteSolicitud { get { return _importeSolicitud; } set { _importeSolicitud = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Referenciapdf { get { return _referenciapdf; } set { _referenciapdf = value; } }


    /// <summary>
    /// 
    /// </summary>
    public string NombreBanco { get { return _nombreBanco; } set { _nombreBanco = value; } }

    /// <summary>
    /// 
    /// </summary>
    public DateTime vencimiento { get { return _vencimiento; } set { _vencimiento = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaProgramada { get { return _fechaProgramada; } set { _fechaProgramada = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string FacturaPdf { get { return _facturapdf; } set { _facturapdf = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaFactura { get { return _fechaFactura; } set { _fechaFactura = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaEntrega { get { return _fechaEntrega; } set { _fechaEntrega = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal ImporteCompra { get { return _importeCompra; } set { _importeCompra = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Nombre { get { return _nombre; } set { _nombre = value; } }
    /// <summary>
    /// 
    /// </summary>
    public int IdSolicitudN { get { return _idSolicitudN; } set { _idSolicitudN = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal SumImporPagos { get { return _sumImporPagos; } set { _sumImporPagos = value; } }
    /// <summary>
    /// 
    /// </summary>
    public int IdCompras { get { return _idcompras; } set { _idcompras = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string EstatusSoli { get { return _estatusSoli; } set { _estatusSoli = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal ImporteFullSolicitudNc { get { return _importeFullSolicitudNc; } set { _importeFullSolicitudNc = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string ObservacionesTrue { get { return _observacionesTrue; } set { _observacionesTrue = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal Devolucion { get { return _devolucion; } set { _devolucion = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal Bonificacion { get { return _bonificacion; } set { _bonificacion = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal Pago { get { return _pago; } set { _pago = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string MetodoPago { get { return _metodoPago; } set { _metodoPago = value; } }
    /// <summary>
    /// 
    /// </summary>
    public int IdSSol { get { return _idSSol; } set { _idSSol = value; } }
    /// <summary>
    /// 
    /// </summary>
    public override void Extract(IDataReader reader)
    {
      // The base extraction reads its columns from the same row before any report column is taken.
      base.Extract(reader);
      // Several mappings rename: SaldoActualDes goes to _saldo_Actual, ReferenciaSoli to
      // _referenciapdf and Factura to _facturapdf. The property name follows the column for the
      // first and the field for the other two.
      _saldo_Actual = GetDecimal(reader, "SaldoActualDes");
      _fecha_De_Pago = GetDateTime(reader, "FechaDePago");
      // MetodoPagoDes here and MetodoPago further down are two distinct columns held in two
      // distinct fields.
      _metodo_Pago = GetString(reader, "MetodoPagoDes");
      _importeproveedordesglose = GetDecimal(reader, "Importeproveedordesglose");
      _referenciaDesglose = GetString(reader, "ReferenciaDesglose");
      _tipodesglose = GetString(reader, "Tipodesglose");
      _fechanotaCredito = GetDateTime(reader, "FechanotaCredito");
      _observacionessolicitud = GetString(reader, "Observacionessolicitud");
      _importeSolicitud = GetDecimal(reader, "ImporteSolicitud");
      _referenciapdf = GetString(reader, "ReferenciaSoli");
      _nombreBanco = GetString(reader, "NombreBanco");
      _vencimiento = GetDateTime(reader, "vencimiento");
      _fechaProgramada = GetDateTime(reader, "FechaProgramada");
      _facturapdf = GetString(reader, "Factura");
      _fechaFactura = GetDateTime(reader, "FechaFactura");
      _fechaEntrega = GetDateTime(reader, "FechaEntrega");
      _importeCompra = GetDecimal(reader, "ImporteCompra");
      _nombre = GetString(reader, "Nombre");
      _idSolicitudN = GetInt(reader, "IdSolicitudN");
      _sumImporPagos = GetDecimal(reader, "SumImporPagos");
      _idcompras = GetInt(reader, "IdCompras");
      _estatusSoli = GetString(reader, "EstatusSoli");
      _importeFullSolicitudNc = GetDecimal(reader, "ImporteFullSolicitudNc");
      _observacionesTrue = GetString(reader, "ObservacionesTrue");
      _devolucion = GetDecimal(reader, "Devolucion");
      _bonificacion = GetDecimal(reader, "Bonificacion");
      _pago = GetDecimal(reader, "Pago");
      _metodoPago = GetString(reader, "MetodoPago");
      // Only this class reads the IdSSol column; the ReporteGasT mapping stops at MetodoPago.
      _idSSol = GetInt(reader, "IdSSol");
    }
  }
  /// <summary>
  /// A List of ReporteGasTT rows that can fill itself from a reader. The capacity and IEnumerable
  /// constructors go straight to List.
  /// </summary>
  public class ReporteGasTTs : List<ReporteGasTT>, IEntityList
  {
    /// <summary>
    ///
    /// </summary>
    public ReporteGasTTs() { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTTs(Int32 capacity) : base(capacity) { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTTs(IEnumerable<ReporteGasTT> list) : base(list) { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTTs(IDataReader reader)
    {
      // Rows are added to the empty list created by the parameterless base constructor.
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public void Extract(IDataReader reader)
    {
      // Debug.Assert runs only in debug builds; in a release build a null reader surfaces as an
      // exception from reader.Read().
      System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
      // The loop runs from the reader's current row to its end and appends entries in row order.
      // No rows yields an empty list, and the reader is left at its end, not closed.
      while (reader.Read())
      {
        // The object reads the current row inside its constructor, so it has to be created before
        // Read advances again.
        Add(new ReporteGasTT(reader));
      }
    }
  }
}
