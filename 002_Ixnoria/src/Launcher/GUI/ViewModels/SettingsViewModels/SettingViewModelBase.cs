/*
 * Shared base for settings screens that owns the save and test commands, runs them asynchronously
 * against the shared settings handler and reports the outcome through ErrorMessage and IsTestOK.
 * Derived classes supply the edited configuration and the enable rules for both commands. Save and
 * test feed each other: each save passes the latest test result to AssignSetting, and each test
 * passes the latest assign result to VerifySetting. IsExecuting stays set for the duration of
 * either operation.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Core.Configuration;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public abstract partial class SettingViewModelBase : InitViewModelBase, ILoggable
    {
        protected ISharedSettingsHandler _sharedSettingsHandler;
        protected SharedSettingEnum _sharedSetting;
        /// <summary>
        /// Result of the latest test, handed to AssignSetting; null until a test gets as far as
        /// storing it.
        /// </summary>
        private ConfigurationResult _lastTestResult;
        /// <summary>
        /// Result of the latest save, handed to VerifySetting; null until an assignment has
        /// returned.
        /// </summary>
        private ConfigurationResult _lastAssignResult;

        /// <summary>Ustawienie zbudowane z wartości wpisanych na ekranie</summary>
        internal abstract IConfiguration GetConfiguration();

        internal abstract bool CanExecuteSaveCommand();

        internal abstract bool CanExecuteTestCommand();

        /// <summary>Akcja wywoływana w momencie kliknięcia zapisywania ustawień</summary>
        internal event Action OnSettingSaveClicked;

        /// <summary>Akcja wywoływana w momencie kliknięcia testowania ustawień</summary>
        internal event Action OnSettingTestClicked;

        /// <summary>Polecenie do operacji zapisu ustawień</summary>
        public ICommand SaveSettingsCommand { get; private set; }

        /// <summary>Polecenie do operacji testowania ustawień</summary>
        public ICommand TestSettingsCommand { get; private set; }

        /// <summary>Określa czy ustawienia zostały zmienone, przez co możliwy jest zapis ustawień oraz zwolnienie aklawiatury</summary>
        public bool ConfigurationChanged { get; protected set; }

        internal SettingViewModelBase(ISharedSettingsHandler sharedSettingsHandler, SharedSettingEnum sharedSetting)
        {
            _sharedSettingsHandler = sharedSettingsHandler;
            _sharedSetting = sharedSetting;

            // The can-execute checks resolve to the derived class's overrides through virtual
            // dispatch.
            SaveSettingsCommand = new CommandAsync(SaveSettingAction, CanExecuteSaveCommand);
            TestSettingsCommand = new CommandAsync(TestSettingAction, CanExecuteTestCommand);
        }

        internal void SetAssignErrorMessage(AssignResultEnum assignResult)
        {
            // Success and any unlisted value give an empty string, which clears a message left by
            // an earlier failure.
            ErrorMessage = assignResult switch
            {
                AssignResultEnum.NotInitialized => "App setting assign error. Change not saved",
                AssignResultEnum.FailedToAssign => "Unknown error. Change not saved",
                AssignResultEnum.FailedToDatabaseSave => "Failed to save setting. Change not saved",
                AssignResultEnum.Success => "",
                _ => ""
            };
        }

        /// <summary>Obsługuje zapisywanie konfiguracji powiązanej do ViewModelu</summary>
        internal virtual async Task SaveSettingAction()
        {
            // Dzięki tej właściwości ustawienia są zablokowane i nie można do nich przejść np. TAB-em
            IsExecuting = true;

            try
            {
                var config = GetConfiguration();

                // AssignSetting runs on a thread-pool thread via Task.Run, while VerifySetting
                // below is awaited directly.
                var assignResult = await Task.Run(() => _sharedSettingsHandler.AssignSetting(_sharedSetting, config, _lastTestResult));

                // Records whether this configuration was accepted, so a later test can pass it to
                // VerifySetting.
                _lastAssignResult = new ConfigurationResult(config, assignResult == AssignResultEnum.Success);

                SetAssignErrorMessage(assignResult);
            }
            catch (Exception ex)
            {
                this.LogError(ex, "Error while assign setting in memory");

                ErrorMessage = "Setting assign error. Change not saved";
            }

            finally
            {
                // To wyłączy blokadę kontrolek i powrotu do kolejnych ustawień
                IsExecuting = false;
                // Cleared even after a failed or thrown save, so in the mail screen saving stays
                // disabled until another edit or a clean test pass.
                ConfigurationChanged = false;
            }
        }

        /// <summary>Obsługuje testowanie konfiguracji powiązanej do ViewModelu</summary>
        internal virtual async Task TestSettingAction()
        {
            // Dzięki tej właściwości przyciski zapisz i wyjdź są zablokowane
            IsExecuting = true;

            try
            {
                var config = GetConfiguration();

                var verifyOptions = new ConfigurationVerifyOptions(
                    false,
                    true,
                    true,
                    true);

                var verifyResult =
                    await
                        _sharedSettingsHandler.VerifySetting(_sharedSetting, config, verifyOptions,
                            _lastAssignResult);

                // A null verify result counts as a failed test.
                _lastTestResult = new ConfigurationResult(config, verifyResult?.Result ?? false);

                // Taken when the test failed or returned no result, and also when it passed but
                // carries Information text; IsTestOK then mirrors Result and the text is shown as
                // ErrorMessage.
                if (verifyResult is not { Result: true } || !string.IsNullOrEmpty(verifyResult.Information))
                {
                    IsTestOK = verifyResult.Result;
                    ErrorMessage = verifyResult.Information;
                }
                else
                {
                    // Only a clean pass sets ConfigurationChanged, which lets the mail screen save
                    // values that were tested but not edited.
                    IsTestOK = true;
                    ConfigurationChanged = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception IsTestOK keeps its previous value, and so does _lastTestResult
                // if the throw came before it was set.
                this.LogError(ex, "Error while verify setting");

                ErrorMessage = "Unable to verify connection";
            }

            finally
            {
                // To wyłączy blokadę kontrolek i powrotu do kolejnych ustawień
                IsExecuting = false;
            }
        }
    }
}
