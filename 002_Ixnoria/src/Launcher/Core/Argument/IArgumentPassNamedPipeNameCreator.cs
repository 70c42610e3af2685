/*
 * Creates a name for a named pipe used to pass arguments.
 */
namespace Ixnoria.Launcher.Core.Argument
{
    public interface IArgumentPassNamedPipeNameCreator
    {
        string CreateName();
    }
}
