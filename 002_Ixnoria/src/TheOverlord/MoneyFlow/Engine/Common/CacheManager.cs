/*
 * Keeps ISwiadczenieDoWyegzekwowania objects in a dictionary keyed by an integer derived from a
 * date. Check looks an entry up, SaveValue stores or overwrites one, and RefreshCache empties the
 * dictionary. All three take the same lock, so their reads and writes on the shared dictionary
 * never interleave.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.Common
{
    internal class CacheManager
    {
        /// <summary>
        /// Keys come only from GetCheckValue, so any two dates that map to the same integer share
        /// one slot.
        /// </summary>
        private readonly Dictionary<int, ISwiadczenieDoWyegzekwowania> CACHE;
        private readonly object LOCK_OBJECT;

        public CacheManager()
        {
            CACHE = new Dictionary<int, ISwiadczenieDoWyegzekwowania>();
            LOCK_OBJECT = new object();
        }

        /// <summary>
        /// Returns true and the stored object when the date's key is present, even if the stored
        /// object is null; otherwise it returns false and output stays null.
        /// </summary>
        public bool Check(DateTime data, out ISwiadczenieDoWyegzekwowania output)
        {
            lock (LOCK_OBJECT)
            {
                output = null;
                bool ret = false;
                var value = GetCheckValue(data);
                if (CACHE.ContainsKey(value))
                {
                    output = CACHE[value];
                    ret = true;
                }

                return ret;
            }
        }

        public void SaveValue(DateTime data, ISwiadczenieDoWyegzekwowania value)
        {
            lock (LOCK_OBJECT)
            {
                var checkValue = GetCheckValue(data);
                // Overwrites an existing key instead of calling Add, which would throw on a
                // duplicate key.
                if (CACHE.ContainsKey(checkValue))
                {
                    CACHE[checkValue] = value;
                }
                else
                {
                    CACHE.Add(checkValue, value);
                }
            }
        }

        public void RefreshCache()
        {
            lock (LOCK_OBJECT)
            {
                CACHE.Clear();
            }
        }

        private int GetCheckValue(DateTime data)
        {
            // The key is the result of ConvertDateToInt, turned into a string and parsed back to
            // an int.
            string strConvert = data.ConvertDateToInt().ToString();
            int ret = int.Parse(strConvert);
            return ret;
        }
    }
}
