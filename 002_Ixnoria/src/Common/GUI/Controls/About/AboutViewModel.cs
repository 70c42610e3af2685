/*
 * Builds the data shown in an About view: the version read from the entry assembly's file, an
 * authors list, a libraries list, a relative logo URI and a two-part app name. Each command either
 * raises an event that the owning view has to handle (close, requirements, privileges, all
 * settings) or opens a fixed web page through UriProcessStarter. A generic link command opens only
 * web-looking links. Setting SendData passes the new value to OnSendDataChanged subscribers
 * through the base class's InvokeSafely.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Input;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Common.GUI.Controls.About
{
    public class AboutViewModel : ViewModelBase
    {
        /// <summary>
        /// Backing field for SendData. The setter stores and broadcasts the new value without
        /// comparing it to the old one.
        /// </summary>
        private bool _sendData;

        #region Props

        public Uri LogoURI { get; set; }

        public string AppNameFirstPart { get; set; }
        public string AppNameSecondPart { get; set; }
        /// <summary>
        /// Set once in the constructor from GetVersion, so it is an empty string when the version
        /// lookup failed.
        /// </summary>
        public string AppVersionNumber { get; private set; }

        /// <summary>
        /// Auto-properties, so replacing these lists through SetAuthors or SetLibraries raises no
        /// change notification from this class itself.
        /// </summary>
        public List<string> AuthorsList { get; set; }
        public List<LibraryReferencePOCO> LibrariesList { get; set; }

        #endregion

        #region Commands

        public ICommand ButtonCloseCommand { get; private set; }
        public ICommand ButtonGoToLinkCommand { get; private set; }

        public ICommand GoToIxnoriaCommand { get; private set; }
        public ICommand GoToIxnoriaLicenseCommand { get; private set; }
        public ICommand GoToIxnoriaDocsCommand { get; private set; }

        public ICommand GoToRequirementsCommand { get; private set; }
        public ICommand DatabasePrivilegesCommand { get; private set; }
        public ICommand AllSettingsCommand { get; private set; }
        public ICommand OnWarningClickCommand { get; private set; }

        #endregion

        #region Events

        /// <summary>
        /// Raised on every assignment to SendData, including when the value is unchanged.
        /// </summary>
        public event Action<bool> OnSendDataChanged;

        /// <summary>
        /// This view model only raises these events; what closing or showing the other pages means
        /// is left to the subscriber.
        /// </summary>
        public event Action OnButtonClose;
        public event Action OnButtonRequirements;
        public event Action OnButtonPrivileges;
        public event Action OnButtonAllSettings;

        public bool SendData
        {
            get => _sendData;
            set
            {
                _sendData = value;
                InvokeSafely(() => { OnSendDataChanged?.Invoke(value); });
            }
        }

        #endregion

        /// <summary>
        /// Reads FileVersion from the entry assembly's file on disk. Any exception is logged as a
        /// warning, and the method then returns an empty string. If that file has no version
        /// resource, FileVersion is null and null is returned.
        /// </summary>
        private string GetVersion()
        {
            try
            {
                var assemlbly = System.Reflection.Assembly.GetEntryAssembly();
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assemlbly.Location);
                string version = fvi.FileVersion;

                return version;
            }
            catch (Exception ex)
            {
                this.LogWarning("Error  loading version of program", ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// Every command here is created with a can-execute check that always returns true, so
        /// bound buttons are never disabled by this view model.
        /// </summary>
        public AboutViewModel()
        {
            ButtonCloseCommand = new Command(ButtonCloseAction, () => true);
            // The command parameter is turned into a string with ToString before the prefix check
            // in ButtonGoToLinkAction.
            ButtonGoToLinkCommand = new Command(s => ButtonGoToLinkAction(s.ToString()), () => true);

            GoToIxnoriaCommand = new Command(GoToIxnoriaAction, () => true);
            GoToIxnoriaLicenseCommand = new Command(GoToIxnoriaLicenseAction, () => true);
            GoToIxnoriaDocsCommand = new Command(GoToIxnoriaDocsAction, () => true);

            GoToRequirementsCommand = new Command(GoToRequirementsAction, () => true);
            DatabasePrivilegesCommand = new Command(DatabasePrivilegesCommandAction, () => true);
            AllSettingsCommand = new Command(AllSettingsCommandAction, () => true);

            // The version is computed once, at construction, and is never refreshed afterwards.
            AppVersionNumber = GetVersion();
            AuthorsList = new List<string>();
            LibrariesList = new List<LibraryReferencePOCO>();

            AuthorsList = new List<string>()
            {
                "Jan KOWALSKI",
                "Anna NOWAK",
                "Piotr ZIELINSKI",
                "Marta LEWANDOWSKA",
                "Tomasz WOJCIK",
                "Ewa KAMINSKA",
                "Marek DABROWSKI",
                "Julia KOZLOWSKA",
                "Sample Partner SA",
                "John SAMPLE",
                "Karol JANKOWSKI",
                "Adam MAZUR",
                "Pawel KRAWCZYK",
                "Olga PIOTROWSKA",
                "Robert GRABOWSKI",
                "Zofia PAWLOWSKA",
            };

            LibrariesList = new List<LibraryReferencePOCO>()
            {
                new LibraryReferencePOCO("Hardcodet.NotifyIcon.Wpf", "2.0.1", "Hardcodet"),
                new LibraryReferencePOCO("Microsoft.Xaml.Behaviors.Wpf", "1.1.135", "Microsoft"),
                
                new LibraryReferencePOCO("AutoMapper.Extensions.Microsoft.DependencyInjection", "12.0.1", "Jimmy Bogard"),
                
                new LibraryReferencePOCO("System.ServiceModel.Primitives", "4.6.0", "Microsoft"),
                new LibraryReferencePOCO("Oprtional", "2.0.0", "Rudi Benkovic"),
                new LibraryReferencePOCO("Microsoft.Extensions.Hosting", "2.0.1", "Microsoft"),
                
                new LibraryReferencePOCO("MailKit", "4.3.0", "Jeffrey Stedfast"),
                new LibraryReferencePOCO("MimeKit", "4.1.0", "Jeffrey Stedfast"),
                new LibraryReferencePOCO("MimeTypes", "2.5.2", "Scott Hammond")
            };

            // Relative URI, so it is resolved by whatever view consumes LogoURI.
            LogoURI = new Uri("/Api/Resources/Images/Logo/Logo_Small_White.png", UriKind.Relative);
            AppNameFirstPart = "Elbevan";
            AppNameSecondPart = "Ixnoria";
        }

        /// <summary>
        /// These three actions ignore their parameter and only raise the matching event; nothing
        /// happens if no one is subscribed.
        /// </summary>
        private void GoToRequirementsAction(object o)
        {
            OnButtonRequirements?.Invoke();
        }

        private void DatabasePrivilegesCommandAction(object o)
        {
            OnButtonPrivileges?.Invoke();
        }

        private void AllSettingsCommandAction(object o)
        {
            OnButtonAllSettings?.Invoke();
        }

        /// <summary>
        /// These open fixed pages. There is no try/catch around StartProcess here, unlike in
        /// ButtonGoToLinkAction, so any exception reaches the command's caller.
        /// </summary>
        private void GoToIxnoriaLicenseAction(object o)
        {
            UriProcessStarter.StartProcess(@"https://code.example/projects/ixnoria/blob/main/LICENSE");
        }

        private void GoToIxnoriaDocsAction(object o)
        {
            UriProcessStarter.StartProcess(@"https://code.example/projects/ixnoria-ccm/blob/main/Docs/vdi_ixnoria_documentation.pdf");
        }

        private void GoToIxnoriaAction(object o)
        {
            UriProcessStarter.StartProcess(@"https://code.example/projects/ixnoria");
        }

        private void ButtonCloseAction(object obj)
        {
            OnButtonClose?.Invoke();
        }

        private void ButtonGoToLinkAction(string link)
        {
            if (!link.StartsWith("http://") && !link.StartsWith("https://") && !link.StartsWith("www."))
                return;

            // Failures while opening an accepted link are swallowed, so a bad link leaves the view
            // as it was.
            try
            {
                UriProcessStarter.StartProcess(link);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null argument becomes an empty list, so bound views always get a list. The call
        /// replaces the constructor's defaults.
        /// </summary>
        public void SetAuthors(List<string> authors)
        {
            AuthorsList = authors ?? new List<string>();
        }

        public void SetLibraries(List<LibraryReferencePOCO> libraries)
        {
            LibrariesList = libraries ?? new List<LibraryReferencePOCO>();
        }
    }
}
