/*
 * Exception for discovery document failures in the web servers client, taking both a message and
 * an inner exception.
 */
using System;

namespace Ixnoria.WebServers.Common
{
    public class IxnoriaWebServersClientDiscoveryDocumentException : Exception
    {
        public IxnoriaWebServersClientDiscoveryDocumentException(string error, Exception exception) : base(error, exception)
        {
        }
    }
}
