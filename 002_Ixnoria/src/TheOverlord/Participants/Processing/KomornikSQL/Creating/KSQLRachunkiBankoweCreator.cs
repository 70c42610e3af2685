/*
 * Builds RachunekBankowy objects from KSQL account records. Each account's bank is found in a
 * supplied bank list by matching IdBanku against Ident. The base class's BeginCreating starts each
 * object from the digits of the account number, the local-database flag and the bank identifier
 * digits. This class then copies the account fields and fills in the bank address, type, sort code
 * and name. When requested, it also adds the e-zajecia built from the finished account object. Log
 * lines record the bank identifier and whether the lookup succeeded.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.Common;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLRachunkiBankoweCreator(IKSQLAdresyCreator adresyProcessor,
                                          IKSQLEzajecieCreator eZajecieCreator,
                                          INumerRachunkuValidator validator) : RachunkiBankoweCreatorBase(validator), IKSQLRachunkiBankoweCreator, ILoggable
{
    private readonly IKSQLAdresyCreator _adresyProcessor = adresyProcessor;
    private readonly IKSQLEzajecieCreator _eZajecieCreator = eZajecieCreator;

    public List<RachunekBankowy> CreateRachunkiBankowe(IEnumerable<KSQLKonto> konta, IEnumerable<KSQLBank> allBanki, bool includeEzajecia, bool isLocalDbActive)
    {
        // The bank list is materialised once, so the per-account lookups do not enumerate the
        // source again for every account. A null bank list becomes empty, and a null konta yields
        // an empty list.
        allBanki = (allBanki?.ToArray()) ?? [];

        return (konta ?? []).Select(konto => CreateRachunekBankowy(konto, allBanki, includeEzajecia, isLocalDbActive)).ToList();
    }

    public RachunekBankowy CreateRachunekBankowy(KSQLKonto konto, IEnumerable<KSQLBank> allBanki, bool includeEzajecia, bool isLocalDbActive)
    {
        // This is repeated so that callers using this single-account method directly also get null
        // tolerance and one enumeration. konto itself must not be null.
        allBanki = (allBanki?.ToArray()) ?? [];

        string numerKonta = konto.NumerRachunku?.CleanNumberOnlyDigits() ?? string.Empty;
        // If no bank matches, or the match has no identifier, identBanku is empty text and that
        // empty value is passed to BeginCreating.
        string identBanku = allBanki.FirstOrDefault(x => x.Ident == konto.IdBanku)?.IdentyfikatorBanku?.MakeOnlyDigits() ?? string.Empty;
        var resultRachunkuObject = BeginCreating(numerKonta, isLocalDbActive, [ identBanku ]);

        var bank = allBanki.FirstOrDefault(x => x.Ident == konto.IdBanku);

        var typBanku = KSQLCommonEnumConverters.GetTypBanku(bank?.TypBanku);

        // The account's stored bank name is only a fallback. It is replaced further down when the
        // bank list supplies a non-empty name.
        resultRachunkuObject.NazwaBankuFromDatabase = konto.NazwaBankuInDataBase;
        resultRachunkuObject.IsRachunekAktywny = konto.IsActive;
        resultRachunkuObject.IsKontoZwrotow = konto.IsKontoZwrotow;
        resultRachunkuObject.AdresBanku = _adresyProcessor.CreateAdres(konto.Adres, false);
        resultRachunkuObject.TypBanku = typBanku;
        resultRachunkuObject.IdRachunku = konto.IdRachunku;
        // IdKonta and IdRachunku both take konto.IdRachunku.
        resultRachunkuObject.IdKonta = konto.IdRachunku;
        resultRachunkuObject.DataKoncowa = konto.DataKoncowa;
        resultRachunkuObject.Fuzja = string.Empty;

        this.Log("Rachunek bankowy Obiekt z bazy " + identBanku);
        this.Log("Bank " + (bank == null ? "<NIE ZNALEZ,IONY NIE ZNALEZIONY NIE ZNALEZIONY>" : "OK"));

        // Only an identifier of exactly 8 digits becomes NumerRozliczeniowy. Any other length
        // leaves that property as BeginCreating set it.
        if (identBanku.Length == 8)
        {
            resultRachunkuObject.NumerRozliczeniowy = identBanku;
            this.Log($"Numer rozliczeniowy {resultRachunkuObject.NumerRozliczeniowy} ");
        }

        // With NazwaBanku1 "X" and a null NazwaBanku2, the name is "X " trimmed to "X". When both
        // are null it is empty, so the account's own name is kept.
        string bankNazwaFull = ((bank?.NazwaBanku1 ?? string.Empty) + " " + (bank?.NazwaBanku2 ?? string.Empty)).Trim();

        this.Log("Nazwa banku po pobraniu z listy banków " + identBanku);
        if (bankNazwaFull.Length > 0)
        {
            resultRachunkuObject.NazwaBankuFromDatabase = bankNazwaFull;
            this.Log("Nazwa banku " + resultRachunkuObject.NazwaBankuFromDatabase);
        }
        // E-zajecia are built only on request. The creator receives the already filled account
        // object, so every field set above is available to it.
        if (includeEzajecia)
        {
            resultRachunkuObject.Ezajecia = _eZajecieCreator.CreateEzajecia(konto.EZajecia, resultRachunkuObject);
        }
        return resultRachunkuObject;
    }
}
