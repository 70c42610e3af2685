/*
 * Returns one fixed name for the argument-passing named pipe.
 */
namespace Ixnoria.Launcher.Core.Argument;

public class ArgumentPassNamedPipeNameCreator : IArgumentPassNamedPipeNameCreator
{
    public string CreateName() => "IxnoriaArgumentPassPipe";
}
