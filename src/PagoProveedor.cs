/*
 * Turns rows from a data reader into PagoProveedor objects and collects them in a PagosProveedor
 * list. The list's Extract moves the reader forward one row at a time and builds a PagoProveedor
 * for each row. That constructor calls the overriding Extract, which first lets the Auditoria base
 * read its own columns and then copies the payment columns into private fields. Objects made with
 * the parameterless constructor start instead from zeros, empty strings, COMPRA and NO_PAGADO. The
 * reader is shared between the list and every object it builds, so each object reads whatever row
 * is current when it is constructed.
 */
using System;
using System.Data;
using Zeion.Entities;
using System.Collections.Generic;

namespace Evlatia.Entities
{
	public class PagoProveedor : Auditoria
	{
    private uint _idCompra;
    private string _factura;
    private uint _idProveedor;
    private uint _idReferencia;
    private uint _idComprobante;
    /// <summary>
    /// The four DateTime fields get no value in the parameterless constructor, so they start at
    /// default(DateTime), which equals DateTime.MinValue.
    /// </summary>
    private DateTime _vencimiento;
    private DateTime _fechaProgramada;
    private DateTime _fechaPago;
    private DateTime _fechaCancelacion;
    private decimal _importe;
    private decimal _importeAutorizado;
    private uint _idMetodoPago;
    private string _observaciones;
    private TipoPagoProveedor _tipo;
    private StatusPagoProveedor _status;
    private string _refere;
    /// <summary>
    /// Neither constructor nor Extract assigns _cheque or _comprobante, so both stay null until a
    /// caller sets the Cheque or Comprobante property.
    /// </summary>
    private ChequeProveedor _cheque;
    private ComprobanteProveedor _comprobante;
    /// <summary>
    /// 
    /// </summary>
    public PagoProveedor()
    {
      _idCompra = 0;
      _factura = string.Empty;
      _idProveedor = 0;
      _idReferencia = 0;
      _idComprobante = 0;
      _importe = 0M;
      _importeAutorizado = 0M;
      _idMetodoPago = 0;
      _observaciones = string.Empty;
      _refere = string.Empty;
      _tipo = TipoPagoProveedor.COMPRA;
      _status = StatusPagoProveedor.NO_PAGADO;
    }
    /// <summary>
    /// 
    /// </summary>
    public PagoProveedor(IDataReader reader)
    {
      // The parameterless constructor's defaults are not applied on this path, so every field
      // Extract assigns comes from the reader's current row.
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public uint IdCompra { get { return _idCompra; } set { _idCompra = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Factura { get { return _factura; } set { _factura = value; } }
    /// <summary>
    /// 
    /// </summary>
    public uint IdProveedor { get { return _idProveedor; } set { _idProveedor = value; } }
    /// <summary>
    /// 
    /// </summary>
    public uint IdReferencia { get { return _idReferencia; } set { _idReferencia = value; } }
    /// <summary>
    /// 
    /// </summary>
    public uint IdComprobante { get { return _idComprobante; } set { _idComprobante = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime Vencimiento { get { return _vencimiento; } set { _vencimiento = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaProgramada { get { return _fechaProgramada; } set { _fechaProgramada = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaPago { get { return _fechaPago; } set { _fechaPago = value; } }
    /// <summary>
    /// 
    /// </summary>
    public DateTime FechaCancelacion { get { return _fechaCancelacion; } set { _fechaCancelacion = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal Importe { get { return _importe; } set { _importe = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal ImporteAutorizado { get { return _importeAutorizado; } set { _importeAutorizado = value; } }
    /// <summary>
    /// 
    /// </summary>
    public uint IdMetodoPago { get { return _idMetodoPago; } set { _idMetodoPago = value; } }
    /// <summary>
    /// 
    /// </summary>
    public string Observaciones { get { return _observaciones; } set { _observaciones = value; } }
    /// <summary>
    /// 
    /// </summary>
    public TipoPagoProveedor Tipo { get { return _tipo; } set { _tipo = value; } }
    /// <summary>
    /// 
    /// </summary>
    public StatusPagoProveedor Status { get { return _status; } set { _status = value; } }
    /// <summary>
    /// 
    /// </summary>
    public ChequeProveedor Cheque { get { return _cheque; } set { _cheque = value; } }
    /// <summary>
    /// 
    /// </summary>
    public ComprobanteProveedor Comprobante { get { return _comprobante; } set { _comprobante = value; } }
	
    ///<summary>
    /// 
    /// </summary>
    public string refere
    {
      get { return _refere; }
      set { _refere = value; }
    }
    /// <summary>
    /// 
    /// </summary>
    public override void Extract(IDataReader reader)
    {
      // The inherited columns are read from the same current row before the payment-specific
      // columns below.
      base.Extract(reader);
      _idCompra = GetUInt(reader, "IdCompra");
      // Factura is the only string read here with a third argument, "0"; Observaciones and refere
      // use the two-argument form of GetString.
      _factura = GetString(reader, "Factura", "0");
      _idProveedor = GetUInt(reader, "IdProveedor");
      _idReferencia = GetUInt(reader, "IdReferencia");
      _idComprobante = GetUInt(reader, "IdComprobante");
      _vencimiento = GetDateTime(reader, "Vencimiento");
      _fechaProgramada = GetDateTime(reader, "FechaProgramada");
      _fechaPago = GetDateTime(reader, "FechaPago");
      _fechaCancelacion = GetDateTime(reader, "FechaCancelacion");
      _importe = GetDecimal(reader, "Importe");
      _importeAutorizado = GetDecimal(reader, "ImporteAutorizado");
      _idMetodoPago = GetUInt(reader, "IdMetodoPago");
      _observaciones = GetString(reader, "Observaciones");
      _refere = GetString(reader, "refere");
      // Tipo and Status come from the code columns CveTipo and CveStatus. Helper classes convert
      // them, each receiving the reader, the column name and a one-letter third argument.
      _tipo = TipoPagoProveedorHelper.FromReader(reader, "CveTipo", "C");
      _status = StatusPagoProveedorHelper.FromReader(reader, "CveStatus", "N");
    }
  }
	public class PagosProveedor : List<PagoProveedor>, IEntityList
  {
    /// <summary>
    ///
    /// </summary>
    public PagosProveedor() { }
    /// <summary>
    /// 
    /// </summary>
    public PagosProveedor(Int32 capacity) : base(capacity) { }
    /// <summary>
    /// 
    /// </summary>
    public PagosProveedor(IEnumerable<PagoProveedor> list) : base(list) { }
    /// <summary>
    /// 
    /// </summary>
    public PagosProveedor(IDataReader reader)
    {
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public void Extract(IDataReader reader)
    {
      // Debug.Assert is compiled only into debug builds, so in a release build a null reader fails
      // at reader.Read() instead.
      System.Diagnostics.Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      System.Diagnostics.Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");
      // Each Read moves to the next row and returns false past the last one. An empty result
      // therefore gives an empty list, and n rows add n entries in reader order. The reader is
      // left at its end and is not closed.
      while (reader.Read())
      {
        Add(new PagoProveedor(reader));
      }
    }
  }
}
