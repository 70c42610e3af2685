/*
 * Concatenates two lists into a new list.
 */
using System.Collections.Generic;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class ListExt
    {
        public static List<T> AddTo<T>(this List<T> list1, List<T> list2)
        {
            // list1's items come before list2's. Neither input is modified.
            List<T> result = new List<T>();
            result.AddRange(list1);
            result.AddRange(list2);
            return result;
        }
    }
}
