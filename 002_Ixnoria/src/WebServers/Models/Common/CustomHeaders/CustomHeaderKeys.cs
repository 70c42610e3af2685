/*
 * Holds the name of the custom HTTP header that carries a request id.
 */
namespace Ixnoria.WebServers.Models.Common.CustomHeaders
{
    public static class CustomHeaderKeys
    {
        public const string RequestId = @"IxnoriaRequestId";
    }
}
