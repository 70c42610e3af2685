/*
 * Reads attributes placed on enum-like members. The object's ToString() text is looked up as a
 * member name on its own type, and the first non-inherited attribute of the requested type is
 * handed to an extractor; for an enum value, that member is the field the value names.
 */
using System;
using System.Reflection;

namespace Ixnoria.Utils.Reflection.Helpers;

internal static class GetAttributeValueHelper
{
    public static T_Result GetAttributeValue<T_Attr, T_Result>(object objHavingAttribute, Func<T_Attr, T_Result> resultExtractor, T_Result defaultValue = default)
        where T_Attr : Attribute
    {
        // A true result is kept even when the extractor returns null; only a missing member or
        // attribute falls back to defaultValue.
        if (!TryGetAttributeValue(objHavingAttribute, resultExtractor, out T_Result? result))
            result = defaultValue;
        return result;
    }
    public static bool TryGetAttributeValue<T_Attr, T_Result>(object objHavingAttribute, Func<T_Attr, T_Result> resultExtractor, out T_Result? result)
        where T_Attr : Attribute
    {
        result = default;
        // A value whose text names no member, such as a combined flags value "A, B", finds nothing
        // and returns false.
        MemberInfo[] memInfo = objHavingAttribute.GetType().GetMember(objHavingAttribute.ToString()!);
        if (memInfo?.Length > 0)
        {
            object[] attArray = memInfo[0].GetCustomAttributes(typeof(T_Attr), false);
            if (attArray?.Length > 0)
            {
                var t_Attr = (T_Attr)attArray[0];
                result = resultExtractor(t_Attr);
                return true;
            }
        }
        return false;
    }
    public static bool HasAttribute<T_Attr>(object objHavingAttribute)
       where T_Attr : Attribute
    {
        MemberInfo[] memInfo = objHavingAttribute.GetType().GetMember(objHavingAttribute.ToString()!);
        if (memInfo?.Length > 0)
        {
            object[] attArray = memInfo[0].GetCustomAttributes(typeof(T_Attr), false);
            if (attArray?.Length > 0)
                return true;
        }
        return false;
    }
}
