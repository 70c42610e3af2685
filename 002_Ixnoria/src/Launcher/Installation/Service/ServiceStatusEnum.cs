/*
 * Service states; Unknown comes first and is the zero default.
 */
namespace Ixnoria.Launcher.Installation.Service
{
    public enum ServiceStatusEnum
    {
        Unknown,
        NotFound,
        Stopped,
        Running
    }
}
