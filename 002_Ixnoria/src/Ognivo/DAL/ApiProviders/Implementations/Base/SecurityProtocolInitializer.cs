/*
 * Sets the process-wide ServicePointManager.SecurityProtocol to TLS 1.2 behind a flag checked both
 * before and inside a lock, writing an informational log entry first and logging a warning instead
 * of throwing if anything fails.
 */
using System;
using System.Net;
using Ixnoria.Common.Log;


namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;

internal static class SecurityProtocolInitializer
{
    #region Private fields

    /// <summary>
    /// Shared by every caller in the process, since the class and field are static.
    /// </summary>
    private static readonly object _locker = new object();

    private static bool _wasInitialized = false;

    #endregion

    #region Public methods

    public static void InitializeSecurityProtocol()
    {
        // Reading the flag without the lock lets callers skip locking when it is already set.
        if (_wasInitialized) return;

        lock (_locker)
        {
            // Checked again inside the lock because another thread may have set it while this one
            // waited.
            if (_wasInitialized) return;

            try
            {
                ActiveLogger.Instance.Log(
                    string.Format(
                        "ServicePointManager.SecurityProtocol | BEFORE SETUP: " +
                        "SecurityProtocolType.Tls11: {0} | " +
                        "SecurityProtocolType.Tls12: {1} | " +
                        "SecurityProtocolType.Tls13: {2} | " +
                        "SecurityProtocolType.Ssl3: {3} | ",
                        SecurityProtocolType.Ssl3,
                        SecurityProtocolType.Tls,
                        SecurityProtocolType.Tls11,
                        SecurityProtocolType.Tls12
                    ),
                    nameof(SecurityProtocolInitializer),
                    nameof(InitializeSecurityProtocol)
                );

                // Replaces the whole flag set with Tls12 alone, which affects every
                // ServicePointManager-based connection in the process.
                ServicePointManager.SecurityProtocol =
                    SecurityProtocolType.Tls12;
            }
            catch (Exception ex)
            {
                // Failures are only logged, so an exception here does not escape into
                // ServiceClientProviderBase's static constructor.
                ActiveLogger.Instance.LogWarning(ex, nameof(SecurityProtocolInitializer), nameof(InitializeSecurityProtocol));
            }
        }
    }

    #endregion
}
