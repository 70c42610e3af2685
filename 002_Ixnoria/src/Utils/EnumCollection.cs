using System.Collections;

namespace Ixnoria.Utils
{
    /// <summary>
    /// The members of an enum in declaration order; with distinctValues, a value that several
    /// members share is listed once.
    /// </summary>
    public class EnumCollection<T> : IEnumerable<T> where T : struct, Enum
    {
        private readonly T[] _values;

        public EnumCollection(bool distinctValues = false)
        {
            var values = Enum.GetValues<T>();
            _values = distinctValues ? values.Distinct().ToArray() : values;
        }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_values).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
