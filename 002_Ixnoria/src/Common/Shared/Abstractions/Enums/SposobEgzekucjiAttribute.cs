/*
 * Attribute tagging an enum member with an ESposobEgzekucji category, which GetSposobEgzekucji
 * reads back.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public class SposobEgzekucjiAttribute : Attribute
    {
        public SposobEgzekucjiAttribute(ESposobEgzekucji value)
        {
            Category = value;
        }

        public ESposobEgzekucji Category { get; }
    }
}
