/*
 * Turns a database addressee record, tagged with an order number, into a participant and its
 * return-envelope address, and keeps the order number. The person goes through the person
 * converter first, and the result is filled into a new Uczestnik with an empty bank list. The
 * address is built separately, from the person's permanent address. Three collaborators are
 * resolved from the dependency manager on first use and cached in fields, so later calls on the
 * same instance reuse them.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.EntryPoint;

public class KKAdresatConverter
{
    /// <summary>
    /// These start null and are set by Init the first time they are needed.
    /// </summary>
    private IKKUczestnikFiller? _kklUczestnikFiller;
    private IKKOsobaConverter? _kkOsobaConverter;
    private IKKAdresyFiller? _kkAdresyFiller;

    /// <summary>
    /// A null addressee gives (0, null, null), so the caller's order number is replaced by 0 rather
    /// than kept.
    /// </summary>
    public (int Order, Uczestnik? Uczestnik, Adres? Adres) ConvertUczestnikAdresat((int Order, Osoby? Adresat) adresat)
    {
        if (adresat.Adresat is null)
            return (0, null, null);

        var kkOsoba = Init(ref _kkOsobaConverter).Convert(adresat.Adresat, null);

        var uczestnik = new Uczestnik();
        // Passes an empty bank array and two false flags, so no bank data is joined to this
        // participant.
        uczestnik = Init(ref _kklUczestnikFiller).FillUczestnik(uczestnik, kkOsoba, Array.Empty<KKBank>(), false, false);

        // Adresat is already known to be non-null here, so the null check inside
        // ConvertAdresKopertozwrotki does not fire on this path.
        var adres = ConvertAdresKopertozwrotki(adresat.Adresat);

        return (adresat.Order, uczestnik, adres);
    }

    private Adres? ConvertAdresKopertozwrotki(Osoby? adresat)
    {
        if (adresat is null)
            return null;

        // Every field is read from the permanent address, which holds one number, the building's,
        // so the flat number stays empty. If that address is missing, this yields a KKAdres whose
        // other fields are all null rather than null itself.
        KKAdres kkAdres =
            new KKAdres
            {
                SkrotLokacji =adresat.IdAdresStalyNavigation?.SkrotLokacji,
                Ulica = adresat.IdAdresStalyNavigation?.Ulica,
                NumerBudynku = adresat.IdAdresStalyNavigation?.Numer,
                NumerLokalu = string.Empty,
                Miejscowosc = adresat.IdAdresStalyNavigation?.Miejscowosc,
                KodPocztowy = adresat.IdAdresStalyNavigation?.Kod,
                Poczta = adresat.IdAdresStalyNavigation?.Poczta
            };

        Adres adres = new Adres();
        adres = Init(ref _kkAdresyFiller).FillAdres(adres, kkAdres);

        return adres;
    }

    /// <summary>
    /// Resolves the service only while the referenced field is null, and writes it back through ref
    /// so that it is cached.
    /// </summary>
    private T Init<T>(ref T? objToInit) where T : class
    {
        if (objToInit is null)
            objToInit = ParticipantsDependencyManager.Instance.GetInstance<T>();

        return objToInit;
    }
}
