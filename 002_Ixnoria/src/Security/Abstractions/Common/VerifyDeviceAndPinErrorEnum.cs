/*
 * Result codes from VerifyDeviceAndPin: zero means success and errors are negative, except
 * ERROR_CertificateDosentHaveinternalKey, which is 1. Check for OK_NoErrors rather than for a
 * negative value.
 */
namespace Ixnoria.Security.Abstractions.Common
{
    public enum VerifyDeviceAndPinErrorEnum
    {
        OK_NoErrors                              = 0,
        ERROR_IncorrectPIN                       = -100,
        ERROR_SmartCardGone                      = -110,
        ERROR_SmartCardIsRequiredButNotPresent   = -200,
        ERROR_CertificateDosentHavePrivateKey    = -201,
        ERROR_UknownError                        = -901,
        ERROR_UnableToGetCertContext             = -990,
        ERROR_CertificateDosentHaveinternalKey   = 1
    }
}
