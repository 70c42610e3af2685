/*
 * Attribute carrying an ESposobZakonczeniaSprawy value, which stays changeable after construction
 * through its public setter.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public class SposobZakonczeniaAttribute : Attribute
    {
        public SposobZakonczeniaAttribute(ESposobZakonczeniaSprawy sposob)
        {
            Value = sposob;
        }

        public ESposobZakonczeniaSprawy Value { get; set; }
    }
}
