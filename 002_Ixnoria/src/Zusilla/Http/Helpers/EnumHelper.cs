using System;

namespace Ixnoria.Zusilla.Http.Helpers
{
    /// <summary>
    /// Enum look-up of the portal client; the work is done by the Launcher's EnumHelper.
    /// </summary>
    internal static class EnumHelper
    {
        /// <summary>
        /// An unknown or null text gives the enum's zero value.
        /// </summary>
        public static T GetEnumValueFromDescription<T>(string description) where T : Enum =>
            Ixnoria.Launcher.Common.Extensions.EnumHelper.GetValueFromDescription<T>(description);
    }
}
