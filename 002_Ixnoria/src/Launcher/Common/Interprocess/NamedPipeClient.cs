/*
 * Client side of a one-shot command channel: it connects to a local named pipe, checks that the
 * pipe belongs to the current Windows user, then does a greeting handshake and reads a single
 * command, which it raises through MessageRecieved. The handshake order mirrors the server: the
 * server's greeting is read first, the client's greeting is written next, and the command is read
 * last. The pipe stream is disposed after each attempt, whatever the outcome.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.IO.Pipes;
using System.Security.Principal;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Exceptions;

namespace Ixnoria.Launcher.Common.Interprocess
{
    public class NamedPipeClient : NamedPipeShared, ILoggable
    {
        NamedPipeClientStream _pipeClient;

        public event Action<string> MessageRecieved;

        /// <summary>
        /// Returns false only for unexpected errors, which include handshake and ownership
        /// failures; cancellation and access conflicts are logged and still return true.
        /// </summary>
        public async Task<bool> StartClientAndWaitForCommand(string pipeName, CancellationToken token)
        {
            InitializeArgument(pipeName);
            InitializeClient();            
            try
            {
                await WaitForConnectionAsync(_pipeClient.ConnectAsync, token);                
                // Runs before any string is exchanged, so nothing is read from a pipe owned by
                // another account.
                VerifyServerOwner();
                InitializeSreamString(_pipeClient);
                RetrieveAndSendAuthenticationMessage();
                HandleCommand();
            }
            catch (OperationCanceledException)
            {
                this.Log("Operacja oczekiwania na komendy z kanału " + pipeName + " anulowana");
            }
            catch (UnauthorizedAccessException e)
            {
                this.LogWarning("Konflikt dostępu do serwera kanału " + pipeName + ". Komunikat: " + e.Message);
            }
            catch (Exception e)
            {
                this.LogError(e);
                return false;
            }
            finally
            {
                if (_pipeClient != null)
                    DisposePipeServer(_pipeClient);
            }
            return true;
        }

        private void InitializeArgument(string pipeName)
        {
            _pipeName = pipeName;
            this.Log("Oczekiwanie na wiadomość z ustanowieniem połączenia na kanale " + pipeName);
        }

        private void InitializeClient()
        {
            // "." targets the local machine; the impersonation level lets the server act with this
            // client's identity.
            _pipeClient = new NamedPipeClientStream(".", _pipeName,
                PipeDirection.InOut, PipeOptions.Asynchronous, TokenImpersonationLevel.Impersonation);
        }

        #region Authentication

        private void VerifyServerOwner()
        {
            var owner = _pipeClient.GetAccessControl().GetOwner(typeof(SecurityIdentifier));
            using (var identity = WindowsIdentity.GetCurrent())
            {
                // A missing owner, or a SID other than the current user's, aborts the connection;
                // the exception reaches the generic handler, so the call returns false.
                if (owner == null || !owner.Equals(identity.User))
                    throw new InterprocessException("Serwer kanału nie należy do bieżącego użytkownika");
            }
        }

        private void RetrieveAndSendAuthenticationMessage()
        {
            RetrieveAuthenticationMessageFromServer();
            SendAuthenticationMessageToServer();
        }

        private void RetrieveAuthenticationMessageFromServer()
        {
            var authenticationMessage = _streamString.ReadString();
            if (authenticationMessage != WELCOME_BACK_MSG)
                throw new InterprocessException("Nieprawidłowe powitanie od serwera");
        }

        private void SendAuthenticationMessageToServer()
        {
            _streamString.WriteString(WELCOME_MSG);
        }

        #endregion

        private void HandleCommand()
        {
            var command = _streamString.ReadString();
            this.Log("Odebrano komendę: " + command);
            MessageRecieved?.Invoke(command);
        }
    }
}
