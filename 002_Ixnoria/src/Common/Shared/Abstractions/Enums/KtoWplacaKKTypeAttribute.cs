/*
 * Attribute tagging an EKtoWplacaKK member with its EKtoWplacaType category, read by GetKtoWplaca.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public class KtoWplacaKKTypeAttribute : Attribute
    {
        public KtoWplacaKKTypeAttribute(EKtoWplacaType value)
        {
            Category = value;
        }

        public EKtoWplacaType Category { get; }
    }
}
