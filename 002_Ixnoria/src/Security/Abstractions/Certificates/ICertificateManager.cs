using Ixnoria.Security.Abstractions.Common;
using System;
using System.Security;

namespace Ixnoria.Security.Abstractions.Certificates
{
    /// <summary>
    /// Holds the certificate and its PIN; disposing it releases them.
    /// </summary>
    public interface ICertificateManager : IDisposable
    {
        SecureString PinCode { get; }

        VerifyDeviceAndPinErrorEnum VerifyDeviceAndPin();

        string GetFullNameOfCertificateUser();
    }
}
