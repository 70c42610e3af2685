/*
 * Wraps up to three MailKit clients (SMTP, POP3, IMAP) behind one credential pair, creating only
 * those whose configuration was passed to the constructor. Each public operation first calls
 * CheckConnection, which lazily connects and authenticates the relevant client and turns failures
 * into a MailResultEnum value. SendMessage sends over SMTP and then, if asked, appends the same
 * message to a sent folder over IMAP through WriteSentMessage. Connections stay open across calls
 * in the instance fields until Dispose disconnects and releases them. A shared certificate
 * callback decides which TLS certificates with policy errors are accepted.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Mail.Configuration;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using MailKit.Security;
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using static Ixnoria.Common.Mail.Configuration.MailConfiguration;

namespace Ixnoria.Common.Mail
{
    
    /// <summary>
    /// Holds open mail sessions for one user; a client field is null when its protocol was not
    /// configured, and every operation checks for that before use.
    /// </summary>
    public class MailClient : IDisposable, ILoggable
    {
        /// <summary>
        /// Kept for the lifetime of the instance and reused by every CheckConnection call that
        /// finds a client not yet authenticated.
        /// </summary>
        private string _username, _password;
        private SmtpClient _smtpClient;
        private Pop3Client _pop3Client;
        private ImapClient _imapClient;
        private SMTPConfiguration _smtpConfiguration;
        private POP3Configuration _pop3Configuration;
        private IMAPConfiguration _imapConfiguration;
        /// <summary>
        /// Requires non-blank credentials and at least one configuration. Each client gets a 12000
        /// ms (12 second) timeout and the shared certificate callback, and is stored together with
        /// its configuration, so a non-null client always has a non-null configuration.
        /// </summary>
        public MailClient(string username, string password, SMTPConfiguration smtpConfig = null, POP3Configuration pop3Config = null, IMAPConfiguration imapConfig = null)
        {
            #region VALIDATION
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException(nameof(username));
            if (string.IsNullOrWhiteSpace(password))
                throw new ArgumentNullException(nameof(password));

            if (smtpConfig is null && pop3Config is null && imapConfig is null)
                throw new ArgumentNullException(nameof(password));
            #endregion

            if (smtpConfig is not null)
            {
                _smtpClient = new SmtpClient() { Timeout = 12000 };
                _smtpClient.ServerCertificateValidationCallback = MySslCertificateValidationCallback;
                _smtpConfiguration = smtpConfig;
            }

            if (pop3Config is not null)
            {
                _pop3Client = new Pop3Client() { Timeout = 12000 };
                _pop3Client.ServerCertificateValidationCallback = MySslCertificateValidationCallback;
                _pop3Configuration = pop3Config;
            }


            if (imapConfig is not null)
            {
                _imapClient = new ImapClient() { Timeout = 12000 };
                _imapClient.ServerCertificateValidationCallback = MySslCertificateValidationCallback;
                _imapConfiguration = imapConfig;
            }

            _username = username;
            _password = password;
        }

        /// <summary>
        /// Static, so subscribers hear about every instance; raised with the protocol just before a
        /// connection is retried after a TLS handshake failure.
        /// </summary>
        public static event Action<ProtocolEnum> UnsafeMailConnection;


        /// <summary>
        /// Returns true at once when there are no policy errors. With a missing certificate it
        /// rejects. On a name mismatch the decision is made only by the name checks, even if chain
        /// errors are also flagged; any other error logs the chain details and rejects.
        /// </summary>
        private bool MySslCertificateValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            string[] allowedNames = new string[] { "*.corp.example", "serwer.corp.example", "imaps.serwer.corp.example", "smtps.serwer.corp.example", "pop.serwer.corp.example", "*.serwer.corp.example", "*.test-iot.vendor.example", "test-iot.vendor.example" };

            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                return true;
            // The sender is cast to a string and used only as host text in the logs and in the
            // match below.
            string available = (string)sender;

            if (sslPolicyErrors.HasFlag(System.Net.Security.SslPolicyErrors.RemoteCertificateNotAvailable))
            {
                this.LogWarning(nameof(MySslCertificateValidationCallback), available, "Remote certificate is not available", 84);
                return false;
            }
            else if (sslPolicyErrors.HasFlag(System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch))
            {
                // Prefers the certificate's simple name when an X509Certificate2 is given,
                // otherwise falls back to the full subject text.
                string cn = certificate is System.Security.Cryptography.X509Certificates.X509Certificate2 cert2 ? cert2.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false) : certificate.Subject;
                if(available.Contains("*.vendor.example") && cn.Contains("*.test-iot.vendor.example"))
                {
                    this.LogWarning("Force certificate", "Certificate OK", "Green", 96);
                    return true;
                }

                // Matching is by substring, with the asterisk taken literally: a name such as
                // "host.example" does not contain "*.example", so only a certificate whose name
                // text includes the exact pattern is accepted.
                if (allowedNames.Any(q => cn.Contains(q)))
                {
                    this.LogWarning("Allowed Name: " + cn, "Green", "Green", 102);
                    return true;
                }
                else
                {
                    this.LogWarning(available + " != " + cn, "Red", "Red", 106);
                    return false;
                }
            }
            else if (chain.ChainElements.Count > 0)
            {
                this.LogWarning("Chain Certificate Invalid", "Orange", "Red", 112);
            }

            // Logs the subject and every status message of each chain element that reports a
            // problem; the result is always a rejection after this point.
            var chainEnumerator = chain.ChainElements.GetEnumerator();
            while (chainEnumerator.MoveNext())
            {
                var current = chainEnumerator.Current;
                if (current.ChainElementStatus.Length != 0)
                {
                    this.LogWarning(current.Certificate.Subject, "Red", "Red", 124);
                    foreach (var item in current.ChainElementStatus)
                    {
                        this.LogWarning(item.StatusInformation, "Red", "Red", 128);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Connects only if not connected and authenticates only if not authenticated, so repeated
        /// calls reuse the open session. A null SMTP client returns Failed directly; a null IMAP or
        /// POP3 client falls through to the final Failed.
        /// </summary>
        private MailResultEnum CheckConnection(ProtocolEnum protocol)
        {



            try
            {
                #region SMTP
                if (protocol == ProtocolEnum.SMTP)
                {
                    if (_smtpClient == null)
                        return MailResultEnum.Failed;
                    if (!_smtpClient.IsConnected)
                    {
                        try
                        {
                            _smtpClient.Connect(_smtpConfiguration.Server, _smtpConfiguration.Port, SecureSocketOptions.Auto, new System.Threading.CancellationToken());
                        }
                        catch (SslHandshakeException ex)
                        {
                            UnsafeMailConnection?.Invoke(ProtocolEnum.SMTP);
                            this.LogWarning(nameof(CheckConnection), "Force SSL Validation", "Green", 161);
                            _smtpClient.ServerCertificateValidationCallback = MySslCertificateValidationCallback;
                            _smtpClient.CheckCertificateRevocation = false;
                            _smtpClient.SslProtocols = System.Security.Authentication.SslProtocols.None;
                            _smtpClient.Connect(_smtpConfiguration.Server, _smtpConfiguration.Port, SecureSocketOptions.Auto, new System.Threading.CancellationToken());
                        }
                    }

                    if (!_smtpClient.IsAuthenticated)
                    {
                        // Throws on rejected credentials; the outer catch maps that to
                        // FailedToAuth.
                        _smtpClient.Authenticate(_username, _password);
                    }


                    if (_smtpClient.IsConnected && _smtpClient.IsAuthenticated)
                        return MailResultEnum.OK;
                    else return MailResultEnum.Failed;


                }
                #endregion
                else if (protocol == ProtocolEnum.IMAP && _imapClient != null)
                {
                    #region IMAP
                    if (!_imapClient.IsConnected)
                    {
                        try
                        {
                            _imapClient.Connect(_imapConfiguration.Server, _imapConfiguration.Port, SecureSocketOptions.Auto, new System.Threading.CancellationToken());
                        }
                        catch (SslHandshakeException ex)
                        {
                            UnsafeMailConnection?.Invoke(ProtocolEnum.IMAP);
                            _imapClient.ServerCertificateValidationCallback = MySslCertificateValidationCallback;
                            _imapClient.CheckCertificateRevocation = false;
                            _imapClient.SslProtocols = System.Security.Authentication.SslProtocols.None;
                            _imapClient.Connect(_imapConfiguration.Server, _imapConfiguration.Port, SecureSocketOptions.Auto, new System.Threading.CancellationToken());
                            this.LogWarning("Invalid SSL Certificate", "Force SSL Validation", "Green", 201);
                        }
                    }


                    if (!_imapClient.IsAuthenticated)
                    {
                        _imapClient.Authenticate(_username, _password);
                    }


                    if (_imapClient.IsConnected && _imapClient.IsAuthenticated)
                        return MailResultEnum.OK;
                    else return MailResultEnum.Failed;
                    #endregion
                }
                else if (protocol == ProtocolEnum.POP3 && _pop3Client != null)
                {
                    #region POP3
                    // Unlike SMTP and IMAP, there is no retry here, so a handshake failure goes
                    // straight to InvalidCertificate.
                    if (!_pop3Client.IsConnected)
                    {
                        _pop3Client.Connect(_pop3Configuration.Server, _pop3Configuration.Port, SecureSocketOptions.Auto, new System.Threading.CancellationToken());
                    }


                    if (!_pop3Client.IsAuthenticated)
                    {
                        _pop3Client.Authenticate(_username, _password);
                    }


                    if (_pop3Client.IsConnected && _pop3Client.IsAuthenticated)
                        return MailResultEnum.OK;
                    else return MailResultEnum.Failed;
                    #endregion
                }

                return MailResultEnum.Failed;

            }
            catch (Exception ex)
            {
                
                this.LogError(nameof(CheckConnection), ex);
                if(ex is SslHandshakeException sslEx)
                {
                    this.LogWarning("Invalid SSL Certificate", "Force SSL Validation", "Green", 241);
                    this.LogWarning("Valid from: " + (sslEx.ServerCertificate?.GetEffectiveDateString() ?? "?") + ", to: " + (sslEx.ServerCertificate?.GetExpirationDateString() ?? "?"), "Force SSL Validation", "Green", 242);
                    this.LogWarning("Use certificate for other cn name? " + (sslEx.ServerCertificate?.Subject ?? "No Certificate"), "Force SSL Validation", "Green", 243);
                    return MailResultEnum.InvalidCertificate;
                }
                else if(ex is SocketException sex)
                {
                    this.LogWarning("Failed To Create Connection", "Red", "Red", 250);
                    return MailResultEnum.FailedToConnect;
                }
                else if (ex is AuthenticationException aex)
                {
                    this.LogWarning("Failed To Create Connection", "Orange", "Red", 256);
                    return MailResultEnum.FailedToAuth;
                }

                return MailResultEnum.Failed;
            }
        }


        /// <summary>
        /// Runs the synchronous send on a thread-pool thread; it works on the same client fields as
        /// every other call on this instance.
        /// </summary>
        public async Task<MailResultEnum> SendMessageAsync(MailMessage message, bool saveMessage = true)
        {
            Func<MailResultEnum> method = () => SendMessage(message, saveMessage);
            return await Task.Run(method);
        }


        /// <summary>
        /// Connection failures return the specific CheckConnection result, while send errors return
        /// Failed. The result of WriteSentMessage does not change the returned value, so OK is
        /// returned after a successful send even if saving fails.
        /// </summary>
        public MailResultEnum SendMessage(MailMessage message, bool saveMessage = true)
        {
            if (_smtpClient == null)
            {
                this.LogError(nameof(SendMessage), "SMTP not initialized", "Red", 278);
                return MailResultEnum.Failed;
            }

            try
            {

                var testConnection = CheckConnection(ProtocolEnum.SMTP);
                if (testConnection != MailResultEnum.OK)
                    return testConnection;

                _smtpClient.Send(message.GetMessage());
                if (saveMessage)
                    WriteSentMessage(message);

            }
            catch (Exception ex)
            {
                this.LogError("Not forced Send as await", ex, "Red", 296);
                return MailResultEnum.Failed;
            }
            return MailResultEnum.OK;
        }

        /// <summary>
        /// Runs WriteSentMessage on a thread-pool thread against the shared IMAP client.
        /// </summary>
        public async Task<MailResultEnum> WriteSentMessageAsync(MailMessage message)
        {
            Func<MailResultEnum> method = () => WriteSentMessage(message);
            return await Task.Run(method);
        }


        /// <summary>
        /// Appends a copy of the message to the configured sent folder over IMAP and returns
        /// FailedToWrite when no namespace or folder can be found or any step throws.
        /// </summary>
        public MailResultEnum WriteSentMessage(MailMessage message)
        {
            if (_imapClient == null)
            {
                this.LogError(nameof(WriteSentMessage), "IMAP not initialized", "Red", 313);
                return MailResultEnum.Failed;
            }


            try
            {

                var testConnection = CheckConnection(ProtocolEnum.IMAP);
                if (testConnection != MailResultEnum.OK)
                    return testConnection;

                // Takes the first personal namespace, else the first shared one, else the first
                // other one; with none at all the write cannot go anywhere.
                var personalRoot = _imapClient.PersonalNamespaces.Count > 0 ? _imapClient.PersonalNamespaces[0] : _imapClient.SharedNamespaces.Count > 0 ? _imapClient.SharedNamespaces[0] : (_imapClient.OtherNamespaces.Count > 0 ? _imapClient.OtherNamespaces[0] : null);

                if (personalRoot == null)
                {
                    this.LogWarning("Personal Root Not Found", "Red", "Red", 330);
                    return MailResultEnum.FailedToWrite;
                }
                var folders = _imapClient.GetFolders(personalRoot);

                // Folders are compared by exact name, so if SentCatalog is "Sent" and only "sent"
                // exists, a new "Sent" folder is created as a folder that holds messages.
                if (!folders.Any(q => q.Name == _imapConfiguration.SentCatalog))
                {
                    var folder = _imapClient.GetFolder(personalRoot);
                    folder.Create(_imapConfiguration.SentCatalog, true);
                }
                var fld = _imapClient.GetFolder(personalRoot).GetSubfolder(_imapConfiguration.SentCatalog);
                if (fld == null)
                {
                    this.LogWarning("Not Found Folder " + _imapConfiguration.SentCatalog, "Red", "Red", 346);
                    return MailResultEnum.FailedToWrite;
                }
                // The folder must be opened for writing before Append can store the message.
                fld.Open(FolderAccess.ReadWrite);
                fld.Append(message.GetMessage());


            }
            catch (Exception ex)
            {
                // Safe to read the configuration here because _imapClient is non-null only when it
                // was set in the constructor.
                this.LogError("Failed " + _imapConfiguration.SentCatalog, ex, "Red", 355);
                return MailResultEnum.FailedToWrite;
            }
            this.Log("Saved To " + _imapConfiguration.SentCatalog, "Green", "Green", 359);
            return MailResultEnum.OK;
        }

        /// <summary>
        /// Returns the same result codes as CheckConnection; its own catch covers only exceptions
        /// that escape it.
        /// </summary>
        public MailResultEnum TestConnection(ProtocolEnum protocol)
        {
            try
            {

                var testConnection = CheckConnection(protocol);

                return testConnection;
            }
            catch (Exception ex)
            {
                this.LogError(nameof(TestConnection), ex);
                return MailResultEnum.Failed;
            }
        }


        /// <summary>
        /// Runs the test on a thread-pool thread and returns that task directly.
        /// </summary>
        public Task<MailResultEnum> TestConnectionAsync(ProtocolEnum protocol)
        {
            return Task.Run(() => TestConnection(protocol));
        }

        /// <summary>
        /// Each connected client is first disconnected with quit set to true, so the server gets a
        /// proper logout, and then all non-null clients are disposed.
        /// </summary>
        public void Dispose()
        {
            if (_smtpClient != null && _smtpClient.IsConnected)
                _smtpClient?.Disconnect(true);
            if (_imapClient != null && _imapClient.IsConnected)
                _imapClient?.Disconnect(true);
            if (_pop3Client != null && _pop3Client.IsConnected)
                _pop3Client?.Disconnect(true);
            _imapClient?.Dispose();
            _smtpClient?.Dispose();
            _pop3Client?.Dispose();
        }
    }
}
