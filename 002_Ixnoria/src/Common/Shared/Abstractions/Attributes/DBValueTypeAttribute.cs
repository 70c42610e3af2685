using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    /// <summary>
    /// Tags a member with one or more database value categories; the same member can belong to
    /// several.
    /// </summary>
    public class DBValueTypeAttribute : Attribute
    {
        private readonly List<EDBValueType> types;

        public enum EDBValueType
        {
            /// <summary>
            /// Associated with eng. 'OE'
            /// </summary>
            Oe,
            /// <summary>
            /// Associated with eng. 'WG'
            /// </summary>
            Wg,
            /// <summary>
            /// Associated with eng. 'SUPPORTED'
            /// </summary>
            Obslugiwane,
            /// <summary>
            /// Associated with eng. 'UNSUPPORTED'
            /// </summary>
            Nieobslugiwane,
            /// <summary>
            /// Associated with eng. 'BOOLEAN'
            /// </summary>
            Bool,
            /// <summary>
            /// Associated with eng. 'REAL'
            /// </summary>
            Double,
            /// <summary>
            /// Associated with eng. 'DATETIME'
            /// </summary>
            DateTime,
            /// <summary>
            /// Associated with eng. 'EPU_ADNOTACJE_COMPATIBLE'
            /// </summary>
            EpuAdnotacjeCompatible
        }

        /// <summary>
        /// Called with no arguments, the attribute carries an empty category list rather than null.
        /// </summary>
        public DBValueTypeAttribute(params EDBValueType[] types)
        {
            this.types = new List<EDBValueType>();
            // The params array is copied into the list, so later changes to the caller's array do
            // not reach Categories.
            Categories.AddRange(types);
        }

        /// <summary>
        /// Returns the live list, so callers can add or remove categories on this attribute
        /// instance.
        /// </summary>
        public List<EDBValueType> Categories => types;
    }
}
