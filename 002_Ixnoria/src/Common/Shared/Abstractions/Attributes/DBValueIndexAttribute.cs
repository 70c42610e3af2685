/*
 * Attribute holding one integer Index, set once in the constructor; any value, including
 * negatives, is accepted.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class DBValueIndexAttribute : Attribute
    {
        private readonly int index;

        public DBValueIndexAttribute(int index)
        {
            this.index = index;
        }

        public int Index => index;
    }
}
