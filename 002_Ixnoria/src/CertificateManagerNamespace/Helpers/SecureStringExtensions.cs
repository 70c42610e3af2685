using System;
using System.Security;
using System.Runtime.InteropServices;

namespace CertificateManagerNamespace.Helpers
{
    /// <summary>
    /// Implementing extension methods for SecureString
    /// (conversions between SecureString and String).
    /// </summary>
    public static class SecureStringExtensions
    {
        /// <summary>
        /// Converts the given SecureString to a String object.
        /// </summary>
        /// <param name="ss">SecureString to be converted.</param>
        /// <returns>String version of the given SecureString.</returns>
        internal static string SecureStringToString(this SecureString ss)
        {
            // An empty SecureString returns at once, so no unmanaged buffer is allocated for it.
            if (ss.Length < 1) return String.Empty;

            // Starts at zero so the finally block only ever frees a null pointer if the copy into
            // unmanaged memory throws.
            IntPtr p = IntPtr.Zero;
            try
            {
                p = Marshal.SecureStringToGlobalAllocUnicode(ss);
                return Marshal.PtrToStringUni(p);
            }
            finally
            {
                // Zeroes the unmanaged copy before freeing it, so the plain text stays only in the
                // returned managed string.
                Marshal.ZeroFreeGlobalAllocUnicode(p);
            }
        }
        
        /// <summary>
        /// Converts the given String to a SecureString object.
        /// </summary>
        /// <param name="s">String to be converted.</param>
        /// <returns>SecureString version of the given String.</returns>
        internal static SecureString StringToSecureString(this string s)
        {
            // Null and empty input both give a writable, empty SecureString, unlike the non-empty
            // path, which returns a read-only one.
            if (String.IsNullOrEmpty(s))
            {
                return new SecureString();
            }

            var ss = new SecureString();
            foreach (char c in s)
            {
                ss.AppendChar(c);
            }
            // Made read-only so callers cannot append to or change the PIN or password after it is
            // built.
            ss.MakeReadOnly();
            return ss;
        }
    }
}
