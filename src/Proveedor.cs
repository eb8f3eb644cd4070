using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
	/// <summary>
	/// Clase de entidad que permite representar y manipular a un proveedor de bienes y servicios.
	/// Puede comparar dos instancias de la clase Proveedor, mediante la implementación de la interfaz
	/// IComparable<T>, en la cual se puede hacer la comparativa del RFC de cada instancia.
	/// </summary>
	public class Proveedor : Auditoria, IComparable<Proveedor>
	{

		#region Miembros de datos

		private string _nombre;
		private string _rfc;
		private string _telefonos;
		private string _emails;
		private string _contacto;
		private Status _status;
		/// <summary>
		/// Neither constructor nor Extract sets this, so it stays null until a caller assigns it.
		/// </summary>
		private Direcciones _direcciones;

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor por omisión.
		/// </summary>
		public Proveedor()
		{
			_nombre = String.Empty;
			_rfc = String.Empty;
			_telefonos = String.Empty;
			_emails = String.Empty;
			_contacto = String.Empty;
			_status = Status.ACTIVO;
		}

		/// <summary>
		/// Constructor que permite extraer los valores de las propiedades desde una fila de datos.
		/// </summary>
		/// <param name="reader">Fila con los datos para incializar la entidad.</param>
		public Proveedor(IDataReader reader)
		{
			// Fields are not preset here, so every value comes from Extract; a missing column
			// falls back to "" or ACTIVO.
			Extract(reader);
		}

		#endregion

		#region Propiedades

		public string Nombre
		{
			get { return _nombre; }
			set { _nombre = value; }
		}

		public string RFC
		{
			get { return _rfc; }
			set { _rfc = value; }
		}

		public string Telefonos
		{
			get { return _telefonos; }
			set { _telefonos = value; }
		}

		public string Emails
		{
			get { return _emails; }
			set { _emails = value; }
		}

		public string Contacto
		{
			get { return _contacto; }
			set { _contacto = value; }
		}

		public Status Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public Direcciones Direcciones
		{
			get { return _direcciones; }
			set { _direcciones = value; }
		}

		#endregion

		#region Métodos

		public override void Extract(IDataReader reader)
		{
			// The base class reads its audit columns from the same current row before this class
			// reads its own columns.
			base.Extract(reader);
			
			_nombre = GetString(reader, "Nombre", "");
			_rfc = GetString(reader, "Rfc", "");
			_telefonos = GetString(reader, "Telefonos", "");
			_emails = GetString(reader, "Emails", "");
			_contacto = GetString(reader, "Contacto", "");
			// The status column is read as "cvestatus"; if it is absent the supplier is ACTIVO.
			_status = Entidad.GetStatus(reader, "cvestatus", Status.ACTIVO);
		}

		#endregion

		#region IComparable<Proveedor> Members

		public int CompareTo(Proveedor otro)
		{
			return String.Compare(RFC, otro.RFC, StringComparison.OrdinalIgnoreCase);
		}

		#endregion
	}

	/// <summary>
	/// Comparador de igualdad de dos proveedores.
	/// </summary>
	public class ProveedorComparer : IEqualityComparer<Proveedor>
	{
		public bool Equals(Proveedor x, Proveedor y)
		{
			// Equality ignores case on the RFC, so "abc" and "ABC" are the same supplier.
			if (x.RFC.ToLower() == y.RFC.ToLower())
				return true;
			else
				return false;
		}

		public int GetHashCode(Proveedor obj)
		{
			// The hash lowers case in the same way as Equals so that equal suppliers hash alike; a
			// null RFC hashes to 0.
			return obj.RFC == null ? 0 : obj.RFC.ToLower().GetHashCode();
		}
	}

	public class Proveedores : List<Proveedor>, IEntityList
	{
		#region Constructores

		/// <summary>
		/// Constructor por omisión.
		/// </summary>
		public Proveedores()
			: base()
		{
		}

		/// <summary>
		/// Constructor que permite inicializar la capacidad interna del listado de proveedores.
		/// </summary>
		/// <param name="capacity">Integer. Capacidad a inicializar.</param>
		public Proveedores(int capacity)
			: base(capacity)
		{
		}

		/// <summary>
		/// Constructor que permite inicializar el listado de proveedores a partir de
		/// una colección de proveedores.
		/// </summary>
		/// <param name="list">Listado de proveedores.</param>
		public Proveedores(IEnumerable<Proveedor> list)
			: base(list)
		{
		}

		/// <summary>
		/// Constructor que permite inicializar el listado de proveedores desde un
		/// data reader.
		/// </summary>
		/// <param name="reader">Data reader del cual se deben extraer los datos de los
		/// proveedores.</param>
		public Proveedores(IDataReader reader)
		{
			Extract(reader);
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Método que permite importar los datos extraídos de un data reader.
		/// </summary>
		/// <param name="reader">Data reader a partir del cual se deben extraer los datos
		/// de proveedores.</param>
		public void Extract(IDataReader reader)
		{
			Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
			Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

			// Builds one Proveedor per row until the reader is exhausted, leaving it past the last
			// row; the asserts run only in debug builds.
			while (reader.Read())
			{
				this.Add(new Proveedor(reader));
			}
		}

		#endregion
	}
}
