/*
 * Maps a KSQLKancelaria record into a Komornik. The address creator builds the address and the
 * bank-account creator builds the accounts. The signature text is built locally from the name and
 * court fields. A null input yields null instead of an object.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLKomornikCreator(IKSQLAdresyCreator adresyCreator,
                                   IKSQLRachunkiBankoweCreator rachunkiCreator) : IKSQLKomornikCreator
{
    private readonly IKSQLAdresyCreator _adresyCreator = adresyCreator;
    private readonly IKSQLRachunkiBankoweCreator _rachunkiCreator = rachunkiCreator;

    /// <summary>
    /// The address is built with the flag set to true. The accounts are built with includeEzajecia
    /// false, so no e-zajecia lists are attached to the bailiff's accounts.
    /// </summary>
    public Komornik CreateKomornik(KSQLKancelaria? input, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        => input == null ? null! : new Komornik
        {
            Adres = _adresyCreator.CreateAdres(input.Adres, true),
            Email = input.Email,
            GodzinyOtwarciaKancelarii = input.GodzinyKancelaria,
            Imie = input.Imie,
            Nazwa1 = input.Nazwa,
            NazwaSadu = input.NazwaSadu,
            Nazwisko = input.Nazwisko,
            Podpis = GetPodpis(input),
            RachunkiBankowe = _rachunkiCreator.CreateRachunkiBankowe(input.RachunkiBankowe, allBanki, false, isLocalDbActive),
            StronaWWW = input.StronaWWW
        };

    private string GetPodpis(KSQLKancelaria kancelaria)
    {
        // C# turns a null operand into empty text, so with Imie "A", Nazwisko "B" and NazwaSadu
        // "C" the result is "A B- C", while a null Imie gives " B- C".
        string result = kancelaria.Imie + " " + kancelaria.Nazwisko + "- " + kancelaria.NazwaSadu;
        result = ClearSpacje(result);
        return result;
    }

    /// <summary>
    /// A null string is swapped for empty text before the extension call, so the cleanup never runs
    /// on null.
    /// </summary>
    private string ClearSpacje(string s) => (s ?? string.Empty).ClearMultipleSpacebars();
}
