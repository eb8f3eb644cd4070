/*
 * Maps a row holding two unsigned ids, a decimal cost, an invoice string and a date to an object
 * derived from Entidad, and collects such rows into a list. The reader constructor calls Extract,
 * which reads the base columns and then this type's own. The list's Extract builds one object per
 * row read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{

    #region Clase Entidad

    public class ArticuloCompra : Entidad
    {
        private uint _idarticulo;
        private uint _idcompra;
        private decimal _costo;
        private string _factura;
        private DateTime _fecha;

        public ArticuloCompra()
        {
            //Inicializar todos los campos de la clase.
            _idarticulo = 0;
			_idcompra = 0;
			_costo = decimal.Zero;
			_factura = string.Empty;
			_fecha = DateTime.MinValue;
		}

		//Constructor para reconstruir esta entidad a partir de los datos actuales del reader.
		public ArticuloCompra(IDataReader reader)
		{
			// Only Extract sets the fields here, so values come from the row and not from the
			// parameterless constructor's defaults.
			Extract(reader);
		}

        public uint IdArticulo
        {
            get { return _idarticulo; }
			set { _idarticulo = value; }
		}
		public uint IdCompra
		{
			get { return _idcompra; }
			set { _idcompra = value; }
		}
		public decimal Costo
		{
			get { return _costo; }
			set { _costo = value; }
		}
		public string Factura
		{
			get { return _factura; }
			set { _factura = value; }
		}
		public DateTime Fecha
		{
			get { return _fecha; }
			set { _fecha = value; }
		}

		/// <summary>
		/// The base columns are read first, then these. Column names do not all match the property
		/// names: Costo comes from unitario, and factura and fecha are read in lower case.
		/// </summary>
		public override void Extract(IDataReader reader)
		{
			base.Extract(reader);

            //Rellenar todos los campos de la entidad con los datos del reader actual.
            _idarticulo = GetUInt(reader, "IdArticulo", 0);
            _idcompra = GetUInt(reader, "IdCompra", 0);
            // The column unitario feeds Costo, so a query must alias its cost column as unitario.
            _costo = GetDecimal(reader, "unitario", decimal.Zero);
            _factura = GetString(reader, "factura", "");
            _fecha = GetDateTime(reader, "fecha");

		}
	}

    #endregion

    #region Clase Colección

    public class ArticulosCompra : List<ArticuloCompra>, IEntityList
    {
        public ArticulosCompra() : base() { }
        public ArticulosCompra(int capacity) : base(capacity) { }
        public ArticulosCompra(IEnumerable<ArticuloCompra> list) : base(list) { }
        public ArticulosCompra(IDataReader reader)
        {
            Extract(reader);
        }

        /// <summary>
        /// Reads rows until Read returns false, appending one ArticuloCompra per row to the
        /// existing contents. The asserts only run in DEBUG builds.
        /// </summary>
        public void Extract(IDataReader reader)
        {

            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            while(reader.Read())
                this.Add(new ArticuloCompra(reader));
        }
    }

    #endregion

}
