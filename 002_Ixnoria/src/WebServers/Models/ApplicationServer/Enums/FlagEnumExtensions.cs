using System;

namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    /// <summary>
    /// Whether a flags value has every bit of the given flag set.
    /// </summary>
    public static class FlagEnumExtensions
    {
        public static bool HasFlagFast<TEnum>(this TEnum value, TEnum flag)
            where TEnum : struct, Enum
            => value.HasFlag(flag);
    }
}
