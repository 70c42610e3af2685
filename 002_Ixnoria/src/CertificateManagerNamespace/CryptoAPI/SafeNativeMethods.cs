using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace CertificateManagerNamespace.CryptoAPI
{
    /// <summary>
    /// Implements Win32 native methods.
    /// </summary>
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// Additional flags that indicate how CryptAcquireContext function is to perform its operation.
        /// </summary>
        internal enum CryptContextFlags : uint
        {
            /// <summary>
            /// No options specified (reserved for future use).
            /// </summary>
            None = 0,
            /// <summary>
            /// The provider does not display any user interface.
            /// </summary>
            Silent = 0x00000040,
            /// <summary>
            /// Acquires a context without access to persisted private keys.
            /// </summary>
            Verify = 0xF0000000,
        }

        /// <summary>
        /// Information about the key provider of a certificate.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct CRYPT_KEY_PROV_INFO
        {
            /// <summary>
            /// The container name of a key container. Because this string is open to anyone,
            /// a key container name should not be derived from the user logon name or some
            /// other easily guessed text. When this member contains the name of a PFX container,
            /// the name should be preceded with a '\'. This is part of the legacy CSP semantics.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwszContainerName;
            /// <summary>
            /// The name of a provider. If this member is NULL, the default provider is assumed.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwszProvName;
            /// <summary>
            /// Any provider type in the Provider Type list.
            /// </summary>
            public uint dwProvType;
            /// <summary>
            /// A set of bit flags that indicate which container is being opened. This member can be zero.
            /// </summary>
            public uint dwFlags;
            /// <summary>
            /// The number of elements in the rgProvParam array. This member can be zero.
            /// </summary>
            public uint cProvParam;
            /// <summary>
            /// An array of CRYPT_KEY_PROV_PARAM structures containing provider-specific parameters. This member can be zero.
            /// </summary>
            public IntPtr rgProvParam;
            /// <summary>
            /// The specification of the private key to retrieve, such as AT_SIGNATURE, or AT_KEYEXCHANGE.
            /// </summary>
            public uint dwKeySpec;
        }

        /// <summary>
        /// Parameter that is requested by the CryptGetProvParam function.
        /// </summary>
        internal enum CryptGetParameter : uint
        {
            /// <summary>
            /// Enumerates the key containers. Each key container has a unique name. Use dwFlags to
            /// indicate whether to begin the enumeration or continue from where the enumeration left off.
            /// Call repeatedly to enumerate all the key containers.
            /// </summary>
            EnumContainers = 0x00000002,
            /// <summary>
            /// Get the handle of user certificate store of this cryptographic service provider.
            /// </summary>
            PPUserCertstore = 0x0000002A,
        }

        /// <summary>
        /// Additional options for CryptGetProvParam function.
        /// </summary>
        internal enum DwFlags : uint
        {
            /// <summary>
            /// Indicates that the first key container is to be retrieved. If this flag is set, the
            /// data pointed to by pbData will be filled in with the first key container.
            /// </summary>
            CryptFirst = 0x00000001,
            /// <summary>
            /// Indicates that the next key container is to be retrieved. If this flag is set, the
            /// data pointed to by pbData will be filled in with the next key container.
            /// </summary>
            CryptNext = 0x00000002,
            /// <summary>
            /// Returned when the last key container has already been enumerated.
            /// </summary>
            NoMoreItems = 0x00000103,
        }

        /// <summary>
        /// Provider types enumeration.
        /// </summary>
        internal enum CryptProviderType : uint
        {
            /// <summary>
            /// Full RSA provider type.
            /// </summary>
            ProvRSAFull = 0x01,
            /// <summary>
            /// DSS and Diffie-Hellman provider type.
            /// </summary>
            ProvDSAFull = 0x0D,
        }

        /// <summary>
        /// Super-set of additional data elements that can be potentially set by the
        /// CertSetCertificateContextProperty and retrieved by the CertGetCertificateContextProperty callers.
        /// </summary>
        internal enum CertificateProperty : uint
        {
            /// <summary>
            /// No property set.
            /// </summary>
            None = 0,
            /// <summary>
            /// Specifies the handle of a cryptographic service provider (CSP).
            /// </summary>
            CryptoProviderHandle = 1,
        }

        /// <summary>
        /// Additional options for CryptSetProvParam function.
        /// </summary>
        internal enum CryptSetParameter : uint
        {
            /// <summary>
            /// No parameters set.
            /// </summary>
            None = 0x00000000,
            /// <summary>
            /// Handle to window for any modal dialog boxes used.
            /// </summary>
            ClientHWND = 0x00000001,
            /// <summary>
            /// PIN of the key exchange key.
            /// </summary>
            KeyExchangePin = 0x00000020,
            /// <summary>
            /// PIN of the signature key.
            /// </summary>
            SignaturePin = 0x00000021,
        }

        /// <summary>
        /// Returns false on failure; the error code is kept for Marshal.GetLastWin32Error because
        /// SetLastError is true.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool CryptAcquireContext(ref IntPtr hProv, string containerName, string providerName, int providerType, CryptContextFlags flags);

        /// <summary>
        /// dwFlags is passed through unchanged to the native call; callers in this file supply it
        /// directly.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptReleaseContext(IntPtr hProv, uint dwFlags);
        /// <summary>
        /// pbData goes across as raw bytes, so the caller must choose its encoding and any
        /// terminator for values such as a PIN.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool CryptSetProvParam(IntPtr hProv, CryptSetParameter dwParam, [In] byte[] pbData, uint dwFlags);

        /// <summary>
        /// pbData is marshalled as an ANSI string, and a character that cannot be mapped throws
        /// rather than being swapped for a near match.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        internal static extern bool CryptGetProvParam(
           IntPtr hProv,
           uint dwParam,
           [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder pbData,
           ref uint pdwDataLen,
           uint dwFlags
        );

        /// <summary>
        /// pvData must point to data of the type that propertyId expects; nothing here checks it.
        /// </summary>
        [DllImport("CRYPT32.DLL", SetLastError = true)]
        internal static extern bool CertSetCertificateContextProperty(IntPtr pCertContext,
            CertificateProperty propertyId, uint dwFlags, IntPtr pvData);

        /// <summary>
        /// Normally called twice: once with a zero pvData to learn the size in pcbData, then again
        /// with a buffer of that size.
        /// </summary>
        [DllImport("CRYPT32.DLL", SetLastError = true)]
        internal static extern bool CertGetCertificateContextProperty(IntPtr pCertContext,
            uint dwPropId, IntPtr pvData, ref uint pcbData);

        /// <summary>
        /// Runs a native call and turns a failure into an exception that wraps the Win32 error.
        /// </summary>
        internal static bool Execute(Func<bool> action)
        {
            // The action must call a DllImport with SetLastError set, or the error code read below
            // belongs to another call.
            bool success = action();
            if (!success)
            {
                // The end-of-enumeration code is not treated as an error, so a loop over key
                // containers can stop without catching anything.
                if (Marshal.GetLastWin32Error() != (int)DwFlags.NoMoreItems)
                {
                    Win32Exception exception = new Win32Exception(Marshal.GetLastWin32Error());
                    throw new Exception("Failed to perform operation.", exception);
                }
            }

            // Always returns true; a failure either throws or is the end-of-enumeration case, so
            // callers cannot tell those apart from success by the result.
            return true;
        }
    }
}
