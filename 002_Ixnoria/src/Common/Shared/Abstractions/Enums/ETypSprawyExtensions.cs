/*
 * Translates ETypSprawy members to and from the integer codes of two external case-type
 * numberings, each stored as an attribute on the enum member. Forward lookups read the attribute
 * through GetAttributeValue; reverse lookups build a code-to-member dictionary from every enum
 * value on each call and then look the integer up, returning null for unknown codes.
 */
using System;
using System.Linq;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public static class ETypSprawyExtensions
    {
        public static int GetRawTypeKancelariaKomornika(this ETypSprawy typSprawy)
        {
            return GetAttributeValue<KancelariaKomornikaRawTypeAttribute, int>(typSprawy, attribute => attribute.Value);
        }

        public static int GetRawTypeKomornikSql(this ETypSprawy typSprawy)
        {
            return GetAttributeValue<KomornikSqlRawTypeAttribute, int>(typSprawy, attribute => attribute.Value);
        }

        public static ETypSprawy? GetETypSprawyFromRawTypeKancelariaKomornika(this int typSprawy)
        {
            // Every member must carry a distinct code: members without the attribute all map to 0,
            // and ToDictionary throws on a repeated key, so two such members would make every
            // reverse lookup throw.
            var map = Enum.GetValues(typeof(ETypSprawy))
                .Cast<ETypSprawy>()
                .Select(x => (x, x.GetRawTypeKancelariaKomornika()))
                .ToDictionary(x => x.Item2, x => x.Item1);
            if (map.ContainsKey(typSprawy))
            {
                return map[typSprawy];
            }
            return null;
        }

        public static ETypSprawy? GetETypSprawyFromRawTypeKomornikSql(this int typSprawy)
        {
            var map = Enum.GetValues(typeof(ETypSprawy))
                .Cast<ETypSprawy>()
                .Select(x => (x, x.GetRawTypeKomornikSql()))
                .ToDictionary(x => x.Item2, x => x.Item1);
            if (map.ContainsKey(typSprawy))
            {
                return map[typSprawy];
            }
            return null;
        }

        private static T_Result GetAttributeValue<T_Attr, T_Result>(object objHavingAttribute, Func<T_Attr, T_Result> resultExtractor) where T_Attr : Attribute
        {
            var members = objHavingAttribute.GetType().GetMember(objHavingAttribute.ToString());
            if (members != null && members.Length > 0)
            {
                var attributes = members[0].GetCustomAttributes(typeof(T_Attr), false);
                if (attributes != null && attributes.Length > 0)
                {
                    return resultExtractor((T_Attr)attributes[0]);
                }
            }
            // A missing attribute yields the default, which is 0 for the int codes.
            return default(T_Result);
        }
    }
}
