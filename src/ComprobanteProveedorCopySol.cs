/*
 * Holds a reduced voucher row: id, issuer, series, folio, UUID, total, balances, type and status
 * codes, and the text of an XmlUnion column. Extract loads Auditoria's columns first and then
 * these from the reader's current row. ComprobanteProveedorCopySol2 creates one instance for each
 * row it reads.
 */
using Evlatia.Entities;
using System.Data;
using System.Text;
using Zeion;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class ComprobanteProveedorCopySol : Auditoria
    {
        /// <summary>
        /// Holds the value of the column named Id, which Extract reads.
        /// </summary>
        private uint _idd							    = 0;
        private string _emisor							= string.Empty;
        private string _serie							= string.Empty;
        private string _folio							= string.Empty;
        private string _uuid							= string.Empty;
        private decimal _total							= decimal.Zero;
        private decimal _saldo							= decimal.Zero;
        private TipoComprobanteProveedor _tipo			= TipoComprobanteProveedor.INGRESO;
        private StatusComprobanteProveedor _status		= StatusComprobanteProveedor.TODOS;
        /// <summary>
        /// Holds the XmlUnion column as a plain string; nothing in this class parses or checks it.
        /// </summary>
        private string _xmlUnion = string.Empty;
        private decimal _saldoPorAplicar				= decimal.Zero;

        public ComprobanteProveedorCopySol()
        {
        }

        /// <summary>
        /// Reads only the current row and does not call Read.
        /// </summary>
        public ComprobanteProveedorCopySol(IDataReader reader)
        {
            this.Extract(reader);
        }

        public uint Idd
        {
            get { return this._idd; }
            set { this._idd = value; }
        }

        public string Emisor
        {
            get { return this._emisor; }
            set { this._emisor = value; }
        }

        public string Serie
        {
            get { return this._serie; }
            set { this._serie = value; }
        }

        public string Folio
        {
            get { return this._folio; }
            set { this._folio = value; }
        }

        public string UUID
        {
            get { return this._uuid; }
            set { this._uuid = value; }
        }

        public decimal Total
        {
            get { return this._total; }
            set { this._total = value; }
        }

        public decimal Saldo
        {
            get { return this._saldo; }
            set { this._saldo = value; }
        }

        public TipoComprobanteProveedor Tipo
        {
            get { return this._tipo; }
            set { this._tipo = value; }
        }

        public StatusComprobanteProveedor Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        public string XmlUnion
        {
            get { return this._xmlUnion; }
            set {  this._xmlUnion = value; }
        }

        public decimal SaldoPorAplicar
        {
            get { return this._saldoPorAplicar; }
            set { this._saldoPorAplicar = value; }
        }
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);

            // The key is read from the column Id rather than a column named Idd, so the query's
            // result must expose it under that name.
            this._idd = Entity.GetUInt(reader, "Id", 0);
            this._emisor = Entity.GetString(reader, "Emisor", "");
            this._serie = Entity.GetString(reader, "Serie", "");
            this._folio = Entity.GetString(reader, "Folio", "");
            this._uuid = Entity.GetString(reader, "UUID", "");
            this._total = Entity.GetDecimal(reader, "Total", decimal.Zero);
            this._saldo = Entity.GetDecimal(reader, "Saldo", decimal.Zero);
            // Type and status use default codes "I" and "P", the same ones ComprobanteProveedorC
            // passes for these columns.
            this._tipo = TipoComprobanteProveedorHelper.FromReader(reader, "CveTipo", "I");
            this._status = StatusComprobanteProveedorHelper.FromReader(reader, "CveStatus", "P");
            this._xmlUnion = Entity.GetString(reader, "XmlUnion", "");
            // SaldoPorAplicar is read independently of Saldo and Total, and no relation among the
            // three is enforced.
            this._saldoPorAplicar = Entity.GetDecimal(reader, "SaldoPorAplicar", decimal.Zero);

        }
    }
}
