/*
 * Pairs a supplier id and name with an amount and an unsigned priority number, read from the
 * IdProveedor, nombre, Importe and prioridad columns or set through properties.
 */
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class PagoPrioridad : Auditoria
    {
        private uint _idProveedor;
        private string _nombre;
        private decimal _importe;
        private uint _prioridad;
        public PagoPrioridad()
        {
            _idProveedor = 0;
            _nombre = string.Empty;
            _importe = 0;
            _prioridad = 0;
        }
       
        public PagoPrioridad(IDataReader reader) {
            this.Extract(reader);
        }
       
        public uint IdProveedor {
            get {
                return _idProveedor;
            }

            set {
                _idProveedor = value;
            }
        }
        /// <summary>
        /// The lower-case property names nombre and prioridad match the column names Extract reads.
        /// </summary>
        public string nombre {
            get {
                return _nombre;
            }

            set {
                _nombre = value;
            }
        }
        public decimal Importe {
            get {
                return _importe;
            }

            set {
                _importe = value;
            }
        }
        /// <summary>
        /// A uint, so the priority is never negative; this class does not sort or compare by it.
        /// </summary>
        public uint prioridad {
            get {
                return _prioridad;
            }

            set {
                _prioridad = value;
            }
        }
        /// <summary>
        /// The base extraction runs first; the priority is read with GetUInt and 0, the same value
        /// a new instance starts with.
        /// </summary>
        public override void Extract(IDataReader reader) {
            base.Extract(reader);
            _idProveedor = GetUInt(reader, "IdProveedor", 0);
            _nombre = GetString(reader, "nombre","");
            _importe = GetDecimal(reader, "Importe", 0);
            _prioridad = GetUInt(reader, "prioridad", 0);
        }
    }
}
