/*
 * Sends e-mail notifications about a database schema to the listeners returned by a repository.
 * Both public methods pass the compressed JSON, the local schema hash and fixed attachment,
 * catalog and subject texts to one shared routine. That routine loads the listeners, then the
 * configuration, and builds a single message with the JSON as an attachment and a body of
 * diagnostic lines. It sends that message to every listener at once and raises any result other
 * than OK as an exception to the caller.
 */
using System;
using System.Text;
using System.Threading.Tasks;

using Ixnoria.Common.Log;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Mail.Internal;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Processing.Services.Contracts;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.DbSchemaGuard.Processing.Services
{
    internal class MailNotificationsSender : INotificationsSender, ILoggable
    {
        private readonly IConfigService _configService;
        private readonly IClock _clock;
        private readonly IMailNotificationsListenersRepository _mailNotificationsListenersRepository;

        public MailNotificationsSender(IConfigService configService, IClock clock, IMailNotificationsListenersRepository mailNotificationsListenersRepository)
        {
            _configService = configService;
            _clock = clock;
            _mailNotificationsListenersRepository = mailNotificationsListenersRepository;
        }

        public async Task NotifyAboutDetectedSchemaAsync(string detectedSchemaCompressedJson, string localDbSchemaHash)
        {
            await NotifyCoreAsync(detectedSchemaCompressedJson, localDbSchemaHash, "ixnoria-db-schema-guard-detected-schema.sc.gzbase64.txt", "{0} - Nowa wersja schemy bazy danych", "{0} - New Database Schema Version");
        }

        public async Task NotifyAboutUnsupportedSchemaAsync(string comparisonResultCompressedJson, string localDbSchemaHash)
        {
            await NotifyCoreAsync(comparisonResultCompressedJson, localDbSchemaHash, "ixnoria-db-schema-guard-outdated-schema.sc.gzbase64.txt", "{0} - [!] PLIK WYMAGA PILNEJ INTERWENCJI - DBSG - wykryto niewspierany wpis w schemie bazy danych", "{0} - [!] FILE REQUIRES URGENT INTERVENTION - DBSG - unsupported entry detected in database schema");
        }

        /// <summary>
        /// The second-to-last argument names the IMAP sent catalog and the last one is the subject;
        /// in both callers the Polish text goes to the catalog and the English text to the subject.
        /// </summary>
        private async Task NotifyCoreAsync(string compressedJson, string localDbSchemaHash, string attachementFileNameWithExtension, string imapCatalog, string header)
        {
            var listeners = await _mailNotificationsListenersRepository.GetListenersAsync();

            // With no listeners, only a warning is logged and the method returns normally, before
            // the configuration is read or any mail is built.
            if (listeners.Length == 0)
            {
                this.LogWarning("Repository " + _mailNotificationsListenersRepository.GetType().Name + " not found any mail notifications listeners. Mail will not be send.");

                return;
            }

            var config = await _configService.GetConfigAsync();

            // The JSON string is attached as UTF-8 bytes under the given file name.
            var sender = new MailSender(ESender.OverlordAddress)
                .AddAttachement(compressedJson.ToByteArrayUTF8(), attachementFileNameWithExtension)
                .ChangeImapSentCatalog(imapCatalog);

            foreach(var listener in listeners)
            {
                sender.AddReceiver(listener);
            }

            var sb = new StringBuilder();
            sb.AppendLine("Local Database Schema Hash: " + localDbSchemaHash);
            sb.AppendLine("DbSchemaGuard.Organization.Id: " + config.OrganizationId.ToString());
            sb.AppendLine("BailiffNormalizedName: " + config.BailiffNormalizedName);
            sb.AppendLine("ApplicationName: " + config.ApplicationName);
            sb.AppendLine("ApplicationVersion: " + config.ApplicationVersion);
            sb.AppendLine("ComputerName: " + config.ComputerName);
            sb.AppendLine("Now: " + _clock.Now.ToString());
            sb.AppendLine("UtcNow: " + _clock.UtcNow.ToString());

            // Each line break from AppendLine becomes an HTML break because the body is sent as
            // HTML; for example, lines "a" and "b" become "a<br>b<br>".
            var htmlContent = sb.ToString().Replace(Environment.NewLine, "<br>");

            var result = await sender.SendAsync(header, htmlContent);

            // A failed send surfaces as an exception carrying the result, so callers never see it
            // as a silent skip.
            if (result != MailResultEnum.OK)
            {
                throw new Exception(string.Format("Unexpected result: {0}", new RichEnum(result)));
            }
        }
    }
}
