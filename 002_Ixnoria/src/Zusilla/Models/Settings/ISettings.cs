/*
 * Describes mutable application settings: five boolean switches, a nullable decimal
 * OplataZaPrzelew, four separate DatabaseConfiguration entries and a CredentialsConfiguration held
 * in ZusCredentials, each readable and writable.
 */
using Ixnoria.Common.Configuration;
using System.Security;

namespace Ixnoria.Zusilla.Models.Settings
{
    public interface ISettings
    {
        bool UsunArchiwum { get; set; }
        bool ZapisujOdpowiedz { get; set; }
        bool ZapisujOdpowiedzWWlasciwejSprawie { get; set; }
        bool ZapisujPismaInne { get; set; }
        bool ZapisujRachunek { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinct from zero.
        /// </summary>
        decimal? OplataZaPrzelew { get; set; }
        DatabaseConfiguration IxnoriaDatabaseConfiguration { get; set; }
        DatabaseConfiguration DatabaseConfiguration { get; set; }
        DatabaseConfiguration SkanyDatabaseConfiguration { get; set; }
        DatabaseConfiguration SzablonyDatabaseConfiguration { get; set; }
        CredentialsConfiguration ZusCredentials { get; set; }
    }
}
