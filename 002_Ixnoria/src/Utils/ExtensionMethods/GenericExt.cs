/*
 * Wraps a single value in a one-element array or list. A null value gives a collection holding one
 * null.
 */
using System.Collections.Generic;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class GenericExt
    {
        public static T[] TurnIntoArray<T>(this T obj)
        {
            T[] result = new T[] { obj };
            return result;
        }

        public static List<T> TurnIntoList<T>(this T obj)
        {
            List<T> result = new List<T> { obj };
            return result;
        }
    }
}
