namespace IWshRuntimeLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Windows Script Host shell (COM class 0006F033-...), called through IDispatch; only the
    /// member the Launcher calls.
    /// </summary>
    [Guid("41904400-BE18-11D3-A28B-00104BD35090")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface WshShell
    {
        /// <summary>
        /// Opens the .lnk file at the given path, or a new one that Save writes there.
        /// </summary>
        [DispId(1002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWshShortcut CreateShortcut([MarshalAs(UnmanagedType.BStr)] string PathLink);
    }
}
