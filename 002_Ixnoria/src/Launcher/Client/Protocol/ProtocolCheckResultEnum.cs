/*
 * Outcomes of a protocol check. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Client.Protocol
{
    public enum ProtocolCheckResultEnum
    {
        Unknown,
        Found,
        NotFound,
        Error
    }
}
