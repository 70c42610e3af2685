/*
 * Checks a connection to the structure-management web service using a one-off configuration built
 * from a certificate, its PIN, user and institution identifiers and an environment. The private
 * configuration wraps the certificate in a Certificate, whose manager comes from the caller's
 * factory, inside a Certificates holder, and feeds both a StructureMgmtServiceProvider and a
 * StructureMgmtServiceManager. Certificate also turns device and PIN verification codes into
 * Ognivo error codes and reads the holder's common name from the certificate subject.
 */
using System;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Ixnoria.Ognivo.DAL.API.WebServices.ApiManagers;
using Ixnoria.Ognivo.DAL.ApiProviders.Implementations;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Security.Abstractions.Certificates;
using Ixnoria.Ognivo.Core.Certificates;
using Ixnoria.Security.Abstractions.Common;
using Ixnoria.Ognivo.Abstractions.Errors;

namespace Ixnoria.Ognivo.DAL.API.WebServices.ConnectionChecking;

public static class ConnectionChecker
{
    /// <summary>
    /// Environment defaults to Production when not given; the factory is called once, inside the
    /// Certificate constructor, with the certificate and the plain PIN string.
    /// </summary>
    public async static Task<OgnivoConnectionCheckingResult> CheckConnectionAsync(
        X509Certificate2 certificateOgnivo, string pinOgnivo,
        string userIdentifier, string institutionIdentifier,
        Func<X509Certificate2, string, ICertificateManager> certManagerFactory,
        EEnvironment environment = EEnvironment.Production)
    {
        // A new configuration and provider are built on each call, so the provider's cached
        // binding and endpoint are not shared between calls.
        var simpleOgnivoConfiguration = new SimpleOgnivoConfiguration(
            certificateOgnivo, pinOgnivo, userIdentifier, institutionIdentifier, certManagerFactory, environment
        );

        var provider = new StructureMgmtServiceProvider(simpleOgnivoConfiguration);
        // The manager gets the same configuration instance the provider was built from.
        var manager = new StructureMgmtServiceManager(simpleOgnivoConfiguration, provider);

        return await manager.CheckConnectionAsync();
    }



    #region Private classes

    private class SimpleOgnivoConfiguration : IOgnivoConfiguration
    {
        public SimpleOgnivoConfiguration(X509Certificate2 certificateOgnivo, string pinOgnivo,
            string userIdentifier, string institutionIdentifier,
            Func<X509Certificate2, string, ICertificateManager> certManagerFactory,
            EEnvironment environment)
        {
            // The second argument is null, so SigningCertificate on this configuration is always
            // null and only the Ognivo certificate is available.
            _certs = new Certificates(new Certificate(certificateOgnivo, pinOgnivo, certManagerFactory), null);
            Environment = environment;
            UserIdentifier = userIdentifier;
            InstitutionIdentifier = institutionIdentifier;
        }

        private readonly ICertificates _certs;

        public EEnvironment Environment { get; }

        public string UserIdentifier { get; }

        public string InstitutionIdentifier { get; }

        public ICertificates GetCertificates()
        {
            return this._certs;
        }
    }

    /// <summary>
    /// Holds the two certificate roles side by side; either may be null, as the checker passes null
    /// for the signing one.
    /// </summary>
    internal class Certificates : ICertificates
    {
        public Certificates(IOgnivoCertificate ognivoCertificate,
            ISigningCertificate signingCertificate)
        {
            OgnivoCertificate = ognivoCertificate;
            SigningCertificate = signingCertificate;
        }

        public IOgnivoCertificate OgnivoCertificate { get; }
        public ISigningCertificate SigningCertificate { get; }
    }

    /// <summary>
    /// One object implements both certificate interfaces and forwards certificate work to the
    /// manager returned by the factory.
    /// </summary>
    internal class Certificate : IOgnivoCertificate, ISigningCertificate
    {
        public Certificate(X509Certificate2 certificate, string pin,
            Func<X509Certificate2, string, ICertificateManager> certManagerFactory)
        {
            // The PIN is copied character by character into a SecureString and then made
            // read-only, so PinCode cannot be changed later; an empty PIN gives an empty
            // SecureString.
            var securePin = new System.Security.SecureString();
            foreach (var character in pin)
            {
                securePin.AppendChar(character);
            }
            securePin.MakeReadOnly();

            // The factory still receives the original string PIN, not the SecureString.
            CertificateData = certManagerFactory(certificate, pin);
            PinCode = securePin;
        }

        public ICertificateManager CertificateData { get; }

        System.Security.Cryptography.X509Certificates.X509Certificate2 ICertificateManager.Certificate => CertificateData.Certificate;

        public System.Security.SecureString PinCode { get; }

        /// <summary>
        /// Disposes both the wrapped manager and the SecureString; the null-conditional calls skip
        /// whichever is null.
        /// </summary>
        public void Dispose()
        {
            CertificateData?.Dispose();
            PinCode?.Dispose();
        }

        /// <summary>
        /// Returns (true, null) only for OK_NoErrors; each known error code maps to the matching
        /// CertificateOgnivo error, and ERROR_UknownError and any unlisted value both become
        /// CertificateOgnivo_UnknownError.
        /// </summary>
        public (bool success, EOgnivoError? errorCode) VerifyPin()
        {
            var ver = CertificateData.VerifyDeviceAndPin();
            if (ver == VerifyDeviceAndPinErrorEnum.OK_NoErrors) return (true, null);

            var error = ver switch {
                VerifyDeviceAndPinErrorEnum.ERROR_IncorrectPIN => EOgnivoError.CertificateOgnivo_IncorrectPIN,
                VerifyDeviceAndPinErrorEnum.ERROR_SmartCardGone => EOgnivoError.CertificateOgnivo_SmartCardGone,
                VerifyDeviceAndPinErrorEnum.ERROR_SmartCardIsRequiredButNotPresent => EOgnivoError.CertificateOgnivo_SmartCardIsRequiredButNotPresent,
                VerifyDeviceAndPinErrorEnum.ERROR_CertificateDosentHavePrivateKey => EOgnivoError.CertificateOgnivo_CertificateDosentHavePrivateKey,
                VerifyDeviceAndPinErrorEnum.ERROR_UnableToGetCertContext => EOgnivoError.CertificateOgnivo_UnableToGetCertContext,
                VerifyDeviceAndPinErrorEnum.ERROR_CertificateDosentHaveinternalKey => EOgnivoError.CertificateOgnivo_CertificateDosentHaveinternalKey,
                VerifyDeviceAndPinErrorEnum.ERROR_UknownError => EOgnivoError.CertificateOgnivo_UnknownError,
                _ => EOgnivoError.CertificateOgnivo_UnknownError,
            };

            return (false, error);
        }

        /// <summary>
        /// Unlike VerifyPin, this explicit implementation hands back the raw code without mapping
        /// it.
        /// </summary>
        VerifyDeviceAndPinErrorEnum ICertificateManager.VerifyDeviceAndPin()
        {
            return this.CertificateData.VerifyDeviceAndPin();
        }

        /// <summary>
        /// Takes the text after the first "CN=" up to the next comma, e.g. subject "CN=Test User,
        /// O=Org" gives start 3 and comma at 12, so Substring(3, 9) returns "Test User".
        /// </summary>
        public string GetFullNameOfCertificateUser()
        {
            var certDN = this.CertificateData.Certificate.Subject;
            var cnStartIndex = certDN.IndexOf("CN=") + 3;
            var cnEndIndex = certDN.IndexOf(@",", cnStartIndex);
            // When CN is the last component there is no comma, so the name runs to the end, e.g.
            // "CN=Test User" gives "Test User".
            if (cnEndIndex < 0) cnEndIndex = certDN.Length;
            return certDN.Substring(cnStartIndex, cnEndIndex - cnStartIndex);
        }
    }

    #endregion
}
