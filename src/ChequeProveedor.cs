/*
 * Maps one row into an object derived from Auditoria that carries unsigned bank and payment ids,
 * account and folio text, a boolean flag, three strings stored as text, and a Status value. The
 * reader constructor calls Extract, which runs the base Extract and then reads each column by
 * name. The status comes through StatusHelper instead of a plain getter. The list type builds one
 * object per row as it advances the reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

	#region Clase Entidad
	
	public class ChequeProveedor : Auditoria
	{
		//Declaración de campos que no pertenecen a llaves primarias.
		private uint _idPago;
		private uint _idBanco;
		/// <summary>
		/// The parameterless constructor never assigns _fecha, so it keeps default(DateTime), which
		/// is the same value as DateTime.MinValue.
		/// </summary>
		private DateTime _fecha;
		private string _cuenta;
		private uint _idBancoDestino;
		private string _cuentaDestino;
		private string _folio;
		private bool _spei;
		private string _sello;
		private string _numeroCertificado;
		private string _cadenaCDA;
		private Status _status;
		

		//Constructor de una entidad, para llenar todos sus campos y poder persistirla directamente en la DB.
		public ChequeProveedor()
		{
			//Inicializar todos los campos de la clase.
			_idPago = 0;
			_idBanco = 0;
			_cuenta = string.Empty;
			_idBancoDestino = 0;
			_cuentaDestino = string.Empty;
			_folio = string.Empty;
			_spei = false;
			_sello = string.Empty;
			_numeroCertificado = string.Empty;
			_cadenaCDA = string.Empty;
			// New instances start as ACTIVO. Extract replaces this with whatever StatusHelper
			// derives from the row.
			_status = Status.ACTIVO;
			
		}
		
		//Constructor para reconstruir esta entidad a partir de los datos actuales del reader.
		public ChequeProveedor(IDataReader reader)
		{
			// Fields are filled only by Extract from the current row. The reader must already be
			// positioned on that row.
			Extract(reader);
		}

		public uint IdPago
		{
			get { return _idPago; }
			set { _idPago = value; }
		}
		public uint IdBanco
		{
			get { return _idBanco; }
			set { _idBanco = value; }
		}
		public DateTime Fecha
		{
			get { return _fecha; }
			set { _fecha = value; }
		}
		public string Cuenta
		{
			get { return _cuenta; }
			set { _cuenta = value; }
		}
		public uint IdBancoDestino
		{
			get { return _idBancoDestino; }
			set { _idBancoDestino = value; }
		}
		public string CuentaDestino
		{
			get { return _cuentaDestino; }
			set { _cuentaDestino = value; }
		}
		public string Folio
		{
			get { return _folio; }
			set { _folio= value; }
		}
		public bool Spei
		{
			get { return _spei; }
			set { _spei = value; }
		}
		public string Sello
		{
			get { return _sello; }
			set { _sello = value; }
		}
		public string NumeroCertificado
		{
			get { return _numeroCertificado; }
			set { _numeroCertificado = value; }
		}
		public string CadenaCDA
		{
			get { return _cadenaCDA; }
			set { _cadenaCDA = value; }
		}
		public Status Status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// Runs the base Extract first so the base columns are read from the same row, then reads
		/// this type's columns by name.
		/// </summary>
		public override void Extract(IDataReader reader)
		{
			base.Extract(reader);
			
			//Rellenar todos los campos de la entidad con los datos del reader actual.
            _idPago = GetUInt(reader, "IdPago", 0);
            _idBanco = GetUInt(reader, "IdBanco", 0);
            _fecha = GetDateTime(reader, "Fecha");
            _cuenta = GetString(reader, "Cuenta", "");
            _idBancoDestino = GetUInt(reader, "IdBancoDestino", 0);
            _cuentaDestino = GetString(reader, "CuentaDestino", "");
            _folio = GetString(reader, "Folio", "");
            // Spei is the only boolean column here. Its read passes false as the fallback
            // argument.
            _spei = GetBoolean(reader, "Spei", false);
            _sello = GetString(reader, "Sello", "");
            _numeroCertificado = GetString(reader, "NumeroCertificado", "");
            _cadenaCDA = GetString(reader, "CadenaCDA", "");
            // The status is not a plain column value. StatusHelper.FromReader gets the column name
            // CveStatus and the code "A" as its fallback argument, and turns that into a Status.
            _status = StatusHelper.FromReader(reader, "CveStatus", "A");
            
		}
	}
	
	#endregion

	#region Clase Colección
	
	public class ChequesProveedor : List<ChequeProveedor>, IEntityList
	{
		public ChequesProveedor() : base() { }
		public ChequesProveedor(int capacity) : base(capacity) { }
		public ChequesProveedor(IEnumerable<ChequeProveedor> list) : base(list) { }
		public ChequesProveedor(IDataReader reader)
		{
			Extract(reader);
		}

		/// <summary>
		/// Appends one ChequeProveedor per remaining row of the current result set. An empty result
		/// adds nothing, and a second call adds to the existing items.
		/// </summary>
		public void Extract(IDataReader reader)
		{
		
			Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
			Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de IData reader especificado.");

			while(reader.Read())
				this.Add(new ChequeProveedor(reader));
		}
	}
	
	#endregion
}
