using System.ComponentModel;
using System.Reflection;

namespace System
{
    /// <summary>
    /// Reads the attributes put on enum members.
    /// </summary>
    public static class EnumExt
    {
        /// <summary>
        /// The member's [Description] text; without one, the given default, or else the member's name.
        /// </summary>
        public static string Description(this Enum value, string defaultValue = null)
            => value.GetAttributeOfType<DescriptionAttribute>()?.Description ?? defaultValue ?? value.ToString();

        public static T GetAttributeOfType<T>(this Enum value) where T : Attribute
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<T>(false);
    }
}
