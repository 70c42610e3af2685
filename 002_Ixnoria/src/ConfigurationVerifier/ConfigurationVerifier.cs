/*
 * Checks each kind of application setting against the real resource it points to (SQL database,
 * EPU service, signing smart card, mail servers, file paths, PUE credentials and the Ognivo
 * service) and turns the outcome into a ConfigurationVerifyResult holding a report text and a
 * success flag. Callers choose the check by the settings object they pass, and overload resolution
 * picks the matching TestConfiguration. Most checks follow one pattern: required fields are
 * validated by throwing ArgumentNullException inside a try, the resource is probed, and every
 * exception is caught, logged through ActiveLogger and turned into a failed result. Several
 * overloads throw on a null settings object before their try, so that error reaches the caller.
 * The checks do not read or write any shared field, so they can be called in any order.
 */
using AutoMapper;

using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Log;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Mail.Configuration;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.DAL.API.WebServices.ConnectionChecking;
using Ixnoria.Security.Abstractions.Certificates;
using Ixnoria.Security.Abstractions.Common;
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Models.Http;

using CommandLine;

using CertificateManagerNamespace;



using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading.Channels;
using System.Threading.Tasks;

using File = System.IO.File;
using EMelnotor = Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor;
using MailConfiguration = Ixnoria.Common.Mail.Configuration.MailConfiguration;

namespace Ixnoria.ConfigurationVerifier
{
    /// <summary>
    /// Holds no instance state; each TestConfiguration overload takes a different settings type, so
    /// the compile-time type of the argument decides which check runs.
    /// </summary>
    public static class ConfigurationVerifier
    {
        /// <summary>
        /// Maps six model and option types to the integer keys 1 to 6, each key distinct.
        /// </summary>
        internal static Dictionary<Type, int> TypesDictionary = new Dictionary<Type, int>
        {
            { typeof(ApplySettingsOptions), 1 },
            { typeof(DatabaseConfiguration), 2 },
            { typeof(DatabaseCheckingModel), 3 },
            { typeof(Argument), 4 },
            { typeof(LogsCheckingModel), 5 },
            { typeof(ApplyLogsSettingsOptions), 6 },
        };

        /// <summary>
        /// Validates the required connection fields, then runs the synchronous connection tester on
        /// a pool thread via Task.Run so the awaiting caller is not blocked. Success gives an empty
        /// report; a refused connection gives the joined per-error reports from
        /// DbErrorReportGenerator.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestConfiguration(DatabaseConfiguration conf, ConfigurationVerifyOptions? options = null)
        {
            // Stays null until an error occurs; on the failure path the error reports are appended
            // to it.
            string failedReport = null;
            // Declared outside the try so the catch block can attach the tester's aggregated
            // exceptions when the failure came after the test had returned.
            ConnectionTesterResult tryConnStatus = null;
            // A null settings object throws before the try, so it reaches the caller instead of
            // becoming a failed result.
            if (conf == null)
            {
                throw new ArgumentNullException(nameof(DatabaseConfiguration));
            }

            try
            {
                // Missing fields are signalled by throwing; the catch below puts the parameter
                // name into the report, e.g. an empty Server gives 'Błąd konfiguracji - Server'.
                if (string.IsNullOrEmpty(conf.Database))
                {
                    throw new ArgumentNullException(nameof(DatabaseConfiguration.Database));
                }

                if (string.IsNullOrEmpty(conf.Server))
                {
                    throw new ArgumentNullException(nameof(DatabaseConfiguration.Server));
                }

                // Port is required only when options are given and AllowEmptyDBPort is false; with
                // options null an empty Port passes. Example: AllowEmptyDBPort = false and Port ""
                // throws with parameter name Port.
                if (options is not null && !options.AllowEmptyDBPort)
                {
                    if (string.IsNullOrEmpty(conf.Port))
                    {
                        throw new ArgumentNullException(nameof(DatabaseConfiguration.Port));
                    }
                }

                // With a trusted (integrated) connection no login is needed, so Login is checked
                // only for SQL authentication.
                if (!conf.TrustedConnection)
                {
                    if (string.IsNullOrEmpty(conf.Login))
                    {
                        throw new ArgumentNullException(nameof(DatabaseConfiguration.Login));
                    }
                }

                tryConnStatus = await Task.Run(() => ConnectionTester.Default.SimpleTestConnection(conf, true));
                if (!tryConnStatus.IsSuccessful)
                {
                    // failedReport starts null, and C# string concatenation treats null as empty,
                    // so the first += yields just the first report. Reports are appended back to
                    // back with no separator, one per entry in Errors.
                    tryConnStatus.Errors.ToList().ForEach(e => failedReport += DbErrorReportGenerator.Default.GenerateReport(e));
                    ActiveLogger.Instance.LogWarning("Połączenie do bazy danych nie powiodło się.", default(Exception), "ConfigurationVerifier");
                    return new ConfigurationVerifyResult(failedReport, false);
                }

                ActiveLogger.Instance.LogWarning("Połączenie do bazy danych zakończone sukcesem.", default(Exception), "ConfigurationVerifier");
                return new ConfigurationVerifyResult(string.Empty, true);
            }
            catch (Exception ex)
            {
                // An ArgumentNullException comes from the field checks above, so only its
                // ParamName is shown; any other exception is a failure of the test itself and its
                // Message is included.
                if (ex is ArgumentNullException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Błąd konfiguracji - {(ex as ArgumentNullException).ParamName}", ex, "ConfigurationVerifier");
                }
                else
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Błąd podczas testu połączenia do bazy danych {ex.Message}", ex, "ConfigurationVerifier");
                }

                // tryConnStatus is still null when the exception arose before or inside the
                // connection test, so no aggregated exceptions are passed in that case.
                return new ConfigurationVerifyResult(failedReport, false, tryConnStatus?.AggregateExceptions());
            }
        }

        /// <summary>
        /// Checks that the three EPU credentials are present, then calls the API version query as a
        /// connectivity probe; a null version counts as failure. Service exceptions are translated
        /// into report texts in the catch.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestConfiguration(EPUConfiguration conf, ConfigurationVerifyOptions? options = null)
        {
            string? failedReport = null;
            if (conf == null)
            {
                throw new ArgumentNullException(nameof(EPUConfiguration));
            }

            try
            {
                if (string.IsNullOrEmpty(conf.Username))
                {
                    throw new ArgumentNullException(nameof(EPUConfiguration.Username));
                }

                if (string.IsNullOrEmpty(conf.Password))
                {
                    throw new ArgumentNullException(nameof(EPUConfiguration.Password));
                }

                if (string.IsNullOrEmpty(conf.APIKey))
                {
                    throw new ArgumentNullException(nameof(EPUConfiguration.APIKey));
                }

                // The credentials go straight into the service manager; errors raised by the
                // version call below are handled by the catch.
                var epuDal = new EpuDAL.EpuServiceManager(conf.Username, conf.Password, conf.APIKey);

                var wersja = await epuDal.WersjaApi();

                if (wersja == null)
                {
                    ActiveLogger.Instance.LogWarning(failedReport = "Nie udało się pobrać wersji API EPU.", default(Exception), "ConfigurationVerifier");
                    return new ConfigurationVerifyResult(failedReport, false);
                }

                ActiveLogger.Instance.Log("Połączenie do EPU zakończone sukcesem.", "ConfigurationVerifier");
                ActiveLogger.Instance.Log("Pobrano wersję API EPU.", "ConfigurationVerifier");

                return new ConfigurationVerifyResult(string.Empty, true);
            }
            catch (Exception ex)
            {
                // Unlike the database check, the configuration message here uses the whole
                // exception Message, which includes the parameter name.
                if (ex is ArgumentNullException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Błąd konfiguracji - {ex.Message}", ex, "ConfigurationVerifier");
                }
                else if (ex is CommunicationObjectFaultedException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Wykryto błąd komunikacji.", ex, "ConfigurationVerifier");
                }
                else if (ex is EndpointNotFoundException)
                {
                    // Inner exception messages are compared by exact string equality against fixed
                    // texts; any other wording, or no inner exception at all, falls to the last
                    // branch, which quotes the inner message.
                    if (ex.InnerException?.Message == "Odmowa połączenia (00000000.8024401c)" || ex.InnerException?.Message == "Nieznany błąd (0x80072efd)")
                    {
                        ActiveLogger.Instance.LogError(failedReport = "Brak połączenia do Internetu", ex, "ConfigurationVerifier");
                    }
                    else if (ex.InnerException?.Message == "Błąd podczas przetwarzania komunikatu, ale błąd nie został dostarczony przez kanał komunikatów.")
                    {
                        ActiveLogger.Instance.LogError(failedReport = "Błąd podczas przetwarzania komunikatu, ale błąd nie został dostarczony przez kanał komunikatów.", ex, "ConfigurationVerifier");
                    }
                    else
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Wykryto niezdefinowany błąd EPU z kodem '{ex.InnerException?.Message}'", ex, "ConfigurationVerifier");
                    }
                }
                else if (ex is FaultException)
                {
                    // Only this exact Message text gets the retry hint; every other FaultException
                    // yields the generic Fault report.
                    if (ex.Message == "Błąd inicjalizacji usługi: usługa przerwała działanie.")
                    {
                        ActiveLogger.Instance.LogError(failedReport = "Błąd inicjalizacji usługi: usługa przerwała działanie. Spróbuj ponownie za chwilę.", ex, "ConfigurationVerifier");
                    }
                    else
                    {
                        ActiveLogger.Instance.LogError(failedReport = "Wykryto niezdefinowany błąd [Fault] EPU.", ex, "ConfigurationVerifier");
                    }
                }
                else
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Wykryto niezdefinowany błąd podczas nawiązywania połączenia z EPU - {ex.Message}.", ex, "ConfigurationVerifier");
                }

                // Every failure branch ends here, so each caught exception produces one warning
                // and a failed result.
                ActiveLogger.Instance.LogWarning("Połączenie do EPU nie powiodło się.", default(Exception), "ConfigurationVerifier");
                return new ConfigurationVerifyResult(failedReport, false);
            }
        }

        /// <summary>
        /// Tests the signing smart card in two stages: the card must be reported present before the
        /// device and PIN are verified. In either stage a non-success enum value's name becomes the
        /// report text.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestConfiguration(QualifiedSignatureConfiguration conf, ConfigurationVerifyOptions? options = null)
        {
            string? failedReport = null;
            try
            {
                var pinVerifier = new PINVerifier();
                var smartcardPresent = pinVerifier.IsSmartCardPresentForCert();
                // Any value other than Present stops the test before PIN verification, with that
                // value's name as the report.
                if (smartcardPresent != CertificateManager.SmartCardPresentionEnum.Present)
                {
                    ActiveLogger.Instance.LogWarning(failedReport = smartcardPresent.ToString(), default(Exception), "ConfigurationVerifier");
                    return new ConfigurationVerifyResult(failedReport, false);
                }

                // Runs only after the card is present; only OK_NoErrors counts as success.
                var verificationResult = await pinVerifier.VerifyDeviceAndPin();
                if (verificationResult != VerifyDeviceAndPinErrorEnum.OK_NoErrors)
                {
                    ActiveLogger.Instance.LogWarning(failedReport = verificationResult.ToString(), default(Exception), "ConfigurationVerifier");
                    return new ConfigurationVerifyResult(failedReport, false);
                }

                ActiveLogger.Instance.LogWarning("Test certyfikatu zakończony sukcesem.", default(Exception), "ConfigurationVerifier");
                return new ConfigurationVerifyResult(string.Empty, true);
            }
            catch (Exception ex)
            {
                // Exceptions from either stage land here and their Message is quoted in the
                // report.
                ActiveLogger.Instance.LogError(failedReport = $"Błąd podczas testu certyfikatu '{ex.Message}'", ex, "ConfigurationVerifier");
                return new ConfigurationVerifyResult(failedReport, false);
            }
        }

        /// <summary>
        /// Tests POP3, IMAP and SMTP independently and collects one state per tested protocol, so a
        /// failure in one does not stop the others. Inside this method MailConfiguration is the
        /// alias for the Ixnoria.Common.Mail.Configuration type that supplies the protocol and port
        /// enums, not the parameter's type.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestConfiguration(Ixnoria.Common.Configuration.MailConfiguration conf, ConfigurationVerifyOptions? options = null)
        {
            string? failedReport = null;
            bool testIMAP;
            bool testPOP;
            bool testSMTP;
            if (conf == null)
            {
                // Thrown before any test, so a null configuration reaches the caller; the
                // parameter name is the text MailConfiguration.
                throw new ArgumentNullException(nameof(MailConfiguration));
            }

            // With no options, or all three flags false, the protocols tested are those whose
            // settings section exists. Otherwise the flags decide alone: only MAILTestSMTP true
            // tests SMTP even if IMAP settings exist, and a null SMTPSettings is then recorded as
            // SMTP Failed.
            if (options is null || (!options.MAILTestIMAP && !options.MAILTestPOP && !options.MAILTestSMTP))
            {
                ActiveLogger.Instance.Log("Test protokołów według konfiguracji poczty.", "ConfigurationVerifier");

                testIMAP = conf.ImapSettings != null;
                testPOP = conf.POPSettings != null;
                testSMTP = conf.SMTPSettings != null;
            }
            else
            {
                ActiveLogger.Instance.Log($"POP: {options.MAILTestPOP} | IMAP: {options.MAILTestIMAP} | SMTP: {options.MAILTestSMTP}");

                testIMAP = options.MAILTestIMAP;
                testPOP = options.MAILTestPOP;
                testSMTP = options.MAILTestSMTP;
            }

            // Each protocol block runs at most once, so each key is added at most once and Add
            // never meets a duplicate.
            var protocolResults = new Dictionary<MailConfiguration.ProtocolEnum, (MailResultEnum State, string Message)>();

            if (testPOP)
            {
                try
                {
                    // Required POP3 fields are checked in order; the first missing one throws and
                    // the catch records POP3 as Failed with a configuration message.
                    if (conf.POPSettings == null)
                    {
                        throw new ArgumentNullException(nameof(conf.POPSettings));
                    }

                    if (string.IsNullOrEmpty(conf.POPSettings.Server))
                    {
                        throw new ArgumentNullException(nameof(conf.POPSettings.Server));
                    }

                    if (string.IsNullOrEmpty(conf.POPSettings.Port))
                    {
                        throw new ArgumentNullException(nameof(conf.POPSettings.Port));
                    }

                    if (string.IsNullOrEmpty(conf.POPSettings.Username))
                    {
                        throw new ArgumentNullException(nameof(conf.POPSettings.Username));
                    }

                    if (string.IsNullOrEmpty(conf.POPSettings.Password))
                    {
                        throw new ArgumentNullException(nameof(conf.POPSettings.Password));
                    }

                    // The port string must parse as a POP3PortEnum member name or number;
                    // otherwise an ArgumentException, not an ArgumentNullException, is thrown, so
                    // the catch takes the generic connection-test branch rather than the
                    // configuration branch.
                    if (!Enum.TryParse(conf.POPSettings.Port, out MailConfiguration.POP3PortEnum port))
                    {
                        throw new ArgumentException(nameof(conf.POPSettings.Port));
                    }

                    var pop = new POP3Configuration(conf.POPSettings.Server, port);
                    var popClient = new MailClient(conf.POPSettings.Username, conf.POPSettings.Password, pop3Config: pop);

                    // Non-OK states are stored with the enum's Description as message; OK is
                    // stored with an empty message.
                    MailResultEnum pop3State = await popClient.TestConnectionAsync(MailConfiguration.ProtocolEnum.POP3);
                    var message = pop3State == MailResultEnum.OK ? string.Empty : pop3State.Description();
                    protocolResults.Add(MailConfiguration.ProtocolEnum.POP3, (pop3State, message));
                }
                catch (Exception ex)
                {
                    if (ex is ArgumentNullException)
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd konfiguracji - {ex.Message}", ex, "ConfigurationVerifier");
                    }
                    else
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd podczas testu połączenia do POP3", ex, "ConfigurationVerifier");
                    }

                    // Exceptions are stored as Failed with the report text as message;
                    // failedReport is overwritten by a later protocol, and the final report is
                    // rebuilt from this dictionary.
                    protocolResults.Add(MailConfiguration.ProtocolEnum.POP3, (MailResultEnum.Failed, failedReport));
                }
            }

            if (testIMAP)
            {
                try
                {
                    // Same pattern as POP3, using IMAPPortEnum; SentFolder is also handed to
                    // IMAPConfiguration.
                    if (conf.ImapSettings == null)
                    {
                        throw new ArgumentNullException(nameof(conf.ImapSettings));
                    }

                    if (string.IsNullOrEmpty(conf.ImapSettings.Server))
                    {
                        throw new ArgumentNullException(nameof(conf.ImapSettings.Server));
                    }

                    if (string.IsNullOrEmpty(conf.ImapSettings.Username))
                    {
                        throw new ArgumentNullException(nameof(conf.ImapSettings.Username));
                    }

                    if (string.IsNullOrEmpty(conf.ImapSettings.Password))
                    {
                        throw new ArgumentNullException(nameof(conf.ImapSettings.Password));
                    }

                    if (string.IsNullOrEmpty(conf.ImapSettings.Port))
                    {
                        throw new ArgumentNullException(nameof(conf.ImapSettings.Port));
                    }

                    if (!Enum.TryParse(conf.ImapSettings.Port, out MailConfiguration.IMAPPortEnum port))
                    {
                        throw new ArgumentException(nameof(conf.ImapSettings.Port));
                    }

                    var imap = new IMAPConfiguration(conf.ImapSettings.Server, port, conf.ImapSettings.SentFolder);
                    var popClient = new MailClient(conf.ImapSettings.Username, conf.ImapSettings.Password, imapConfig: imap);

                    MailResultEnum imapState = await popClient.TestConnectionAsync(MailConfiguration.ProtocolEnum.IMAP);
                    var message = imapState == MailResultEnum.OK ? string.Empty : imapState.Description();
                    protocolResults.Add(MailConfiguration.ProtocolEnum.IMAP, (imapState, message));
                }
                catch (Exception ex)
                {
                    if (ex is ArgumentNullException)
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd konfiguracji - {ex.Message}", ex, "ConfigurationVerifier");
                    }
                    else
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd podczas testu połączenia do IMAP", ex, "ConfigurationVerifier");
                    }

                    protocolResults.Add(MailConfiguration.ProtocolEnum.IMAP, (MailResultEnum.Failed, failedReport));
                }
            }

            if (testSMTP)
            {
                try
                {
                    // SMTP additionally requires SenderAddress and SenderName, which
                    // SMTPConfiguration takes alongside server and port.
                    if (conf.SMTPSettings == null)
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.Server))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.Server));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.Username))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.Username));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.Password))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.Password));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.Port))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.Port));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.SenderAddress))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.SenderAddress));
                    }

                    if (string.IsNullOrEmpty(conf.SMTPSettings.SenderName))
                    {
                        throw new ArgumentNullException(nameof(conf.SMTPSettings.SenderName));
                    }

                    if (!Enum.TryParse(conf.SMTPSettings.Port, out MailConfiguration.SMTPPortEnum port))
                    {
                        throw new ArgumentException(nameof(conf.SMTPSettings.Port));
                    }

                    var smtp = new SMTPConfiguration(conf.SMTPSettings.Server, port, conf.SMTPSettings.SenderAddress, conf.SMTPSettings.SenderName);
                    var client = new MailClient(conf.SMTPSettings.Username, conf.SMTPSettings.Password, smtpConfig: smtp);

                    MailResultEnum smtpRes = await client.TestConnectionAsync(MailConfiguration.ProtocolEnum.SMTP);
                    var message = smtpRes == MailResultEnum.OK ? string.Empty : smtpRes.Description();
                    protocolResults.Add(MailConfiguration.ProtocolEnum.SMTP, (smtpRes, message));
                }
                catch (Exception ex)
                {
                    if (ex is ArgumentNullException)
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd konfiguracji - {ex.Message}", ex, "ConfigurationVerifier");
                    }
                    else
                    {
                        ActiveLogger.Instance.LogError(failedReport = $"Błąd podczas testu połączenia do SMTP", ex, "ConfigurationVerifier");
                    }

                    protocolResults.Add(MailConfiguration.ProtocolEnum.SMTP, (MailResultEnum.Failed, failedReport));
                }
            }

            // failedResults is a lazy query; it is evaluated by Any and again inside the report's
            // Where, both times over the unchanged dictionary.
            var failedResults = protocolResults.Where(q => q.Value.State != MailResultEnum.OK).Select(q => q.Key);
            // True when no protocol failed; passed on as the success flag.
            var isSuccess = !failedResults.Any();

            // On success failedReport is still null, since it is set only in catch blocks and in
            // the join below; with no protocol selected the dictionary is empty, so the result is
            // a success and nothing is logged.
            if (!isSuccess)
            {
                // Example: POP3 OK and SMTP Failed with message m gives '[SMTP]: m'; two failures
                // are joined with '; '.
                failedReport = string.Join("; ", protocolResults.Where(q => failedResults.Contains(q.Key)).Select(q => $"[{q.Key}]: {q.Value.Message}"));
            }
            else if (protocolResults.Count == 1)
            {
                ActiveLogger.Instance.Log($"Test połączenia z {protocolResults.First()} zakończony sukcesem.", "IxnoriaPocztaSettings");
            }
            else if (protocolResults.Count > 1)
            {
                ActiveLogger.Instance.Log("Test połączenia zakończony sukcesem: " + string.Join(", ", protocolResults.Keys), "IxnoriaPocztaSettings");
            }

            // The per-protocol dictionary is returned with the report, so each protocol's state is
            // available besides the overall flag.
            return new ConfigurationVerifyResult(failedReport, isSuccess, protocolResults);
        }

        /// <summary>
        /// Passes if FullPath names an existing directory or file. The success flag is true only
        /// after the existence check.
        /// </summary>
        public static ConfigurationVerifyResult TestConfiguration(ThirdPartyApplicationConfiguration conf)
        {
            string? failedReport = string.Empty;
            bool isSuccess = false;
            if (conf == null)
            {
                throw new ArgumentNullException(nameof(ThirdPartyApplicationConfiguration));
            }

            // Only the application name in the log depends on Type: KomornikSQL gives KOMORNIK,
            // any other value ELSZTYN.
            var appName = conf.Type == EMelnotor.KomornikSQL ? "KOMORNIK" : "ELSZTYN";
            try
            {
                if (string.IsNullOrEmpty(conf.FullPath))
                {
                    throw new ArgumentNullException(nameof(conf.FullPath));
                }

                // Either a folder or a file satisfies the check; Directory.Exists and File.Exists
                // return false rather than throwing for an invalid path, so such a path ends up as
                // the FileNotFoundException raised here.
                if (!Directory.Exists(conf.FullPath) && !File.Exists(conf.FullPath))
                {
                    throw new FileNotFoundException("Nie odnaleziono pliku " + conf.FullPath);
                }

                ActiveLogger.Instance.Log($"Ścieżka {appName} poprawna: {conf.FullPath}");
                isSuccess = true;
            }
            catch (Exception ex)
            {
                isSuccess = false;

                // Order matters: FileNotFoundException, DirectoryNotFoundException and
                // PathTooLongException derive from IOException, and ArgumentNullException from
                // ArgumentException, so each subclass must be tested before its base or it would
                // get the base message.
                if (ex is UnauthorizedAccessException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Brak dostępu do ścieżki " + conf.FullPath, ex);
                }
                else if (ex is DirectoryNotFoundException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nie istnieje ścieżka " + conf.FullPath, ex);
                }
                else if (ex is PathTooLongException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Ścieżka " + conf.FullPath + " jest za długa.", ex);
                }
                else if (ex is NotSupportedException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nieobsługiwany format ścieżki " + conf.FullPath, ex);
                }
                else if (ex is FileNotFoundException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Nie istnieje wskazany plik: " + conf.FullPath, ex);
                }
                else if (ex is IOException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nieobsługiwany format ścieżki! " + conf.FullPath, ex);
                }
                else if (ex is ArgumentNullException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Niepoprawne parametry!", ex);
                }
                else if (ex is ArgumentException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Ścieżka: " + conf.FullPath + " jest niepoprawna.", ex);
                }
                else
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Wykryto nieobsługiwany wyjątek dla ścieżki " + conf.FullPath, ex);
                }

                // The catch returns its own report; the success path returns an empty report
                // below.
                return new ConfigurationVerifyResult(failedReport, isSuccess);
            }

            return new ConfigurationVerifyResult(string.Empty, isSuccess);
        }

        /// <summary>
        /// Passes if the letters folder can be created and a file written in it.
        /// </summary>
        public static ConfigurationVerifyResult TestConfiguration(CommonConfiguration conf)
        {
            string? failedReport = string.Empty;
            bool isSuccess = false;
            if (conf == null)
            {
                throw new ArgumentNullException(nameof(CommonConfiguration));
            }

            try
            {
                if (string.IsNullOrEmpty(conf.PismaIxnoriaPath))
                {
                    throw new ArgumentNullException(nameof(conf.PismaIxnoriaPath));
                }

                // CreateDirectory also creates missing parent folders and does nothing if the
                // folder already exists, so an existing folder passes this step.
                Directory.CreateDirectory(conf.PismaIxnoriaPath);
                // Write access is proven by creating a randomly named file; DeleteOnClose removes
                // it when the using block disposes the stream, so the probe leaves no file behind.
                using (var fs = File.Create(Path.Combine(conf.PismaIxnoriaPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                }

                ActiveLogger.Instance.Log($"Ścieżka testowa poprawna: {conf.PismaIxnoriaPath}");
                isSuccess = true;
            }
            catch (Exception ex)
            {
                isSuccess = false;

                // Same ordering rule as the path check above: subclasses before IOException and
                // ArgumentException; here an IOException gets the same text as
                // NotSupportedException.
                if (ex is UnauthorizedAccessException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Brak dostępu do ścieżki " + conf.PismaIxnoriaPath, ex);
                }
                else if (ex is DirectoryNotFoundException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nie istnieje ścieżka " + conf.PismaIxnoriaPath, ex);
                }
                else if (ex is PathTooLongException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Ścieżka " + conf.PismaIxnoriaPath + " jest za długa.", ex);
                }
                else if (ex is NotSupportedException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nieobsługiwany format ścieżki " + conf.PismaIxnoriaPath, ex);
                }
                else if (ex is IOException)
                {
                    ActiveLogger.Instance.LogError(failedReport = "Nieobsługiwany format ścieżki " + conf.PismaIxnoriaPath, ex);
                }
                else if (ex is ArgumentNullException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Niepoprawne parametry!", ex);
                }
                else if (ex is ArgumentException)
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Ścieżka: " + conf.PismaIxnoriaPath + " jest niepoprawna.", ex);
                }
                else
                {
                    ActiveLogger.Instance.LogError(failedReport = $"Wykryto nieobsługiwany wyjątek dla ścieżki " + conf.PismaIxnoriaPath, ex);
                }

                return new ConfigurationVerifyResult(failedReport, isSuccess);
            }

            return new ConfigurationVerifyResult(string.Empty, isSuccess);
        }

        /// <summary>
        /// Logs in through the injected account action; only ELoginResult.Success counts, any other
        /// result's Description becomes the report, and the raw login result is attached.
        /// Exceptions from LoginAsync are not caught here and reach the caller.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestPUECredentials(CredentialsConfiguration credentials, IZusAccountAction zusAccountAction)
        {
            var logged = await zusAccountAction.LoginAsync(credentials.Username, credentials.Password);
            var isSuccess = logged == Ixnoria.Zusilla.Models.Http.ELoginResult.Success;
            return new ConfigurationVerifyResult(isSuccess ? string.Empty : logged.Description(), isSuccess, logged);
        }

        /// <summary>
        /// Finds the configured certificate by subject and thumbprint, then asks ConnectionChecker
        /// whether a connection can be made with it, always against the production environment.
        /// </summary>
        public static async Task<ConfigurationVerifyResult> TestConfiguration(OgnivoConfiguration conf)
        {
            var certificate = CertificateManager.GetCertificateBy(
                null,
                conf.CertificateSetting.CertificateSubject,
                null, null,
                conf.CertificateSetting.CertificateThumbprint,
                true, false);

            // Without a certificate the connection check cannot run, so the method returns early
            // with a fixed report.
            if (certificate is null)
            {
                ActiveLogger.Instance.Log($"Nie odnaleziono certyfikatu o serial number: {conf.CertificateSetting.CertificateSubject}", "ConfigurationVerifier");
                return new ConfigurationVerifyResult("Nie odnaleziono certyfikatu.", false);
            }

            var connectionChecking = await ConnectionChecker.CheckConnectionAsync(certificate, conf.CertificateSetting.CertificatePIN, conf.KodUzytkownika, conf.KodUczestnika, CreateCertificateManagerFactory, EEnvironment.Production);
            // CanConnect becomes the success flag; the report is the Error's Description when
            // Error has a value and empty otherwise, and the whole check result is attached.
            var result = new ConfigurationVerifyResult(connectionChecking.Error.HasValue ? connectionChecking.Error.Value.Description() : "", connectionChecking.CanConnect, connectionChecking);
            ActiveLogger.Instance.Log(result.ToString(), "ConfigurationVerifier");

            // Static local function passed as the factory that builds a CertificateManager from a
            // certificate and PIN; a local function may be declared after its use, and static
            // means it captures nothing from the method.
            static ICertificateManager CreateCertificateManagerFactory(X509Certificate2 cert, string pin) => new CertificateManager(cert, pin);
            return result;
        }
    }
}
