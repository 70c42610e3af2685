/*
 * Reflection helpers for enums: one reads an attribute attached to an enum member found by the
 * value's name, the other maps text back to a member through its Description attribute or, if it
 * has none, its name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Ixnoria.Launcher.Common.Extensions
{
    public static class EnumHelper
    {
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : Attribute
        {
            object[] attributes = enumVal.GetType().GetMember(enumVal.ToString())[0].GetCustomAttributes(typeof(T), false);
            if (attributes.Length == 0)
            {
                return null;
            }
            return (T)attributes[0];
        }

        public static T GetValueFromDescription<T>(string description) where T : Enum
        {
            var type = typeof(T);
            foreach (var field in type.GetFields())
            {
                DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                if (attribute != null)
                {
                    // A member with a Description matches only on that exact, case-sensitive text,
                    // never on its name; when nothing matches, default(T), the zero value, is
                    // returned.
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else if (field.Name == description)
                    return (T)field.GetValue(null);
            }
            return default(T);
        }
    }
}
