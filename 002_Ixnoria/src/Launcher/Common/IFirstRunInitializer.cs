/*
 * Runs first-run initialization and reports success as a bool.
 */
namespace Ixnoria.Launcher.Common;

public interface IFirstRunInitializer
{
    bool Initialize();
}
