/*
 * Records one scheduled payment to a supplier: payment, supplier and bank ids, an amount, a
 * scheduled date and a processing status read through a code column.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities {
    public class OrdenPagoProveedor : Auditoria {
        private uint _idPago;
        private uint _idProveedor;
        private uint _idBanco;
        private decimal _importe;
        private DateTime _fechaProgramada;
        private StatusOrdenPagoProveedor _status;
        /// <summary>
        /// _fechaProgramada is not assigned here, so it keeps the DateTime default, which is
        /// DateTime.MinValue; the status starts as NO_PROCESADA.
        /// </summary>
        public OrdenPagoProveedor() {
            _idPago = 0;
            _idProveedor = 0;
            _idBanco = 0;
            _importe = 0;
            _status = StatusOrdenPagoProveedor.NO_PROCESADA;
        }
        /// <summary>
        /// Fills every field from the reader's current row through Extract; the caller advances the
        /// reader.
        /// </summary>
        public OrdenPagoProveedor(IDataReader reader) {
            this.Extract(reader);
        }
        public uint IdPago {
            get {
                return _idPago;
            }

            set {
                _idPago = value;
            }
        }
        public uint IdProveedor {
            get {
                return _idProveedor;
            }

            set {
                _idProveedor = value;
            }
        }
        public uint IdBanco {
            get {
                return _idBanco;
            }

            set {
                _idBanco = value;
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
        public DateTime FechaProgramada {
            get {
                return _fechaProgramada;
            }

            set {
                _fechaProgramada = value;
            }
        }
        public StatusOrdenPagoProveedor Status
        {
            set {
                _status = value;
            }

            get {
                return _status;
            }
        }
        /// <summary>
        /// After the base class reads its part, the three ids come through GetUInt with 0 and the
        /// status comes from the CveStatus code column via StatusOrdenPagoProveedorHelper, with "N"
        /// as the code argument.
        /// </summary>
        public override void Extract(IDataReader reader) {
            base.Extract(reader);
            _idPago = GetUInt(reader, "IdPago", 0);
            _idProveedor = GetUInt(reader, "IdProveedor", 0);
            _idBanco = GetUInt(reader, "IdBanco", 0);
            _importe = GetDecimal(reader, "Importe", 0);
            _fechaProgramada = GetDateTime(reader, "FechaProgramada");
            _status = StatusOrdenPagoProveedorHelper.FromReader(reader, "CveStatus", "N");
        }
    }
}
