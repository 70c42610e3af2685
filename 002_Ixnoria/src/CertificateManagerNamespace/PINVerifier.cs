namespace CertificateManagerNamespace
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading.Tasks;
    using CertificateManagerNamespace.CryptoAPI;
    using Ixnoria.Security.Abstractions.Common;

    /// <summary>
    /// Checks the user's qualified-signature smart card: finds a signing certificate of the personal
    /// store whose key is held by a removable CryptoAPI provider (a smart card) that is in its reader,
    /// then signs with that key, so the card's provider asks the user for the PIN. Smart cards are read
    /// through CryptoAPI, on Windows only; elsewhere no card is ever present.
    /// </summary>
    public class PINVerifier
    {
        private const uint CERT_KEY_PROV_INFO_PROP_ID = 2;

        private X509Certificate2 _certificate;

        public CertificateManager.SmartCardPresentionEnum IsSmartCardPresentForCert()
        {
            if (!OperatingSystem.IsWindows())
                return CertificateManager.SmartCardPresentionEnum.NotPresent;

            var certificates = CertificateManager.GetCertificatesBy(sign: true, exe: true);
            if (certificates.Count == 0)
                return CertificateManager.SmartCardPresentionEnum.CertificateNotFound;

            _certificate = certificates.FirstOrDefault(IsOnSmartCardInReader);
            return _certificate is null
                ? CertificateManager.SmartCardPresentionEnum.NotPresent
                : CertificateManager.SmartCardPresentionEnum.Present;
        }

        /// <summary>
        /// Signs with the key of the card found by IsSmartCardPresentForCert; without one the card is
        /// reported missing.
        /// </summary>
        public Task<VerifyDeviceAndPinErrorEnum> VerifyDeviceAndPin() => Task.Run(() =>
        {
            if (_certificate is null)
                return VerifyDeviceAndPinErrorEnum.ERROR_SmartCardIsRequiredButNotPresent;

            try
            {
                using var manager = new CertificateManager(_certificate, null);
                return manager.VerifyBySigning();
            }
            catch (CryptographicException ex)
            {
                return CertificateManager.ToError(ex.HResult);
            }
        });

        private static bool IsOnSmartCardInReader(X509Certificate2 certificate)
        {
            uint size = 0;
            if (!OperatingSystem.IsWindows() || !SafeNativeMethods.CertGetCertificateContextProperty(certificate.Handle, CERT_KEY_PROV_INFO_PROP_ID, IntPtr.Zero, ref size))
                return false;

            var buffer = Marshal.AllocHGlobal((int)size);
            try
            {
                if (!SafeNativeMethods.CertGetCertificateContextProperty(certificate.Handle, CERT_KEY_PROV_INFO_PROP_ID, buffer, ref size))
                    return false;

                // A key of a CNG key storage provider (provider type 0) has no CryptoAPI container.
                var info = Marshal.PtrToStructure<SafeNativeMethods.CRYPT_KEY_PROV_INFO>(buffer);
                if (info.dwProvType == 0)
                    return false;

                var container = new CspKeyContainerInfo(new CspParameters((int)info.dwProvType, info.pwszProvName, info.pwszContainerName)
                {
                    Flags = CspProviderFlags.UseExistingKey | CspProviderFlags.NoPrompt
                });
                return container.Removable && container.Accessible;
            }
            catch (CryptographicException)
            {
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
