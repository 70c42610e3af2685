/*
 * Attribute holding one case type's integer code in the KancelariaKomornika numbering, read by
 * GetRawTypeKancelariaKomornika.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public class KancelariaKomornikaRawTypeAttribute : Attribute
    {
        public KancelariaKomornikaRawTypeAttribute(int rawType)
        {
            Value = rawType;
        }

        public int Value { get; }
    }
}
