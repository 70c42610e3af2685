/*
 * Shows initialization progress by subscribing to the entry point's StatusChanged event and
 * turning each reported status into a localized MessageText. The subscription is made in the
 * constructor and removed in Dispose. Statuses raised before construction, or after Dispose, never
 * reach this view model.
 */
using Ixnoria.Common.GUI.Controls.ViewModels;
using Ixnoria.Launcher.Core;
using Ixnoria.Localization;

namespace Ixnoria.Launcher.GUI.ViewModels
{
	internal class InitializationViewModel : ProgressViewModel
	{
		/// <summary>
		/// The entry point is kept so that Dispose can unsubscribe from the same instance it
		/// subscribed to.
		/// </summary>
		private EntryPoint _entryPoint;

		/// <summary>
		/// Nothing in this class reads or sets this property; it is left for callers to assign.
		/// </summary>
		public ApplicationLoadingViewModel ApplicationLoadingViewModel { get; set; }

		public InitializationViewModel(EntryPoint entryPoint)
		{
			
			_entryPoint = entryPoint;
            _entryPoint.StatusChanged += EntryPoint_StatusChanged;

		}

        private void EntryPoint_StatusChanged(InitializationStatusEnum status)
        {
            // A status with no matching case leaves MessageText unchanged, so the previous step's
            // text stays on screen.
            switch (status)
            {
                case InitializationStatusEnum.CheckingProtocol:
                    MessageText = Localization.Lang.CheckingProtocol___;
                    break;
                case InitializationStatusEnum.CheckingForUpdate:
                    MessageText = Localization.Lang.CheckingForUpdate;
                    break;
                case InitializationStatusEnum.CheckingIxnoriaDatabase:
                    MessageText = Localization.Lang.CheckingIxnoriaDatabase;
                    break;
                case InitializationStatusEnum.VerifingLicense:
                    MessageText = Localization.Lang.VerifingLicense___;
                    break;
                // The end of initialization shows a loading message because the application is
                // still being loaded at that point.
                case InitializationStatusEnum.InitializationEnded:
                    MessageText = Localization.Lang.LoadingApplication;
                    break;
                // On a first run the text tells the user the launcher will shut down and must be
                // started again. The shutdown itself is not done here.
                case InitializationStatusEnum.FirstRun:
                    MessageText = Localization.Lang.FirstAppRun__LauncherWillShutDown__PleaseRunApplicationAgain_;
                    break;
                case InitializationStatusEnum.ThirdPartyDatabaseCheck:
                    MessageText = Localization.Lang.CheckingThirdPartyDatabase___;
                    break;
                case InitializationStatusEnum.ThirdPartyDatabaseDataCheck:
                    MessageText = Localization.Lang.ReadingDatabaseData___;
                    break;
                case InitializationStatusEnum.InitializingConfiguration:
                    MessageText = Localization.Lang.InitializingClientConfiguration___;
                    break;
                case InitializationStatusEnum.VerifingConfiguration:
                    MessageText = Localization.Lang.VerifingClientConfiguration___;
                    break;
                case InitializationStatusEnum.AuthenticatedCheck:
                    MessageText = Localization.Lang.AuthenticatedCheck;
                    break;
                case InitializationStatusEnum.ClientMailCheck:
                    MessageText = Localization.Lang.ClientMailCheck___;
                    break;
                case InitializationStatusEnum.CustomConfiguration:
                        MessageText = Localization.Lang.LoadingCustomInitialization;
                    break;
                case InitializationStatusEnum.WelcomeCheck:
                    MessageText = Localization.Lang.WelcomeCheck___;
                    break;
				case InitializationStatusEnum.DbSchemaGuardRun:
					MessageText = Localization.Lang.DbSchemaGuardRun;
					break;
			}
        }

		public override void Dispose()
		{
			// Without this, the entry point's event would keep a reference to this instance and
			// keep updating it.
			_entryPoint.StatusChanged -= EntryPoint_StatusChanged;
		}
	}
}
