// Replaces the Zeion.Entities framework, which can't be had: the base of every entity, with its
// own key.
using System.Data;

namespace Zeion.Entities
{
	/// <summary>
	/// Entidad con su llave primaria, leída de la columna Id.
	/// </summary>
	public abstract class Entidad : Entity
	{
		private uint _id;

		public uint Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Obtiene los datos de la fila actual del data reader especificado.
		/// </summary>
		public virtual void Extract(IDataReader reader)
		{
			_id = GetUInt(reader, "Id", 0);
		}

		/// <summary>
		/// Obtiene el estatus de la columna especificada; sin valor da defaultValue.
		/// </summary>
		public static Status GetStatus(IDataReader reader, string name, Status defaultValue)
		{
			string value = GetString(reader, name);
			return value == null ? defaultValue : StatusHelper.FromString(value);
		}
	}
}
