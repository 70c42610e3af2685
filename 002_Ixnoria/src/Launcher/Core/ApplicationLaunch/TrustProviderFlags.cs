namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    /// <summary>
    /// Bit flags that can be combined.
    /// </summary>
    enum TrustProviderFlags
    {
        UseIE4Trust = 0x00000001,
        NoIE4Chain = 0x00000002,
        NoPolicyUsage = 0x00000004,
        RevocationCheckNone = 0x00000010,
        RevocationCheckEndCert = 0x00000020,    /* check end certificate only */
        RevocationCheckChain = 0x00000040,      /* check entire chain         */
        RecovationCheckChainExcludeRoot = 0x00000080,
        Safer = 0x00000100,                     /* Safer verification - used to browser, mail, and any certs with no WVT_IS_EXECUTABLE_TYPE object type */
        HashOnly = 0x00000200,
        UseDefaultOSVerCheck = 0x00000400,
        LifetimeSigning = 0x00000800,
    }
}
