/*
 * Lets a WebServerError be turned into a throwable WebServerErrorException with a fluent call.
 */
namespace Ixnoria.WebServers.Models.Common
{
    public static class WebServerErrorExtensions
    {
        public static WebServerErrorException ToException(this WebServerError error)
        {
            return new WebServerErrorException(error);
        }
    }
}
