/*
 * Sends and stores mail through MailClient against a local postfix and dovecot, then checks the
 * result directly through MailKit's ImapClient. Each test uses subjects or folder names made
 * unique with a GUID, so messages left in the shared mailbox by earlier runs never match its
 * searches.
 */
using System;
using System.Threading;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Mail.Configuration;
using Ixnoria.Common.Mail.Internal;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using Xunit;
using static Ixnoria.Common.Mail.Configuration.MailConfiguration;

namespace Ixnoria.Tests.Common
{
	/// <summary>
	/// Against postfix and dovecot on 127.0.0.1, which .ci/common sets up with the one mailbox used here.
	/// </summary>
	public class MailClientTests
	{
		private const string User = "kancelaria@ixnoria.test";

		/// <summary>
		/// Every client uses the one test mailbox; only the password, SMTP port and sent folder
		/// name vary between tests.
		/// </summary>
		private static MailClient Client(string password, int smtpPort = 25, string sentCatalog = "Sent")
			=> new MailClient(User, password, new SMTPConfiguration("127.0.0.1", smtpPort, User, "Kancelaria"), new POP3Configuration("127.0.0.1", POP3PortEnum.POP3), new IMAPConfiguration("127.0.0.1", IMAPPortEnum.IMAP, sentCatalog));

		[Fact]
		public void MessageIsSentSavedToSentAndReceived()
		{
			var subject = "Wezwanie " + Guid.NewGuid().ToString("N");
			using (var client = Client("kancelaria"))
			{
				Assert.Equal(MailResultEnum.OK, client.SendMessage(new MailMessage(("Kancelaria", User), ("Kancelaria", User), subject, "Treść wezwania")));
				Assert.Equal(MailResultEnum.OK, client.TestConnection(ProtocolEnum.POP3));
			}

			using var imap = new ImapClient();
			imap.Connect("127.0.0.1", 143, SecureSocketOptions.None);
			imap.Authenticate(User, "kancelaria");
			var sent = imap.GetFolder("Sent");
			sent.Open(FolderAccess.ReadOnly);
			Assert.Single(sent.Search(SearchQuery.SubjectContains(subject)));
			imap.Inbox.Open(FolderAccess.ReadOnly);
			// Delivery to the inbox takes time, so the inbox is checked up to 50 times, 200 ms
			// apart (about ten seconds), before a single match is required.
			for (var i = 0; i < 50 && imap.Inbox.Search(SearchQuery.SubjectContains(subject)).Count == 0; i++)
			{
				Thread.Sleep(200);
				imap.Inbox.Check();
			}
			Assert.Single(imap.Inbox.Search(SearchQuery.SubjectContains(subject)));

			using var wrong = Client("zle-haslo");
			// A wrong password shows up as FailedToAuth on the IMAP check.
			Assert.Equal(MailResultEnum.FailedToAuth, wrong.TestConnection(ProtocolEnum.IMAP));
		}

		[Fact]
		public void ASendersMessageComesFromItsAddressNotItsLoginAccount()
		{
			var message = new MailDataConfigurator(ESender.ListonoszIxnoria).CreateNewMessage(new[] { new EmailData(User, "Kancelaria") }, Array.Empty<EmailData>(), "Temat", "Treść");
			// From holds exactly one mailbox, and its address is the sender's own.
			Assert.Equal("postman@mailer.example", Assert.IsType<MimeKit.MailboxAddress>(Assert.Single(message.GetMessage().From)).Address);
		}

		[Fact]
		public void UnreachableServerStopsTheSendingAndAMissingSentFolderIsCreated()
		{
			var message = new MailMessage(("Kancelaria", User), ("Kancelaria", User), "Kopia " + Guid.NewGuid().ToString("N"), "Treść");
			// Nothing is expected to listen on port 1, so sending fails at the connection stage.
			using (var unreachable = Client("kancelaria", smtpPort: 1))
				Assert.Equal(MailResultEnum.FailedToConnect, unreachable.SendMessage(message));

			// No earlier run used this folder name, so WriteSentMessage has to create the folder.
			// It holds one message afterwards and is then deleted.
			var sentCatalog = "Wyslane" + Guid.NewGuid().ToString("N");
			using (var client = Client("kancelaria", sentCatalog: sentCatalog))
				Assert.Equal(MailResultEnum.OK, client.WriteSentMessage(message));

			using var imap = new ImapClient();
			imap.Connect("127.0.0.1", 143, SecureSocketOptions.None);
			imap.Authenticate(User, "kancelaria");
			var folder = imap.GetFolder(sentCatalog);
			folder.Open(FolderAccess.ReadOnly);
			Assert.Equal(1, folder.Count);
			folder.Close();
			folder.Delete();
		}
	}
}
