/*
 * Reads the DBValueTypeAttribute placed on an EDBValue member and answers category questions about
 * it; each Is method calls GetValueTypes and checks the returned categories with Contains.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using System.Linq;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class EDBValueExtensionMethods
    {
        public static DBValueTypeAttribute.EDBValueType[] GetValueTypes(this EDBValue param)
        {
            // Looks the member up by its name; a value that is not a named member yields no
            // members, so the method falls through to an empty array.
            var members = param.GetType().GetMember(param.ToString());
            if (members != null && members.Length > 0)
            {
                var attributes = members[0].GetCustomAttributes(typeof(DBValueTypeAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    return ((DBValueTypeAttribute)attributes[0]).Categories.ToArray();
                }
            }
            return new DBValueTypeAttribute.EDBValueType[0];
        }

        public static bool IsOeWg(this EDBValue param)
        {
            var types = GetValueTypes(param);
            return types.Contains(DBValueTypeAttribute.EDBValueType.Oe) || types.Contains(DBValueTypeAttribute.EDBValueType.Wg);
        }

        public static bool IsOe(this EDBValue param)
        {
            return GetValueTypes(param).Contains(DBValueTypeAttribute.EDBValueType.Oe);
        }

        public static bool IsWg(this EDBValue param)
        {
            return GetValueTypes(param).Contains(DBValueTypeAttribute.EDBValueType.Wg);
        }

        /// <summary>
        /// True whenever Nieobslugiwane is absent, including members with no attribute at all, so
        /// unmarked values count as handled.
        /// </summary>
        public static bool IsObslugiwany(this EDBValue param)
        {
            return !GetValueTypes(param).Contains(DBValueTypeAttribute.EDBValueType.Nieobslugiwane);
        }
    }
}
