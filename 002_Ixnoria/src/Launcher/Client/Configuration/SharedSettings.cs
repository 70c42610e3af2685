/*
 * Groups configuration sections: several database connections, a third-party application, mail,
 * Ognivo, EPU, qualified signature, common settings, OldIxnoria and PUE credentials.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Utils.Encryption;

namespace Ixnoria.Launcher.Client.Configuration
{
    public class SharedSettings
    {
        public DatabaseConfiguration ThirdPartyDatabaseConfiguration { get; set; }
        public DatabaseConfiguration ThirdPartyDatabaseSkanyConfiguration { get; set; }
        public DatabaseConfiguration ThirdPartyDatabaseSzablonyConfiguration { get; set; }
        public ThirdPartyApplicationConfiguration ThirdPartyApplication { get; set; }
        public MailConfiguration ClientMail { get; set; }
        public OgnivoConfiguration Ognivo { get; set; }
        public EPUConfiguration EPU { get; set; }
        public QualifiedSignatureConfiguration QualifiedSignature { get; set; }
        public CommonConfiguration CommonConfiguration { get; set; }
        public DatabaseConfiguration OldIxnoria { get; set; }
        public CredentialsConfiguration PUECredentials { get; set; }

        /// <summary>
        /// All eleven properties get a new default instance, so a freshly built SharedSettings has
        /// no null section, and code can read or set members of any section without a null check.
        /// The public parameterless constructor also meets the new() constraint of
        /// Configuration&lt;T&gt;.
        /// </summary>
        public SharedSettings()
        {
            ClientMail = new MailConfiguration();
            EPU = new EPUConfiguration();
            Ognivo = new OgnivoConfiguration();
            ThirdPartyApplication = new ThirdPartyApplicationConfiguration();
            ThirdPartyDatabaseConfiguration = new DatabaseConfiguration();
            ThirdPartyDatabaseSkanyConfiguration = new DatabaseConfiguration();
            ThirdPartyDatabaseSzablonyConfiguration = new DatabaseConfiguration();
            CommonConfiguration = new CommonConfiguration();
            OldIxnoria = new DatabaseConfiguration();
            QualifiedSignature = new QualifiedSignatureConfiguration();
            PUECredentials = new CredentialsConfiguration();
        }
    }
}
