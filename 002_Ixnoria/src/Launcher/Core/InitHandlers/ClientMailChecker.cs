/*
 * Chain step that validates the shared client mail setting before initialization goes on. Handle
 * reads the setting and starts the fail handler when the setting is absent, lacks SMTP or IMAP
 * settings, or names servers other than the expected pair. Otherwise it clears a non-empty IMAP
 * sent folder, then starts the success handler. The cleared value is written back through the
 * shared settings handler and verified again there. A finished event from the register-and-mail
 * mediator, subscribed in the constructor, also starts the success handler, so the next step can
 * be reached from that path too.
 */
using System;

using Ixnoria.Common.Configuration;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class ClientMailChecker : InitHandlerBase, ILoggable
	{
		private readonly ISharedSettingsHandler _sharedSettingsHandler;
		private readonly RegisterAndMailMediator _registerMediator;

		public ClientMailChecker(ISharedSettingsHandler sharedSettingsHandler, RegisterAndMailMediator registerMediator)
				: base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.ClientMailCheck)
		{
			_sharedSettingsHandler = sharedSettingsHandler;
			_registerMediator = registerMediator;

			// Each time the mediator raises this event, the success handler is started again,
			// separately from any call to Handle.
			_registerMediator.CreateMailFinished += RegisterMediator_ClientMailFinished;
		}

		private void RegisterMediator_ClientMailFinished()
		{
			OnSuccessHandler?.HandleWithAction();
		}

		public override void Handle(object data)
		{
			var mailConf = _sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ClientMail) as MailConfiguration;

			if (mailConf != null)
			{
				if (mailConf.SMTPSettings == null || mailConf.ImapSettings == null)
				{
					this.LogWarning("Check interrupted. Missing valid Client configuration. " +
							(mailConf.SMTPSettings == null ? "SMTP" : "") + " " +
							(mailConf.ImapSettings == null ? "IMAP" : ""),
							nameof(Handle));

					OnFailHandler?.HandleWithAction();

					return;
				}
				else if (mailConf.SMTPSettings.Server?.ToLower() != "smtp.mail.example"
						|| mailConf.ImapSettings.Server?.ToLower() != "imap.mail.example")
				{
					this.LogWarning("Wrong mail settings: " + mailConf.SMTPSettings.Server?.ToLower() +
							" " + mailConf.ImapSettings.Server?.ToLower(),
							nameof(Handle));

					OnFailHandler?.HandleWithAction();

					return;
				}

				if (!string.IsNullOrEmpty(mailConf.ImapSettings.SentFolder))
				{
					FixMailConfiguration(mailConf);
				}

				OnSuccessHandler?.HandleWithAction();
			}
			else
			{
				this.LogWarning("Mail configuration wasn't present. Cancel the whole checking process.",
					nameof(Handle));

				OnFailHandler?.HandleWithAction();
			}
		}

		private void FixMailConfiguration(MailConfiguration mailConf)
		{
			try
			{
				// Ixnoria mailbox doesn't have Sent folder, forcing to have it empty to prevent further problems
				mailConf.ImapSettings.SentFolder = "";
				// The assignment result becomes the success flag of the verification result, so a
				// failed assignment is still verified but reported as unsuccessful.
				var result = _sharedSettingsHandler.AssignSetting(SharedSettingEnum.ClientMail, mailConf, null);
				_sharedSettingsHandler.VerifySetting(SharedSettingEnum.ClientMail, mailConf,
					new ConfigurationVerifyOptions(false, true, true, true),
					new ConfigurationResult(mailConf, result == AssignResultEnum.Success));
			}
			catch (Exception ex)
			{
				this.LogError(ex, nameof(FixMailConfiguration));
			}
		}
	}
}
