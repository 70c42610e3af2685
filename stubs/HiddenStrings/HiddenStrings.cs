// Stand-in for the string decoders that the EPU data contracts and two application-server routes call
// and that are not in the sources. The strings stay hidden: nothing is decoded and no text is put in
// their place, so every call throws NotSupportedException.
using System;

namespace ProtectedStrings
{
    public static class Decoder
    {
        public static string Get(int id) => throw HiddenString.NotInSources();
    }
}

public static class StringsSetting
{
    public static readonly string strOrganizationSetting = null;
    public static readonly string strlstReleaseNOtesApplications = null;
}

public static class CryptoExtensions
{
    public static string Decrypt(string value) => throw HiddenString.NotInSources();
}

internal static class HiddenString
{
    internal static NotSupportedException NotInSources() => new("hidden string, not in the sources");
}
