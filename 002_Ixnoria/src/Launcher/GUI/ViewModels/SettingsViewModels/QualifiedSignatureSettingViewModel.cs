/*
 * Settings page for choosing a signing certificate and its PIN. The constructor reads the stored
 * configuration, looks up the stored thumbprint among signing certificates and restores the PIN.
 * It then builds the refresh command and loads the list of available certificates, picking one
 * automatically when there is exactly one. Finally it clears ConfigurationChanged. Save and test
 * availability depend on the PIN box and on a certificate with a subject, and GetConfiguration
 * stores the subject, the PIN and the thumbprint.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public class QualifiedSignatureSettingViewModel : SettingViewModelBase, ILoggable
    {
        private X509Certificate2? _signCertPath;

        public PasswordTextBoxViewModel PINViewModel { get; private set; }

        /// <summary>
        /// Every assignment marks the page changed and notifies, even when the same certificate is
        /// set again or the assignment comes from the automatic pick in RefreshCertificatesAction.
        /// </summary>
        public X509Certificate2? SignCert
        {
            get => _signCertPath;
            set
            {
                _signCertPath = value;
                ConfigurationChanged = true;
                OnPropertyChanged(nameof(SignCert));
            }
        }
        public List<X509Certificate2> AvaiableCertificates { get; private set; }

        internal override bool CanExecuteSaveCommand()
        {
            if (IsExecuting || !ConfigurationChanged)
                return false;

            // Save only rejects a null or empty subject, while Test also rejects a subject that is
            // only whitespace.
            return !PINViewModel.IsError && !string.IsNullOrEmpty(SignCert?.Subject); ;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
                return false;

            return PINViewModel.IsValid && !string.IsNullOrWhiteSpace(SignCert?.Subject); ;
        }

        public Command RefreshCertificatesCommand { get; set; }

        public string Title { get; set; } = "Czy podpis się nada?";
        public string Description { get; set; } = "Dzięki tej opcji, będziesz mieć możliwość podpisania swojej audycji";

        public string Header { get; set; } = "Wybierz certyfikat";
        public string CertificateText { get; set; } = "Posiadam certyfikat na dysku lokalnym lub w chmurze, chce go użyć do logowania.";
        public string PinText { get; set; } = "PIN certyfikatu:";

        private void RefreshCertificatesAction()
        {
            // When the lookup returns null or an empty list, the previous list is kept unchanged.
            List<X509Certificate2> certs = CertificateManagerNamespace.CertificateManager.GetCertificatesBy(sign: true, exe: true);

            if (certs != null && certs.Count > 0)
            {
                this.Log("Zaktualizowane certyfikaty");
                certs.ForEach(x => this.Log($"{x.Subject} - friendlyname:{x.FriendlyName} from:{x.GetEffectiveDateString()} to:{x.GetExpirationDateString()}"));

                AvaiableCertificates = certs!;
            }
            // A single entry is selected automatically; with two or more, the current selection is
            // left as it is. The count is read even when the lookup failed, so the list must
            // already exist.
            if (AvaiableCertificates.Count == 1)
            {
                SignCert = AvaiableCertificates.FirstOrDefault();
            }
        }

        public QualifiedSignatureSettingViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, SharedSettingEnum.QualifiedSignature)
        {
            // A null result skips the restore, which leaves SignCert null and the PIN empty.
            QualifiedSignatureConfiguration? qsc = (QualifiedSignatureConfiguration?)_sharedSettingsHandler.GetSharedSettingValue(_sharedSetting);

            _sharedSettingsHandler = sharedSettingsHandler;

            PINViewModel = new PasswordTextBoxViewModel(false, false, false, 0);
            PINViewModel.PropertyChanged += PINViewModel_PropertyChanged;

            if (qsc != null)
                InitEpuSetting(qsc);

            #region Commands

            // Always executable; each run repeats the lookup and may change the selection.
            RefreshCertificatesCommand = new Command(x => RefreshCertificatesAction(), () => true);

            #endregion

            // Must be set before the refresh below, which reads Count even when no certificates
            // are found.
            AvaiableCertificates = new List<X509Certificate2>();

            // Runs after InitEpuSetting, so when exactly one certificate is available it replaces
            // the restored selection.
            RefreshCertificatesAction();

            // Cleared after the restore and the automatic pick, so neither one enables Save.
            ConfigurationChanged = false;
        }

        private void InitEpuSetting(QualifiedSignatureConfiguration qsc)
        {
            try
            {
                // FirstOrDefault gives null when no certificate matches the stored thumbprint; if
                // the lookup throws, the error is logged and the selection cleared.
                SignCert = CertificateManagerNamespace.CertificateManager.GetCertificatesBy(thumbprint: qsc.CertificateSetting?.CertificateThumbprint, sign: true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                SignCert = null;
            }

            // The PIN is restored even when the certificate lookup failed.
            PINViewModel.InitialPassword = qsc.CertificateSetting?.CertificatePIN;
        }

        /// <summary>
        /// Subject and thumbprint are null when no certificate is selected.
        /// </summary>
        internal override IConfiguration GetConfiguration() => new QualifiedSignatureConfiguration(new CertificateSetting(SignCert?.Subject, PINViewModel.Text, SignCert?.Thumbprint));

        private void PINViewModel_PropertyChanged(object? s, PropertyChangedEventArgs e) => ConfigurationChanged = true;
    }
}
