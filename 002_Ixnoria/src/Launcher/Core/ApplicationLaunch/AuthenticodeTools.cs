using System;
using System.Runtime.InteropServices;

namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    /// <summary>
    /// Asks Windows (WinVerifyTrust) whether a file's Authenticode signature chains to a trusted root
    /// and the file is unchanged since it was signed.
    /// </summary>
    internal static class AuthenticodeTools
    {
        /// <summary>
        /// Policy that checks the signature chain and the file's integrity.
        /// </summary>
        private static readonly Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WinTrustFileInfo
        {
            public uint StructSize;
            public string FilePath;
            public IntPtr File;
            public IntPtr KnownSubject;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct WinTrustData
        {
            public uint StructSize;
            public IntPtr PolicyCallbackData;
            public IntPtr SIPClientData;
            public uint UIChoice;
            public uint RevocationChecks;
            public uint UnionChoice;
            public IntPtr FileInfo;
            public uint StateAction;
            public IntPtr StateData;
            public IntPtr URLReference;
            public uint ProvFlags;
            public uint UIContext;
            public IntPtr SignatureSettings;
        }

        [DllImport("wintrust.dll", CharSet = CharSet.Unicode)]
        private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid action, ref WinTrustData data);

        public static bool IsTrusted(string filePath)
        {
            var fileInfo = new WinTrustFileInfo
            {
                StructSize = (uint)Marshal.SizeOf<WinTrustFileInfo>(),
                FilePath = filePath
            };
            // Unmanaged copy that WinVerifyTrust reads through FileInfo; it is freed in the
            // finally block.
            IntPtr fileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WinTrustFileInfo>());
            try
            {
                Marshal.StructureToPtr(fileInfo, fileInfoPtr, false);
                var data = new WinTrustData
                {
                    StructSize = (uint)Marshal.SizeOf<WinTrustData>(),
                    UIChoice = 2,       // WTD_UI_NONE
                    RevocationChecks = 0,
                    UnionChoice = 1,    // WTD_CHOICE_FILE
                    FileInfo = fileInfoPtr,
                    StateAction = 0
                };

                // hwnd -1 means no interactive user. StateAction 0 keeps no state handle, so no
                // closing call is needed. Any nonzero result, including an unsigned file, gives
                // false.
                return WinVerifyTrust(new IntPtr(-1), WINTRUST_ACTION_GENERIC_VERIFY_V2, ref data) == 0;
            }
            finally
            {
                // This must run before FreeHGlobal, because it frees the FilePath string that
                // StructureToPtr allocated.
                Marshal.DestroyStructure<WinTrustFileInfo>(fileInfoPtr);
                Marshal.FreeHGlobal(fileInfoPtr);
            }
        }
    }
}
