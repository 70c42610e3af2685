/*
 * Application kinds with explicit binary-literal values, so each member's number is fixed by its
 * own initializer.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    public enum ApplicationType
    {
        Core = 0b_0001,
        Application = 0b_0010,
        Driver = 0b_0011,
        Service = 0b_0100
    }
}
