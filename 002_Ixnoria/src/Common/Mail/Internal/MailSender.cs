/*
 * Collects receivers, hidden-copy receivers and attachments through chained calls, then sends one
 * message from a fixed ESender account. State builds up across calls until Clear empties it, so a
 * second Send reuses everything added earlier. Send checks that a receiver exists.
 * PrepareForSending then merges and deduplicates the receivers, gets a fresh client and message
 * from MailDataConfigurator, and lets AttachementsManager attach the files. The message is sent
 * only when attaching succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Mail.Configuration;
using Ixnoria.Common.Mail.Internal;

namespace Ixnoria.Common.Mail.Internal
{
    public class MailSender
    {
        #region Private fields

        /// <summary>
        /// Sent-mail folder handed to the IMAP configuration. RestoreDefaultImapSentCatalog brings
        /// it back, and Clear leaves it untouched.
        /// </summary>
        private static readonly string DEFAULT_IMAP_SENT_CATALOG = "Wysłane";

        /// <summary>
        /// Plain addresses given as text. Each one becomes an EmailData whose name and address are
        /// both that text.
        /// </summary>
        private readonly List<string> _stringReceiver;
        private readonly List<EReceiver> _enumReceivers;
        private readonly List<string> _stringBbcReceivers;

        private readonly MailDataConfigurator _configurator;
        private readonly AttachementsManager _attachementsManager;

        private string _imapSentCatalog;

        #endregion Private fields

        #region Constructor

        public MailSender(ESender sender)
        {
            _stringReceiver = new List<string>();
            _enumReceivers = new List<EReceiver>();
            _stringBbcReceivers = new List<string>();

            _attachementsManager = new AttachementsManager();

            _imapSentCatalog = DEFAULT_IMAP_SENT_CATALOG;

            _configurator = new MailDataConfigurator(sender);
        }

        #endregion Constructor

        #region ChangeImapSentCatalog

        /// <summary>
        /// Whitespace-only names are rejected with ArgumentNullException, just like null or empty
        /// ones.
        /// </summary>
        public MailSender ChangeImapSentCatalog(string imapSentCatalog)
        {
            if (string.IsNullOrWhiteSpace(imapSentCatalog))
            {
                throw new ArgumentNullException(nameof(imapSentCatalog));
            }

            _imapSentCatalog = imapSentCatalog;

            return this;
        }
        public MailSender RestoreDefaultImapSentCatalog()
        {
            _imapSentCatalog = DEFAULT_IMAP_SENT_CATALOG;

            return this;
        }

        #endregion ChangeImapSentCatalog

        #region AddReceivers

        /// <summary>
        /// Duplicates are accepted here. They are collapsed by address when the message is
        /// prepared.
        /// </summary>
        public MailSender AddReceiver(EReceiver receiver)
        {
            _enumReceivers.Add(receiver);

            return this;
        }

        public MailSender AddReceiver(string receiver)
        {
            _stringReceiver.Add(receiver);

            return this;
        }

        public MailSender AddBbcReceiver(string receiver)
        {
            _stringBbcReceivers.Add(receiver);

            return this;
        }

        public MailSender AddReceivers(IEnumerable<EReceiver> receivers)
        {
            _enumReceivers.AddRange(receivers);

            return this;
        }

        #endregion AddReceivers

        #region AddAttachement

        public MailSender AddAttachement(string pathToFile, string filename = null)
        {
            _attachementsManager.PrepareAttachement(pathToFile, filename);
            return this;
        }

        public MailSender AddAttachement(byte[] fileContent, string fileName)
        {
            _attachementsManager.PrepareAttachement(fileContent, fileName);
            return this;
        }

        public MailSender AddAttachements(IEnumerable<string> pathsToFiles)
        {
            _attachementsManager.PrepareAttachements(pathsToFiles);

            return this;
        }

        public MailSender AddAttachements(IEnumerable<(byte[] fileContent, string fileName)> attachements)
        {
            _attachementsManager.PrepareAttachements(attachements);

            return this;
        }

        #endregion AddAttachement

        #region Clear

        /// <summary>
        /// Empties the receivers and attachments but keeps the chosen sent folder.
        /// </summary>
        public MailSender Clear()
        {
            _enumReceivers.Clear();
            _stringReceiver.Clear();
            _stringBbcReceivers.Clear();
            _attachementsManager.Clear();
            return this;
        }

        #endregion Clear

        #region Send

        /// <summary>
        /// Throws if no receiver of either kind was added; hidden-copy receivers alone do not
        /// count. Returns Failed without sending when the attachments could not be added.
        /// </summary>
        public MailResultEnum Send(string header, string body)
        {
            if (!_enumReceivers.Any() && !_stringReceiver.Any())
            {
                throw new InvalidOperationException("Adresy odbiorców są puste");
            }

            (MailClient mailClient, MailMessage mail, bool createdSuccesfully) = PrepareForSending(header, body);

            var result = MailResultEnum.Failed;
            if (createdSuccesfully)
            {
                result = mailClient.SendMessage(mail, true);
            }

            return result;
        }

        /// <summary>
        /// Runs the synchronous Send on the thread pool. It reads the same lists that the Add
        /// methods change.
        /// </summary>
        public Task<MailResultEnum> SendAsync(string header, string body) => Task.Run(() => Send(header, body));

        #endregion Send


        #region Aux

        private (MailClient mailClient, MailMessage mail, bool createdSuccesfully) PrepareForSending(string header, string body)
        {
            // Text receivers come first, then enum receivers. They are grouped by exact Email, and
            // the first of each group is kept, in first-seen order. For example, adding "a@x" as
            // text and an EReceiver whose address is "a@x" yields one entry named "a@x".
            var validReceivers = _stringReceiver
                .Select(x => new EmailData(x, x))
                .Concat(EReceiverExtensionMethods.GetMailAddresses(_enumReceivers))
                .ToLookup(x => x.Email)
                .Select(x => x.First())
                .ToArray();

            // Hidden-copy addresses are not deduplicated.
            var bbcReceivers = _stringBbcReceivers
                .Select(x => new EmailData(x, x))
                .ToArray();

            // A new client is built for every send, using the sent folder that is current at this
            // moment.
            var mailClient = _configurator.ConfigureNewClient(_imapSentCatalog);
            var mail = _configurator.CreateNewMessage(validReceivers, bbcReceivers, header, body);

            var attachementsAddedSuccesfully = _attachementsManager.AddAttachements(mail);

            return (mailClient, mail, attachementsAddedSuccesfully);
        }

        #endregion Aux
    }
}
