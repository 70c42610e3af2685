/*
 * Attribute storing a single string, AlternativeValue, set once by its constructor and read-only
 * from outside.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class AlternativeValueAttribute : Attribute
    {
        public string AlternativeValue { get; private set; }

        public AlternativeValueAttribute(string value)
        {
            AlternativeValue = value;
        }
    }
}
