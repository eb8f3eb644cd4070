/*
 * Reads rows of a purchase identifier and three decimal amounts from a data reader into
 * SaldosCompra objects and gathers them in SaldosCompras. Unlike the Auditoria-based entities,
 * SaldosCompra has no base class, reads no inherited columns, and calls the static Entity helpers
 * to convert its four columns. SaldosCompras.Extract constructs one SaldosCompra per row, and each
 * one reads the row current at its construction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Zeion.Entities;

namespace Evlatia.Entities
{
  public class SaldosCompra
  {
    uint _idCompra;
    decimal _saldoVigente;
    decimal _saldoVencido;
    decimal _aplicable;

    /// <summary>
    /// 
    /// </summary>
    public SaldosCompra()
    {
      _idCompra = 0;
      _saldoVigente = 0M;
      _saldoVencido = 0M;
      _aplicable = 0M;
    }
    /// <summary>
    /// 
    /// </summary>
    public SaldosCompra(IDataReader reader)
    {
      // Only Extract sets the fields on this path; the zero defaults of the parameterless
      // constructor are not applied first.
      Extract(reader);
    }
    /// <summary>
    /// 
    /// </summary>
    public uint IdCompra { get { return _idCompra; } set { _idCompra = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal SaldoVigente { get { return _saldoVigente; } set { _saldoVigente = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal SaldoVencido { get { return _saldoVencido; } set { _saldoVencido = value; } }
    /// <summary>
    /// 
    /// </summary>
    public decimal Aplicable { get { return _aplicable; } set { _aplicable = value; } }
    /// <summary>
    /// 
    /// </summary>
    public void Extract(IDataReader reader)
    {
      // These are static calls on Entity, since this class inherits no instance helpers.
      _idCompra = Entity.GetUInt(reader, "IdCompra");
      _saldoVigente = Entity.GetDecimal(reader, "SaldoVigente");
      _saldoVencido = Entity.GetDecimal(reader, "SaldoVencido");
      _aplicable = Entity.GetDecimal(reader, "Aplicable");
    }
  }
  public class SaldosCompras : List<SaldosCompra>, IEntityList
  {
    /// <summary>
    ///
    /// </summary>
    public SaldosCompras() { }
    /// <summary>
    /// 
    /// </summary>
    public SaldosCompras(Int32 capacity) : base(capacity) { }
    /// <summary>
    /// 
    /// </summary>
    public SaldosCompras(IEnumerable<SaldosCompra> list) : base(list) { }
    /// <summary>
    /// 
    /// </summary>
    public SaldosCompras(IDataReader reader)
    {
      Extract(reader);
    }
    //---------------------------------------------------------------------
    //	Extract()
    //---------------------------------------------------------------------
    public void Extract(IDataReader reader)
    {
      // These checks exist only in debug builds, so in a release build a null reader fails at
      // reader.Read().
      System.Diagnostics.Debug.Assert(reader != null, "No se puede extraer información de un IDataReader Nulo.");
      // The loop that follows adds one SaldosCompra per remaining row. It leaves an empty list on
      // an empty result and leaves the reader at its end.
      System.Diagnostics.Debug.Assert(!reader.IsClosed, "No se puede extraer información de un IDataReader cerrado.");
      while (reader.Read()) Add(new SaldosCompra(reader));
    }
  }
}
