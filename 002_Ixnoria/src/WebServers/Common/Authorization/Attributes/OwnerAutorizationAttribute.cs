/*
 * Declares an empty internal class that has no members.
 */
namespace Ixnoria.WebServers.Common.Authorization.Attributes
{
    internal class OwnerAutorizationAttribute
    {
    }
}
