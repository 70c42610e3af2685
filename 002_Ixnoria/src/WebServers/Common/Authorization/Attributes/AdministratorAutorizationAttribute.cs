/*
 * Declares an empty internal sealed class that has no members.
 */
namespace Ixnoria.WebServers.Common.Authorization.Attributes
{
    internal sealed class AdministratorAutorizationAttribute
    {
    }
}
