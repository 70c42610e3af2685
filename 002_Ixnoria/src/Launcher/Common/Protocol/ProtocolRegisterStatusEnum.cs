/*
 * Outcomes of registering a protocol. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Common.Protocol
{
    public enum ProtocolRegisterStatusEnum
    {
        Unknown,
        UnsupportedOSDetected,
        AlreadyExists,
        Registered,
        FailedToRegister
    }
}
