/*
 * Maps a row holding a date, account and folio text, a Status and an authorisation text into an
 * object derived from Auditoria. The object also has two list-valued properties that the shown
 * code never fills. The reader constructor calls Extract, which runs the base Extract and then
 * reads five columns. The list type builds one object per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

	#region Clase Entidad
	
	public class ChequeProveedorPresent : Auditoria
	{
		//Declaración de campos que no pertenecen a llaves primarias.
        private DateTime _fecha;
        private string _cuenta;
        private string _folio;
        private Status _status;
        private string _statusautorizado;
        /// <summary>
        /// This field and _comprass are set neither by a constructor nor by Extract, so both stay
        /// null until a caller assigns them through their properties.
        /// </summary>
        private ChequeProveedorPresentt _chequesProveedorPresentar;
        private Compras _comprass;
        
		
		//Constructor de una entidad, para llenar todos sus campos y poder persistirla directamente en la DB.
		public ChequeProveedorPresent()
		{
			//Inicializar todos los campos de la clase.


            _cuenta = string.Empty;
            _folio = string.Empty;
            // New instances start ACTIVO. The parameterless constructor leaves _fecha at
            // default(DateTime), which equals DateTime.MinValue.
            _status = Status.ACTIVO;
            _statusautorizado = string.Empty;
			
		}
		
		//Constructor para reconstruir esta entidad a partir de los datos actuales del reader.
		public ChequeProveedorPresent(IDataReader reader)
		{
			Extract(reader);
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
        public string Folio
        {
            get { return _folio; }
            set { _folio = value; }
        }
        public Status Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public ChequeProveedorPresentt ChequesProveedorPresentar
        {
            get { return _chequesProveedorPresentar; }
            set { _chequesProveedorPresentar = value; }
        }
        public Compras Comprass
        {
            get { return _comprass; }
            set { _comprass = value; }
        }

        /// <summary>
        /// The property Estatusautorizado wraps the field _statusautorizado. Extract reads the
        /// column under the property's spelling.
        /// </summary>
        public string Estatusautorizado
        {
            get { return _statusautorizado; }
            set { _statusautorizado = value; }
        }
		
		

		public override void Extract(IDataReader reader)
		{
			base.Extract(reader);
			
			//Rellenar todos los campos de la entidad con los datos del reader actual.
            _fecha = GetDateTime(reader, "Fecha");
            _cuenta = GetString(reader, "Cuenta", "");
            _folio = GetString(reader, "Folio", "");
            // Status is derived by StatusHelper from the column CveStatus, with "A" passed as the
            // fallback code.
            _status = StatusHelper.FromReader(reader,"CveStatus","A");
            _statusautorizado = GetString(reader,"Estatusautorizado","");
		}
	}
	
	#endregion

	#region Clase Colección
	
	/// <summary>
	/// This list type is also the type of ChequesProveedorPresentar, so one entity can hold a
	/// nested list of the same entity type.
	/// </summary>
	public class ChequeProveedorPresentt : List<ChequeProveedorPresent>, IEntityList
	{
		public ChequeProveedorPresentt() : base() { }
		public ChequeProveedorPresentt(int capacity) : base(capacity) { }
		public ChequeProveedorPresentt(IEnumerable<ChequeProveedorPresent> list) : base(list) { }
		public ChequeProveedorPresentt(IDataReader reader)
		{
			Extract(reader);
		}
		
		/// <summary>
		/// Builds one ChequeProveedorPresent per remaining row and appends it. The asserts only run
		/// in DEBUG builds.
		/// </summary>
		public void Extract(IDataReader reader)
		{
		
			Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
			Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

			while(reader.Read())
				this.Add(new ChequeProveedorPresent(reader));
		}
	}
	
	#endregion
}
