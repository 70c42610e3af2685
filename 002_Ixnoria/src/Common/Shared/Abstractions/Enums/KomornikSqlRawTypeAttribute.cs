/*
 * Attribute holding one case type's integer code in the KomornikSql numbering, read by
 * GetRawTypeKomornikSql.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public class KomornikSqlRawTypeAttribute : Attribute
    {
        public KomornikSqlRawTypeAttribute(int rawType)
        {
            Value = rawType;
        }

        public int Value { get; }
    }
}
