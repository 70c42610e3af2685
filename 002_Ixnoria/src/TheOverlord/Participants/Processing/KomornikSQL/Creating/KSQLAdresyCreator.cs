/*
 * Turns source address records into Adres objects, and the injected filler does the field copying.
 * Records are split by whether they came directly from the participant. Debtor-sourced addresses
 * come first in the result and are flagged as correspondence addresses when their Stan is 1.
 * Participant-sourced addresses get that flag only when no debtor address got it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating;

internal class KSQLAdresyCreator : IKSQLAdresyCreator
{
    private readonly IKSQLAdresFiller _adresFiller;

    public KSQLAdresyCreator(IKSQLAdresFiller adresFiller)
    {
        _adresFiller = adresFiller;
    }


    public Adres[] CreateAdresyUczestnika(IEnumerable<KSQLAdres> adresy)
    {
        if(adresy == null)
            return Array.Empty<Adres>();

        // The property patterns also reject null entries, so a null record lands in neither group
        // and is dropped.
        var adresyExtractedDirectlyFromUczestnik = adresy.Where(x => x is { IsExtractedDirectlyFromUczestnik: true }).ToArray();
        var adresyExtractedFromDluznik = adresy.Where(x => x is { IsExtractedDirectlyFromUczestnik: false }).ToArray();

        var adresyExtractedFromDluznikAsAdres = adresyExtractedFromDluznik.Select(x => CreateAdres(x, IsAdresKorespondencji(x.Stan))).ToArray();
        // Example: debtor records with Stan 2 and 1 give false and true, so every participant
        // address gets false. With no debtor record at Stan 1, or no debtor records at all, each
        // participant address gets true.
        var adresyExtractedFromUczestnikAreKorespondencyje = !adresyExtractedFromDluznikAsAdres.Any(x => x.IsAdresKorespondencji);

        var adresyExtractedDirectlyFromUczestnikAsAdres = adresyExtractedDirectlyFromUczestnik.Select(x => CreateAdres(x, adresyExtractedFromUczestnikAreKorespondencyje)).ToArray();

        return adresyExtractedFromDluznikAsAdres.Concat(adresyExtractedDirectlyFromUczestnikAsAdres).Where(x => x is not null).ToArray();
    }

    public Adres CreateAdres(KSQLAdres adres, bool isAdresKorespondencji)
    {
        if(adres == null)
            return null;

        Adres ret = new();
        ret = _adresFiller.FillAdres(ret, adres, isAdresKorespondencji);

        return ret;
    }

    private bool IsAdresKorespondencji(int stan)
    {
        return stan is 1;
    }
}
