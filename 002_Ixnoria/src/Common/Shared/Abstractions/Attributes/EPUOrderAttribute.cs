/*
 * Attribute holding an integer EPUOrder, set by its constructor; EPUOrderAttributeExtensions.Order
 * reads it from enum members.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class EPUOrderAttribute : Attribute
    {
        public int EPUOrder { get; private set; }

        public EPUOrderAttribute(int value)
        {
            EPUOrder = value;
        }
    }
}
