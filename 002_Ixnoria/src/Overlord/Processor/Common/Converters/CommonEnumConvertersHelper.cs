/*
 * Static lookups that translate between nullable enums, ints, other structs and strings through
 * dictionaries the caller supplies, in both directions. Forward lookups call TryGetValue on the
 * key. They return null for a null input and the given default when the key is absent. Reverse
 * lookups scan the pairs for a matching value and return the key of the first match.
 * CheckIfAllValuesHandled lets a caller confirm that an int-to-enum table has a key for every
 * defined member of the enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.Processor.Common.Converters
{
    public static class CommonEnumConvertersHelper
    {
        /// <summary>
        /// Enum-to-enum lookup. A null input yields null even when defaultValue is set, while a
        /// non-null key that is missing from the table yields defaultValue.
        /// </summary>
        public static U? GetEnumFromDictionary<T, U>(T? input, Dictionary<T, U> dictionary, U? defaultValue = null)
        where T : struct, Enum
        where U : struct, Enum
        {
            if (input == null)
            {
                return null;
            }

            bool found = dictionary.TryGetValue(input.Value, out U entry);

            if (found)
            {
                return entry;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Reverse lookup that scans every pair. When several keys map to the same value, the first
        /// pair enumerated wins. A null input boxes to null and never equals a value, so it returns
        /// defaultValue rather than null.
        /// </summary>
        public static T? GetEnumFromDictionary<T, U>(U? input, Dictionary<T, U> dictionary, T? defaultValue = null)
        where T : struct, Enum
        where U : struct, Enum
        {
            // Where is lazy, so Any and First each run the scan again.
            var found = dictionary.Where(keyValue => keyValue.Value.Equals(input));

            if (found.Any())
            {
                return found.First().Key;
            }
            else
            {
                return defaultValue;
            }
        }

        public static T? GetEnumFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
        where T : struct, Enum
        {
            if (input == null)
            {
                return null;
            }

            bool found = dictionary.TryGetValue(input.Value, out T enumEntry);

            if (found)
            {
                return enumEntry;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Works like the int-to-enum overload but accepts any struct, so codes can map to value
        /// types that are not enums.
        /// </summary>
        public static T? GetStructFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
        where T : struct
        {
            if (input == null)
            {
                return null;
            }

            bool found = dictionary.TryGetValue(input.Value, out T enumEntry);

            if (found)
            {
                return enumEntry;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Reverse of an int-keyed table. A null input and a value absent from the table both give
        /// null.
        /// </summary>
        public static int? GetIntFromDictionary<T>(T? input, Dictionary<int, T> dictionary)
        where T : struct, Enum
        {
            var found = dictionary.Where(keyValue => keyValue.Value.Equals(input));

            if (found.Any())
            {
                return found.First().Key;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the enum whose mapped int equals input. A null input matches no int and yields
        /// null.
        /// </summary>
        public static T? GetEnumFromDictionary<T>(int? input, Dictionary<T, int> dictionary)
        where T : struct, Enum
        {
            var found = dictionary.Where(keyValue => keyValue.Value.Equals(input));

            if (found.Any())
            {
                return found.First().Key;
            }
            else
            {
                return null;
            }
        }

        public static int? GetIntFromDictionary<T>(T? input, Dictionary<T, int> dictionary,
        int? defaultValue = null)
        where T : struct, Enum
        {
            if (input == null)
            {
                return null;
            }

            bool found = dictionary.TryGetValue(input.Value, out int entry);

            if (found)
            {
                return entry;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns null both for a null input and for a missing key, because TryGetValue leaves
        /// value at null when the key is absent.
        /// </summary>
        public static string GetStringFromDictionary<T>(T? input, Dictionary<T, string> dictionary)
        where T : struct, Enum
        {
            if (input == null)
            {
                return null;
            }

            dictionary.TryGetValue(input.Value, out string value);

            return value;
        }

        /// <summary>
        /// Throws NotImplementedException naming the enum if any defined member of T has no key
        /// mapped to it. Extra keys and several keys sharing one member still pass.
        /// </summary>
        public static void CheckIfAllValuesHandled<T>(Dictionary<int, T> dictionary)
        where T : struct, Enum
        {
            Array enumValues = Enum.GetValues(typeof(T));

            foreach (T value in enumValues)
            {
                if (!dictionary.Where(keyValuePair => keyValuePair.Value.Equals(value)).Any())
                {
                    throw new NotImplementedException("Not all enum values of " + typeof(T).Name + " are handled!");
                }
            }
        }
    }
}
