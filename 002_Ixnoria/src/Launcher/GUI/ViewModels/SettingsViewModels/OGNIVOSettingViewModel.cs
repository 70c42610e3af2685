/*
 * Edits the Ognivo shared setting: two GUID text fields, a PIN field and a signing certificate
 * picked from those CertificateManager returns. The constructor reads the effective
 * OgnivoConfiguration from the shared settings handler and hooks each field's TextChanged to
 * ConfigurationChanged. It then fills the fields, loads the certificate list and finally clears
 * ConfigurationChanged, so loading never counts as an edit. Save and test gate on field state and
 * a selected certificate. GetConfiguration rebuilds a configuration from the current field values.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.SharedSetting;
using CertificateManagerNamespace;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public class OGNIVOSettingViewModel : SettingViewModelBase, ILoggable
    {
        /// <summary>
        /// Backing field for SignCert; it holds the certificate object itself, not a path.
        /// </summary>
        private X509Certificate2 _signCertPath;

        public GuidTextBoxViewModel KodUczestnikaViewModel { get; private set; }
        public GuidTextBoxViewModel KodUzytkownikaViewModel { get; private set; }
        public PasswordTextBoxViewModel PINViewModel { get; private set; }

        /// <summary>
        /// Every assignment, including a null or unchanged one, marks the configuration as changed.
        /// </summary>
        public X509Certificate2 SignCert
        {
            get { return _signCertPath; }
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
            // Save needs an actual edit; a freshly loaded view model cannot be saved.
            if (IsExecuting || ConfigurationChanged == false)
            {
                return false;
            }

            // Save checks IsError on each field, while test checks IsValid. A certificate whose
            // Subject is null or empty blocks both.
            if (KodUczestnikaViewModel.IsError == false &&
                KodUzytkownikaViewModel.IsError == false &&
                PINViewModel.IsError == false &&
                string.IsNullOrEmpty(SignCert?.Subject) == false)
            {
                return true;
            }

            return false;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
            {
                return false;
            }

            if (KodUczestnikaViewModel.IsValid &&
                KodUzytkownikaViewModel.IsValid &&
                PINViewModel.IsValid &&
                string.IsNullOrEmpty(SignCert?.Subject) == false)
            {
                return true;
            }

            return false;
        }

        public Command RefreshCertificatesCommand { get; set; }

        private void RefreshCertificatesAction()
        {
            // Expired certificates are included, so an expired certificate can be listed and
            // selected.
            var certs = CertificateManager.GetCertificatesBy(include_expired: true);
            if (certs != null && certs.Count > 0)
            {
                this.Log($"Następujące certyfikaty są dostępne: ");
                certs.ForEach(x =>
                {
                    this.Log
                    ($"{x.Subject}" +
                    $" friendly name: {x.FriendlyName}" +
                    $" effective date: {x.GetEffectiveDateString()}" +
                    $" expiration date: {x.GetExpirationDateString()}");
                });

                // When the lookup returns null or an empty list, the previous list is kept rather
                // than cleared.
                AvaiableCertificates = certs;
            }

            // With exactly one certificate it is auto-selected, even over a certificate restored
            // from the saved thumbprint, and ConfigurationChanged becomes true.
            if (AvaiableCertificates.Count == 1)
            {
                SignCert = AvaiableCertificates.FirstOrDefault();
            }
        }

        public OGNIVOSettingViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, global::Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.Ognivo)
        {
            // A null result means nothing is stored yet, and the fields stay empty.
            var ognivoEffectiveValue = (OgnivoConfiguration)_sharedSettingsHandler.GetSharedSettingValue(_sharedSetting);
            _sharedSettingsHandler = sharedSettingsHandler;

            PINViewModel = new PasswordTextBoxViewModel();
            KodUczestnikaViewModel = new GuidTextBoxViewModel();
            KodUzytkownikaViewModel = new GuidTextBoxViewModel();
            PINViewModel.TextChanged += () => ConfigurationChanged = true;
            KodUczestnikaViewModel.TextChanged += () => ConfigurationChanged = true;
            KodUzytkownikaViewModel.TextChanged += () => ConfigurationChanged = true;

            if (ognivoEffectiveValue != null)
            {
                InitOgnivoSetting(ognivoEffectiveValue);
            }

            RefreshCertificatesCommand = new Command(
                   o => RefreshCertificatesAction(),
                   () => true);

            // The list must exist before the refresh, because the single-certificate check reads
            // its Count even when no certificates are found.
            AvaiableCertificates = new List<X509Certificate2>();
            RefreshCertificatesAction();

            // Must come last: the SignCert setter and the TextChanged handlers can set the flag
            // during initialization.
            ConfigurationChanged = false;
        }

        private void InitOgnivoSetting(OgnivoConfiguration oc)
        {
            KodUczestnikaViewModel.Text = oc.KodUczestnika;
            KodUzytkownikaViewModel.Text = oc.KodUzytkownika;

            try
            {
                // The certificate is matched by saved thumbprint. No match gives null through
                // FirstOrDefault, and a failing lookup is logged and also leaves no certificate.
                SignCert = CertificateManager.GetCertificatesBy(thumbprint: oc.CertificateSetting?.CertificateThumbprint, include_expired: true).FirstOrDefault();
            }
            catch (Exception e)
            {
                this.LogError(e);
                SignCert = null;
            }

            // The PIN is restored through InitialPassword, not by setting Text.
            PINViewModel.InitialPassword = oc.CertificateSetting?.CertificatePIN;
        }

        internal override IConfiguration GetConfiguration()
        {
            // With no certificate selected, the subject and thumbprint passed on are null.
            return new OgnivoConfiguration(KodUczestnikaViewModel.Text,
                                     KodUzytkownikaViewModel.Text,
                                     new CertificateSetting(SignCert?.Subject, PINViewModel.Text, SignCert?.Thumbprint));
        }
    }
}
