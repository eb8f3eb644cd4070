/*
 * Turns rows from a data reader into ReporteGasT objects and collects them in ReporteGasTs.
 * ReporteGasTs.Extract walks the reader and constructs one ReporteGasT per row. That constructor
 * calls the overriding Extract, which runs the Auditoria base extraction and then copies 28
 * columns by name into private fields. Nothing is computed: every amount, date and text is stored
 * exactly as the query returns it. Several fields are read from columns whose names differ from
 * the field or property name, so the column names written in Extract are what must match the
 * query's result set.
 */
using System.Data;
using Zeion.Entities;
using System;
using System.Collections.Generic;

namespace Evlatia.Entities
{
  public class ReporteGasT : Auditoria
  {
    private decimal _saldo_Actual;
    private DateTime _fecha_De_Pago;
    /// <summary>
    /// _metodo_Pago and _metodoPago are separate fields. They are filled from the different columns
    /// MetodoPagoDes and MetodoPago and exposed as properties with those same two names.
    /// </summary>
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
    
    /// <summary>
    /// _idSolicitudN and _idcompras are signed int and are read with GetInt, unlike the unsigned
    /// uint identifiers in PagoProveedor.
    /// </summary>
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
    /// 
    /// </summary>
    public ReporteGasT()
    {

      // Every field gets an explicit neutral value (0, string.Empty or DateTime.MinValue), so a
      // hand-built object has no null strings until a caller assigns one.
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
    }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasT(IDataReader reader)
    {
      // Extract assigns every one of the 28 fields, so skipping the parameterless constructor here
      // still leaves each field holding a value from the row.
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
    public int IdSolicitudN { get { return _idSolicitudN; } set { _idSolicitudN= value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal SumImporPagos { get { return _sumImporPagos; } set { _sumImporPagos = value; } }
    /// <summary>
    /// 
    /// </summary>
    public int IdCompras { get { return _idcompras; } set { _idcompras= value; } }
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
    public override void Extract(IDataReader reader)
    {
      // The inherited columns are read from the same current row before the report columns that
      // follow.
      base.Extract(reader);
      // The column name differs from the field name: SaldoActualDes feeds _saldo_Actual, and the
      // property takes the column's name rather than the field's.
      _saldo_Actual = GetDecimal(reader, "SaldoActualDes");
      _fecha_De_Pago = GetDateTime(reader, "FechaDePago");
      _metodo_Pago = GetString(reader, "MetodoPagoDes");
      _importeproveedordesglose = GetDecimal(reader, "Importeproveedordesglose");
      _referenciaDesglose = GetString(reader, "ReferenciaDesglose");
      _tipodesglose = GetString(reader, "Tipodesglose");
      _fechanotaCredito = GetDateTime(reader, "FechanotaCredito");
      _observacionessolicitud = GetString(reader, "Observacionessolicitud");
      _importeSolicitud = GetDecimal(reader, "ImporteSolicitud");
      // The Referenciapdf property is filled from the ReferenciaSoli column, not from a column
      // named after the property, so both names have to be kept in step when either changes.
      _referenciapdf = GetString(reader, "ReferenciaSoli");
      _nombreBanco = GetString(reader, "NombreBanco");
      // This column name is written in lower case, like the vencimiento property, unlike the other
      // names read here.
      _vencimiento = GetDateTime(reader, "vencimiento");
      _fechaProgramada = GetDateTime(reader, "FechaProgramada");
      // FacturaPdf is filled from the Factura column.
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
    }
  }
  /// <summary>
  /// A List of report rows that can also fill itself from a reader through Extract. The capacity
  /// and IEnumerable constructors pass straight through to List.
  /// </summary>
  public class ReporteGasTs : List<ReporteGasT>, IEntityList
  {
    /// <summary>
    ///
    /// </summary>
    public ReporteGasTs() { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTs(Int32 capacity) : base(capacity) { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTs(IEnumerable<ReporteGasT> list) : base(list) { }
    /// <summary>
    /// 
    /// </summary>
    public ReporteGasTs(IDataReader reader)
    {
      // Rows are appended to the empty list created by the parameterless base List constructor.
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public void Extract(IDataReader reader)
    {
      // These asserts exist only in debug builds, so in a release build a null reader fails at
      // reader.Read() instead.
      System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
      // Reading runs from the reader's current position to its end, adding one ReporteGasT per row
      // in row order. An empty result gives an empty list, and the reader is neither closed nor
      // moved to another result set.
      while (reader.Read())
      {
        // Each new ReporteGasT reads the row the reader points at right now, so it has to be built
        // before the next Read call moves on.
        Add(new ReporteGasT(reader));
      }
    }
  }
}
