/*
 * Passes one argument string by running a named-pipe server under the name from the injected
 * creator. The receiver connects to that pipe as a client.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Interprocess;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Argument;

public class ArgumentSender : NamedPipeServer, ILoggable
{
    private IArgumentPassNamedPipeNameCreator _argumentPassNamedPipeNameCreator;

    public ArgumentSender(
        IArgumentPassNamedPipeNameCreator argumentPassNamedPipeNameCreator)
    {
        _argumentPassNamedPipeNameCreator = argumentPassNamedPipeNameCreator;
    }

    public async Task PassArgumentAsync(string argument, CancellationToken token)
    {
        var name = _argumentPassNamedPipeNameCreator.CreateName();

        this.Log("Start ArgumentSender " + argument + " with name of pipe: " + name);

        // This is awaited, so the returned task finishes only when the base server call finishes.
        await StartServerAndSendCommand(name, token, argument);
    }
}
