using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Utils
{
    /// <summary>
    /// The members of an enum, in the order of their values; with distinct, a value that several names share
    /// (an alias) appears once.
    /// </summary>
    public class EnumCollection<TEnum> : IEnumerable<TEnum>
        where TEnum : struct, Enum
    {
        private readonly TEnum[] _values;

        public EnumCollection(bool distinct = false)
        {
            var values = Enum.GetValues<TEnum>();
            _values = distinct ? values.Distinct().ToArray() : values;
        }

        public IEnumerator<TEnum> GetEnumerator() => ((IEnumerable<TEnum>)_values).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
