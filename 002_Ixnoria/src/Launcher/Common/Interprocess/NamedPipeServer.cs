/*
 * Server side of the one-shot command channel: it creates a named pipe that only the current
 * Windows user may access, waits for one client, exchanges greetings and writes a single command.
 * The server writes its greeting first and then reads the client's, matching the client's
 * read-then-write order; the command is sent only after the client's reply matches. Every failure
 * leaves StartServerAndSendCommand as an InterprocessException, and the pipe is disposed in all
 * cases. Derived classes inherit this flow unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using Ixnoria.Launcher.Common.Exceptions;
using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Common.Interprocess
{
    public abstract class NamedPipeServer : NamedPipeShared, ILoggable
    {
        /// <summary>
        /// Passed as the maximum number of pipe instances that may exist under the same name.
        /// </summary>
        int _numberOfServerInstances;
        string _command;
        NamedPipeServerStream _pipeServer;

        protected NamedPipeServer() { }

        ///<summary>
        ///Rozpoczyna tworzenie servera a następnie czeka, aż klient połączy się przez dany kanał wysłać komunikat do klienta
        ///</summary>
        public async Task StartServerAndSendCommand(string pipeName, CancellationToken token, string command, int numberOfServerInstances = 1)
        {
            InitializeArguments(pipeName, command, numberOfServerInstances);
            InitializeServer();
            try
            {            
                await WaitForConnectionAsync(_pipeServer.WaitForConnectionAsync, token);
                InitializeSreamString(_pipeServer);
                TryToAuthenticateAndSendCommand();
            }
            catch(InterprocessException)
            {
                // Already-typed errors, such as a bad greeting, pass through without being wrapped
                // again.
                throw;
            }
            catch (OperationCanceledException e)
            {
                // Cancelling the token while no client has connected ends here.
                throw new InterprocessException("Operacja oczekiwania na połączenie z kanałem " + pipeName + " anulowana", e);
            }
            catch(Exception e)
            {
                throw new InterprocessException("Niespodziewany błąd w oczekiwaniu na połączenie z kanałem " + pipeName, e);
            }
            finally
            {
                if (_pipeServer != null)
                    DisposePipeServer(_pipeServer);
            }
        }

        private void InitializeArguments(string pipeName, string command, int numberOfServerInstances)
        {
            _pipeName = pipeName;
            _command = command;
            _numberOfServerInstances = numberOfServerInstances;
            this.Log("Oczekiwanie na wiadomość z ustanowieniem połączenia na kanale " + pipeName);
        }

        private void InitializeServer()
        {
            // Buffer sizes of 0 let the system choose defaults; the security descriptor is applied
            // when the pipe is created.
            _pipeServer = NamedPipeServerStreamAcl.Create(_pipeName,
                PipeDirection.InOut, _numberOfServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous,
                0, 0, CreatePipeSecurity());            
        }

        private static PipeSecurity CreatePipeSecurity()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                var user = identity.User;
                var security = new PipeSecurity();
                security.SetOwner(user);
                // The current user becomes the owner and the only account with an allow rule,
                // which is what the client's owner check compares against.
                security.AddAccessRule(new PipeAccessRule(user, PipeAccessRights.FullControl, AccessControlType.Allow));
                return security;
            }
        }

        #region Authentication

        private void TryToAuthenticateAndSendCommand()
        {
            try
            {
                SendAndRetrieveAuthenticationMessage();
                SendCommand();
            }
            catch(InterprocessException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Stream errors during the handshake, such as a client disconnecting, are wrapped
                // here before they reach the outer handler.
                throw new InterprocessException("Błąd podczas uwierzytelniania.", e);
            }
        }

        private void SendAndRetrieveAuthenticationMessage()
        {
            SendAuthenticationMessageToClient();
            RetrieveAuthenticationMessageFromClient();
        }

        private void SendAuthenticationMessageToClient()
        {
            _streamString.WriteString(WELCOME_BACK_MSG);
        }

        private void RetrieveAuthenticationMessageFromClient()
        {
            var authenticationMessage = _streamString.ReadString();
            // Exact, case-sensitive match against the client greeting; anything else stops the
            // exchange before the command is written.
            if (authenticationMessage != WELCOME_MSG)
                throw new InterprocessException("Nieprawidłowe powitanie od klienta");
        }

        #endregion

        private void SendCommand()
        {
            _streamString.WriteString(_command);            
            this.Log("Wysłano komendę: " + _command + " na kanale komunikacyjnym " + _pipeName);
        }
    }
}
