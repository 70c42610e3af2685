/*
 * Extension method that registers WebModelsCompressor as the singleton IWebModelsCompressor and
 * returns the same collection, so calls can be chained.
 */
using Ixnoria.WebServers.Models.Compression;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class WebServersModelsHostBuilderExtensions
    {
        public static IServiceCollection AddWebServersModels(this IServiceCollection services)
        {
            // TryAdd keeps any IWebModelsCompressor registration that already exists.
            services.TryAddSingleton<IWebModelsCompressor, WebModelsCompressor>();
            return services;
        }
    }
}
