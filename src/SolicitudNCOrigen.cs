using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la enumeración que define el origen de una solicitud de nota de crédito.
    /// </summary>
    public enum SolicitudNCOrigen
    {
        /// <summary>
        /// Representa todos los orígenes de una solicitud de nota de crédito (TODOS).
        /// </summary>
        TODOS = 0,

        /// <summary>
        /// Representa el origen de una solicitud de nota de crédito (COMPRAS).
        /// </summary>
        COMPRAS = 1,

        /// <summary>
        /// Representa el origen de una solicitud de nota de crédito (SERVICIOS).
        /// </summary>
        SERVICIOS = 2,

        /// <summary>
        /// Representa el origen de una solicitud de nota de crédito (OTROS).
        /// </summary>
        OTROS = 3
    }

    /// <summary>
    /// Representa la clase de ayuda que se utiliza para trabajar con la enumeración <see cref="SolicitudNCOrigen"/>.
    /// </summary>
    public class SolicitudNCOrigenHelper
    {
        /// <summary>
        /// Obtiene un valor cadena a partir del enumerador especificado.
        /// </summary>
        /// <param name="value">El valor que indica el origen de una solicitud de nota de crédito.</param>
        /// <returns>Un cadena que representa el origen de una solicitud de nota de crédito.</returns>
        public static string ToString(SolicitudNCOrigen value)
        {
            // "C" means COMPRAS here, while in SolicitudNCStatusHelper it means CANCELADO; the two
            // codes must not be mixed.
            switch (value)
            {
                case SolicitudNCOrigen.COMPRAS:
                    return "C";
                case SolicitudNCOrigen.SERVICIOS:
                    return "S";
                case SolicitudNCOrigen.OTROS:
                    return "O";
                default:
                    // Returns "0" for TODOS or a value outside the enum; FromString reads that
                    // back as SERVICIOS.
                    return "0";
            }
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir de la cadena especificada.
        /// </summary>
        public static SolicitudNCOrigen FromString(string value)
        {
            // Null or empty input falls back to SERVICIOS.
            if (!string.IsNullOrEmpty(value))
            {
                // Matching is case-sensitive, unlike the status helper: "c" is unknown and becomes
                // SERVICIOS.
                switch (value)
                {
                    case "C":
                        return SolicitudNCOrigen.COMPRAS;
                    case "S":
                        return SolicitudNCOrigen.SERVICIOS;
                    case "O":
                        return SolicitudNCOrigen.OTROS;
                    default:
                        return SolicitudNCOrigen.SERVICIOS;
                }
            }

            return SolicitudNCOrigen.SERVICIOS;
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir de la cadena especificada
        /// </summary>
        public static SolicitudNCOrigen FromString(object value)
        {
            // Any value that is not a string, such as DBNull, becomes null and so SERVICIOS.
            return FromString(value as string);
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir del data reader especificado.
        /// </summary>
        public static SolicitudNCOrigen FromReader(IDataReader reader, string name = "CveOrigen", string defaultValue = "S")
        {
            // Column defaults to CveOrigen; a missing value is replaced with "S" before mapping.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
