/*
 * Receives arguments by connecting as a named-pipe client again and again, under the name from the
 * injected creator, until cancellation is requested.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Interprocess;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Argument;

public class ArgumentReciever : NamedPipeClient, ILoggable
{
    private IArgumentPassNamedPipeNameCreator _argumentPassNamedPipeNameCreator;

    public ArgumentReciever(
        IArgumentPassNamedPipeNameCreator argumentPassNamedPipeNameCreator)
    {
        _argumentPassNamedPipeNameCreator = argumentPassNamedPipeNameCreator;
    }

    public async Task ListenForArgumentsAsync(CancellationToken token)
    {
        var name = _argumentPassNamedPipeNameCreator.CreateName();

        this.Log("Start ListenForArgument");

        // Cancellation is checked only between attempts, and each attempt also gets the token.
        while (!token.IsCancellationRequested)
        {
            // The delay is not given the token, so stopping can wait up to 200 ms longer.
            await Task.Delay(200);

            await StartClientAndWaitForCommand(name, token);
        }

        this.Log("End ListenForArgument");
    }
}
