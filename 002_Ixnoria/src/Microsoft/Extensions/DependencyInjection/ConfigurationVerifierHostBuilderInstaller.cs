/*
 * Extension entry point that registers services by delegating to InstallZusillaHttp and returns
 * that collection for chaining.
 */
using ConfigurationImporter;

namespace Microsoft.Extensions.DependencyInjection;

public static class ConfigurationVerifierHostBuilderInstaller
{

    public static IServiceCollection InstallConfigurationVerifier(this IServiceCollection services)
    {

        return services.InstallZusillaHttp();

    }

}
