/*
 * Extends host building so the client's parser abstraction resolves to the JSON implementation.
 */
using Ixnoria.Launcher.Client;
using Microsoft.Extensions.Hosting;
using Ixnoria.Launcher.Client.Parsers;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddClientHostBuilderExtension
    {
        public static IHostBuilder AddClient(this IHostBuilder host)
        {
            host.ConfigureServices(services =>
            {
              // Transient, so each resolution of IParser creates a new JsonParser.
              services.AddTransient<IParser, JsonParser>();
            });

            return host;
        }
    }
}
