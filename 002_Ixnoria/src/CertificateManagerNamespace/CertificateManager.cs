namespace CertificateManagerNamespace
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using CertificateManagerNamespace.CryptoAPI;
    using CertificateManagerNamespace.Helpers;
    using Ixnoria.Security.Abstractions.Certificates;
    using Ixnoria.Security.Abstractions.Common;

    /// <summary>
    /// A certificate with the PIN of its private key. On Windows the PIN is handed to the key's
    /// CryptoAPI provider (the smart card); elsewhere the key is checked by signing with it.
    /// </summary>
    public class CertificateManager : ICertificateManager
    {
        /// <summary>
        /// Property id of the CRYPT_KEY_PROV_INFO that names the key's container, provider and key
        /// spec.
        /// </summary>
        private const uint CERT_KEY_PROV_INFO_PROP_ID = 2;
        /// <summary>
        /// Smart card status codes written as signed ints, so ToError can compare them with the
        /// value from Marshal.GetLastWin32Error.
        /// </summary>
        private const int SCARD_W_WRONG_CHV = unchecked((int)0x8010006B);
        private const int SCARD_W_REMOVED_CARD = unchecked((int)0x80100069);
        private const int SCARD_E_NO_SMARTCARD = unchecked((int)0x8010000C);

        /// <summary>
        /// Whether the smart card that holds a signing certificate's key is in its reader (PINVerifier).
        /// </summary>
        public enum SmartCardPresentionEnum
        {
            Present,
            NotPresent,
            CertificateNotFound
        }

        public CertificateManager(X509Certificate2 certificate, string pin)
        {
            Certificate = certificate;
            // A null PIN becomes an empty one, so PinCode is never null after construction.
            PinCode = (pin ?? string.Empty).StringToSecureString();
        }

        public X509Certificate2 Certificate { get; }

        /// <summary>
        /// Certificates of the current user's personal store that match every criterion given:
        /// sign keeps those whose key may sign (digital signature or non-repudiation), exe those
        /// that have a private key to sign with.
        /// </summary>
        public static List<X509Certificate2> GetCertificatesBy(string serial_number = null, string subject = null, string issuer = null,
            string friendly_name = null, string thumbprint = null, bool include_expired = false, bool sign = false, bool exe = false)
        {
            // Only the current user's personal store is searched. The list is built before the
            // using block closes the store.
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // A null or empty criterion matches everything. Any other criterion must match the
            // whole value, ignoring case. Subject and issuer are compared as full distinguished
            // names.
            bool Matches(string value, string wanted) => string.IsNullOrEmpty(wanted) || string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase);
            // Validity is checked against local time. A certificate with no key-usage extension
            // passes the sign filter, because All is true on an empty sequence.
            return store.Certificates.Cast<X509Certificate2>()
                .Where(x => Matches(x.SerialNumber, serial_number) && Matches(x.Subject, subject) && Matches(x.Issuer, issuer)
                    && Matches(x.FriendlyName, friendly_name) && Matches(x.Thumbprint, thumbprint))
                .Where(x => include_expired || (x.NotBefore <= DateTime.Now && DateTime.Now <= x.NotAfter))
                .Where(x => !sign || x.Extensions.OfType<X509KeyUsageExtension>().All(k => (k.KeyUsages & (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation)) != 0))
                .Where(x => !exe || x.HasPrivateKey)
                .ToList();
        }

        /// <summary>
        /// Returns the first match in store order, or null when nothing matches. exe is not passed,
        /// so a certificate without a private key can be returned.
        /// </summary>
        public static X509Certificate2 GetCertificateBy(string serial_number, string subject, string issuer, string friendly_name,
            string thumbprint, bool include_expired, bool sign) =>
            GetCertificatesBy(serial_number, subject, issuer, friendly_name, thumbprint, include_expired, sign).FirstOrDefault();

        public SecureString PinCode { get; }

        public VerifyDeviceAndPinErrorEnum VerifyDeviceAndPin()
        {
            // A missing certificate is reported the same way as a missing private key.
            if (Certificate is null || !Certificate.HasPrivateKey)
                return VerifyDeviceAndPinErrorEnum.ERROR_CertificateDosentHavePrivateKey;

            try
            {
                // Any exception from either path ends as UknownError.
                return OperatingSystem.IsWindows() ? VerifyWithCryptoApi() : VerifyBySigning();
            }
            catch (Exception)
            {
                return VerifyDeviceAndPinErrorEnum.ERROR_UknownError;
            }
        }

        public string GetFullNameOfCertificateUser() => Certificate?.GetNameInfo(X509NameType.SimpleName, false);

        public void Dispose()
        {
            PinCode?.Dispose();
        }

        internal VerifyDeviceAndPinErrorEnum VerifyBySigning()
        {
            // RSA is tried first, and the ECDSA key is loaded only when there is no RSA key. A key
            // of any other algorithm leaves the signature null.
            using var rsa = Certificate.GetRSAPrivateKey();
            using var ecdsa = rsa is null ? Certificate.GetECDsaPrivateKey() : null;
            // The signature is only checked for null. It is never verified or kept.
            var data = Encoding.UTF8.GetBytes(Certificate.Thumbprint);
            var signature = rsa?.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                ?? ecdsa?.SignData(data, HashAlgorithmName.SHA256);
            return signature is null
                ? VerifyDeviceAndPinErrorEnum.ERROR_CertificateDosentHaveinternalKey
                : VerifyDeviceAndPinErrorEnum.OK_NoErrors;
        }

        private VerifyDeviceAndPinErrorEnum VerifyWithCryptoApi()
        {
            // The first call passes no buffer and only sets size. The second call fills a buffer
            // of that size.
            uint size = 0;
            if (!SafeNativeMethods.CertGetCertificateContextProperty(Certificate.Handle, CERT_KEY_PROV_INFO_PROP_ID, IntPtr.Zero, ref size))
                return VerifyDeviceAndPinErrorEnum.ERROR_UnableToGetCertContext;

            var buffer = Marshal.AllocHGlobal((int)size);
            var provider = IntPtr.Zero;
            try
            {
                if (!SafeNativeMethods.CertGetCertificateContextProperty(Certificate.Handle, CERT_KEY_PROV_INFO_PROP_ID, buffer, ref size))
                    return VerifyDeviceAndPinErrorEnum.ERROR_UnableToGetCertContext;

                var info = Marshal.PtrToStructure<SafeNativeMethods.CRYPT_KEY_PROV_INFO>(buffer);
                // Silent stops the provider from showing its own PIN prompt. If it would need one,
                // acquiring fails instead.
                if (!SafeNativeMethods.CryptAcquireContext(ref provider, info.pwszContainerName, info.pwszProvName, (int)info.dwProvType, SafeNativeMethods.CryptContextFlags.Silent))
                    return ToError(Marshal.GetLastWin32Error());

                // The PIN is passed as a null-terminated ASCII string, so "1234" becomes 5 bytes.
                // Non-ASCII characters turn into '?'.
                var pin = Encoding.ASCII.GetBytes(PinCode.SecureStringToString() + "\0");
                // A dwKeySpec of 1 (AT_KEYEXCHANGE) sets the key exchange PIN. Any other value,
                // such as 2 (AT_SIGNATURE), sets the signature PIN.
                var pinKind = info.dwKeySpec == 1 ? SafeNativeMethods.CryptSetParameter.KeyExchangePin : SafeNativeMethods.CryptSetParameter.SignaturePin;
                return SafeNativeMethods.CryptSetProvParam(provider, pinKind, pin, 0)
                    ? VerifyDeviceAndPinErrorEnum.OK_NoErrors
                    : ToError(Marshal.GetLastWin32Error());
            }
            finally
            {
                // The context and the buffer are released on every path, including the early
                // returns.
                if (provider != IntPtr.Zero)
                    SafeNativeMethods.CryptReleaseContext(provider, 0);
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Every code other than these three, success included, maps to UknownError.
        /// </summary>
        internal static VerifyDeviceAndPinErrorEnum ToError(int win32Error) => win32Error switch
        {
            SCARD_W_WRONG_CHV => VerifyDeviceAndPinErrorEnum.ERROR_IncorrectPIN,
            SCARD_W_REMOVED_CARD => VerifyDeviceAndPinErrorEnum.ERROR_SmartCardGone,
            SCARD_E_NO_SMARTCARD => VerifyDeviceAndPinErrorEnum.ERROR_SmartCardIsRequiredButNotPresent,
            _ => VerifyDeviceAndPinErrorEnum.ERROR_UknownError,
        };
    }
}
