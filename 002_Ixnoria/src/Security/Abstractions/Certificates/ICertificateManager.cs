/*
 * Holds an X509 certificate and its PIN as a SecureString, checks the device and PIN and returns a
 * result code, and reads the full name of the certificate user.
 */
using Ixnoria.Security.Abstractions.Common;
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Security.Abstractions.Certificates
{
    public interface ICertificateManager : IDisposable
    {
        X509Certificate2 Certificate { get; }

        SecureString PinCode { get; }

        VerifyDeviceAndPinErrorEnum VerifyDeviceAndPin();

        string GetFullNameOfCertificateUser();
    }
}
