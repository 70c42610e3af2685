/*
 * Startup switches: standalone mode and optional loading of named mock assemblies.
 */
namespace Ixnoria.Utils.Startup;

public interface IStartupConfiguration
{
    bool StandaloneStartup { get; }
    bool LoadMockAssemblies { get; }
    string[] NamesOfMockAssembliesWithServiceCollectionConfiguration { get; }
}
