using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la enumeración que define el status de una solicitud de nota de crédito.
    /// </summary>
    public enum SolicitudNCStatus
    {
        /// <summary>
        /// Representa todos los status de una solicitud de nota de crédito (TODOS).
        /// </summary>
        TODOS = 0,

        /// <summary>
        /// Representa el status de una solicitud de nota de crédito (PENDIENTE).
        /// </summary>
        PENDIENTE = 1,

        /// <summary>
        /// Representa el status de una solicitud de nota de crédito (APLICADO).
        /// </summary>
        APLICADO = 2,

        /// <summary>
        /// Representa el status de una solicitud de nota de crédito (CANCELADO).
        /// </summary>
        CANCELADO = 3
    }

    /// <summary>
    /// Representa la clase de ayuda que se utiliza para trabajar con la enumeración <see cref="SolicitudNCStatus"/>.
    /// </summary>
    public class SolicitudNCStatusHelper
    {
        /// <summary>
        /// Obtiene un valor cadena a partir del enumerador especificado.
        /// </summary>
        /// <param name="value">El valor que indica el status de una solicitud de nota de crédito.</param>
        /// <returns>Un cadena que representa el status de una solicitud de nota de crédito.</returns>
        public static string ToString(SolicitudNCStatus value)
        {
            // "A" means APLICADO here, while StatusHelper's default "A" for detail lines is a
            // different enum.
            switch (value)
            {
                case SolicitudNCStatus.PENDIENTE:
                    return "P";
                case SolicitudNCStatus.APLICADO:
                    return "A";
                case SolicitudNCStatus.CANCELADO:
                    return "C";
                default:
                    // Returns "0" for TODOS or a value outside the enum; FromString reads that
                    // back as PENDIENTE.
                    return "0";
            }
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir de la cadena especificada.
        /// </summary>
        public static SolicitudNCStatus FromString(string value)
        {
            // Null or empty input falls back to PENDIENTE.
            if (!string.IsNullOrEmpty(value))
            {
                // Upper-cased first, so "a" and "A" both map to APLICADO.
                switch (value.ToUpper())
                {
                    case "P":
                        return SolicitudNCStatus.PENDIENTE;
                    case "A":
                        return SolicitudNCStatus.APLICADO;
                    case "C":
                        return SolicitudNCStatus.CANCELADO;
                    default:
                        // An unrecognised code is treated as PENDIENTE rather than raising an
                        // error.
                        return SolicitudNCStatus.PENDIENTE;
                }
            }

            return SolicitudNCStatus.PENDIENTE;
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir de la cadena especificada
        /// </summary>
        public static SolicitudNCStatus FromString(object value)
        {
            // Non-string values, including DBNull, map to PENDIENTE.
            return FromString(value as string);
        }

        /// <summary>
        /// Obtiene un valor enumerador a partir del data reader especificado.
        /// </summary>
        public static SolicitudNCStatus FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "P")
        {
            // Column defaults to CveStatus; a missing value is replaced with "P" before mapping.
            return FromString(Entity.GetString(reader, name, defaultValue));
        }
    }
}
