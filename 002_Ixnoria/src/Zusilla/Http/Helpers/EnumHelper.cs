using System;

namespace Ixnoria.Zusilla.Http.Helpers
{
    /// <summary>
    /// Enum look-ups of the portal client; the work is done by the Launcher's EnumHelper.
    /// </summary>
    internal static class EnumHelper
    {
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : Attribute =>
            Ixnoria.Launcher.Common.Extensions.EnumHelper.GetAttributeOfType<T>(enumVal);

        /// <summary>
        /// An unknown or null text gives the enum's zero value.
        /// </summary>
        public static T GetEnumValueFromDescription<T>(string description) where T : Enum =>
            Ixnoria.Launcher.Common.Extensions.EnumHelper.GetValueFromDescription<T>(description);
    }
}
