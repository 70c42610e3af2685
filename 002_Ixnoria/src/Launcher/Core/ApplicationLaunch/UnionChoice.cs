/*
 * An internal enum that starts at 1 (File) and runs to 5. No member is 0, so the default value
 * matches no name.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum UnionChoice
    {
        File = 1,
        Catalog,
        Blob,
        Signer,
        Cert
    }
}
