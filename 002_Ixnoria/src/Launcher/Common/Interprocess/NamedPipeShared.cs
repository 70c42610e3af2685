/*
 * Shared base for both ends of the pipe: it holds the handshake strings, the pipe name and the
 * length-prefixed string wrapper, and it logs around connecting and disposing.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Common.Interprocess
{
    public class NamedPipeShared : ILoggable
    {
        public const string WELCOME_MSG = "Witaj podrozniku";
        public const string WELCOME_BACK_MSG = "Witaj przywolywaczu";
        public const string KILL_MSG = "Dobranoc";

        protected string _pipeName;
        protected StreamString _streamString;

        protected async Task WaitForConnectionAsync(Func<CancellationToken, Task> connectAction, CancellationToken token)
        {
            this.Log("Zainicjowano połączenie z kanałem: " + _pipeName);
            
            // The delegate is the client's ConnectAsync or the server's WaitForConnectionAsync;
            // cancellation surfaces from it as OperationCanceledException.
            await connectAction(token);
            
            this.Log("Połączenie z kanałem: " + _pipeName + " zakończone powodzeniem");
        }

        protected void InitializeSreamString(Stream stream)
        {
            // Must run after connecting and before any ReadString or WriteString call, since both
            // use this wrapper.
            _streamString = new StreamString(stream);
        }

        protected void DisposePipeServer(Stream stream)
        {
            stream.Close();
            stream.Dispose();
        }
    }
}
