/*
 * Failure kinds of license verification. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Core.InitHandlers;

public enum LicenseVerifyResult
{
    Unknown,
    FailedToReadDataFromDb,
    FailedToUpdateVerificationData,
    FailedToRefreshVerificationData,
    Error,
    ErrorNoException
}
