/*
 * Translates between enums, ints, other structs and strings using lookup dictionaries the caller
 * supplies. Forward lookups go by dictionary key: a null input returns null, and a missing key
 * returns the given default (or null). Reverse lookups scan the dictionary values one by one and
 * return the key of the first match. CheckIfAllValuesHandled checks that a dictionary covers every
 * member of an enum.
 */
using EnumsNET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.Converters
{
    public static class CommonEnumConvertersHelper
    {

        public static U? GetEnumFromDictionary<T, U>(T? input, Dictionary<T, U> dictionary, U? defaultValue = null)
            where T : struct, Enum
        where U : struct, Enum
        {
            if (!input.HasValue)
                return null;

            if (dictionary.TryGetValue(input.Value, out U result))
                return result;
            return defaultValue;
        }
        /// <summary>
        /// This is a reverse lookup, so it costs linear time. A null input boxes to null and
        /// matches no value, so it returns defaultValue rather than null. When several keys share a
        /// value, the one returned depends on the dictionary's enumeration order.
        /// </summary>
        public static T? GetEnumFromDictionary<T, U>(U? input, Dictionary<T, U> dictionary, T? defaultValue = null)
            where T : struct, Enum
        where U : struct, Enum
        {
            var found = dictionary.Where(keyValue => keyValue.Value.Equals(input));
            if (found.Any())
                return found.First().Key;
            else
                return defaultValue;
        }

        public static T? GetEnumFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
            where T : struct, Enum
        {
            if (!input.HasValue)
                return null;
            if (dictionary.TryGetValue(input.Value, out T result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// This is the same forward lookup as the enum overload above, but it accepts any struct as
        /// the value type.
        /// </summary>
        public static T? GetStructFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = null)
            where T : struct
        {
            if (!input.HasValue)
                return null;
            if (dictionary.TryGetValue(input.Value, out T result))
                return result;
            return defaultValue;
        }


        /// <summary>
        /// This is a reverse lookup with no default. A null input or an unmapped value yields null.
        /// </summary>
        public static int? GetIntFromDictionary<T>(T? input, Dictionary<int, T> dictionary)
            where T : struct, Enum
        {
            var found = dictionary.Where(keyValuePair => keyValuePair.Value.Equals(input));
            if (found.Any())
            {
                return found.First().Key;
            }
            return null;
        }

        /// <summary>
        /// Finds the enum key whose int value equals input. A null input matches nothing and
        /// returns null.
        /// </summary>
        public static T? GetEnumFromDictionary<T>(int? input, Dictionary<T, int> dictionary)
           where T : struct, Enum
        {
            var found = dictionary.Where(keyValuePair => keyValuePair.Value.Equals(input));
            if (found.Any())
            {
                return found.First().Key;
            }
            return null;
        }

        public static int? GetIntFromDictionary<T>(T? input, Dictionary<T, int> dictionary, int? defaultValue = null)
            where T : struct, Enum
        {
            if (!input.HasValue)
                return null;

            if (dictionary.TryGetValue(input.Value, out int result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// A null input and a missing key both give null, so callers cannot tell the two cases
        /// apart.
        /// </summary>
        public static string GetStringFromDictionary<T>(T? input, Dictionary<T, string> dictionary)
            where T : struct, Enum
        {
            if (!input.HasValue)
                return null;

            if (dictionary.TryGetValue(input.Value, out string result))
                return result;
            return null;
        }

        /// <summary>
        /// Each enum member must appear at least once as a value; extra or duplicate entries are
        /// ignored. For example, with members A and B and the dictionary {1: A}, this throws when
        /// it reaches B. The message names the enum type but not the missing member.
        /// </summary>
        public static void CheckIfAllValuesHandled<T>(Dictionary<int, T> dictionary)
            where T : struct, Enum
        {
            var enumValues = Enum.GetValues(typeof(T));
            foreach (T value in enumValues)
            {
                if (!dictionary.Where(keyValuePair => keyValuePair.Value.Equals(value)).Any())
                    throw new NotImplementedException($"No value for {typeof(T).Name} implemented!");
            }
        }
    }
}
