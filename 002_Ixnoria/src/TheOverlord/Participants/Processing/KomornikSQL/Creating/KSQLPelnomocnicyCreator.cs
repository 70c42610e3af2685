/*
 * Converts KSQL representative records into Pelnomocnik objects as seen on a given working date
 * (dataPracy). For each representative it decides whether they are active and whether
 * correspondence should go to them. It maps the numeric type code to ETypPelnomocnika. It then
 * hands the partly built object to the participant filler for the common participant data.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLPelnomocnicyCreator(IKSQLUczestnikFiller uczestnikFiller) : IKSQLPelnomocnicyCreator
{
    private readonly IKSQLUczestnikFiller _uczestnikFiller = uczestnikFiller;

    /// <summary>
    /// A null source collection yields null rather than an empty array. Null entries map to null
    /// and are filtered out, so the result only holds built representatives.
    /// </summary>
    public Pelnomocnik[] CreatePelnomocnicy(DateTime dataPracy, IEnumerable<KSQLPelnomocnik> ksqlPelnomocnicy, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        => ksqlPelnomocnicy?.Select(x => CreatePelnomocnik(dataPracy, x, allBanki, isLocalDbActive))
                            .Where(x => x is not null)
                            .ToArray()!;


    public Pelnomocnik CreatePelnomocnik(DateTime dataPracy, KSQLPelnomocnik ksqlPelnomocnik, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
    {
        // This is true only when some power of attorney has Typ 5 and has no end date or an end
        // date on or after dataPracy. An end date equal to dataPracy still counts as valid.
        bool czyPrzesylacDoPelnomocnika = ksqlPelnomocnik?.Pelnomocnictwa?.Any(x => x?.Typ == 5
                                                                                    && (x.Data_koncowa == null || x.Data_koncowa >= dataPracy)) ?? false;

        // The representative's own end date must not have passed, and the correspondence flag must
        // also be set. A representative without a valid Typ 5 power of attorney is therefore never
        // active.
        bool isAktywny = (ksqlPelnomocnik?.Data_koncowa == null || ksqlPelnomocnik.Data_koncowa >= dataPracy)
                          && czyPrzesylacDoPelnomocnika;
        // Both flags are computed with null-conditional access, so they come out false without
        // throwing before this null check returns null for a missing record.
        return ksqlPelnomocnik == null ? null! : (Pelnomocnik)_uczestnikFiller.FillUczestnik(new Pelnomocnik
        {
            IdPelnomocnika = ksqlPelnomocnik.Ident,
            TypPelnomocnika = GetTyp(ksqlPelnomocnik.Typ),
            IsAktywny = isAktywny,
            CzyPrzesylacKorespondencjeDoPelnomocnika = czyPrzesylacDoPelnomocnika,
            DataKoncaReprezentowania = ksqlPelnomocnik.Data_koncowa
        }, ksqlPelnomocnik.Uczestnik, ksqlPelnomocnik.Uczestnik?.AdresyUczestnika, allBanki, false, isLocalDbActive);
    }

    /// <summary>
    /// Codes 1 and 6 both map to Inny. A null or any unlisted code maps to Brak.
    /// </summary>
    private ETypPelnomocnika GetTyp(int? typ)
        => typ switch
        {
            1 => ETypPelnomocnika.Inny,
            2 => ETypPelnomocnika.Ustawowy,
            3 => ETypPelnomocnika.Adwokat,
            4 => ETypPelnomocnika.RadcaPrawny,
            5 => ETypPelnomocnika.KuratorDoDoreczen,
            6 => ETypPelnomocnika.Inny,
            _ => ETypPelnomocnika.Brak
        };
}
