/*
 * Creates a Pelnomocnik for a represented participant. Shared participant and address data come
 * from the participant filler, then the representative's own fields are copied. Activity is
 * computed against the working date dataPracy, and the type processor is applied afterwards. The
 * represented participant u is attached as the final step.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKPelnomocnikCreator : IKKPelnomocnikCreator
    {
        private readonly IKKUczestnikFiller _uczestnikFiller;
        private readonly IKKTypPelnomocnikaProcessor _typPelnomocnikaProcessor;
        public KKPelnomocnikCreator(IKKUczestnikFiller uczestnikFillerService, IKKTypPelnomocnikaProcessor typPelnomocnikaProcessor)
        {
            _uczestnikFiller = uczestnikFillerService;
            _typPelnomocnikaProcessor = typPelnomocnikaProcessor;
        }

        /// <summary>
        /// kkPelnomocnik is dereferenced without a null check, so it must not be null. u is only
        /// stored, so it is not checked either.
        /// </summary>
        public Pelnomocnik CreatePelnomocnik(UczestnikZPelnomocnikami u, KKPelnomocnik kkPelnomocnik, IEnumerable<KKBank> allBanki, DateTime dataPracy, bool isLocalDbActive)
        {
            Pelnomocnik pelnomocnik = new Pelnomocnik();

            // Dane uczestnika oraz dane adresowe
            pelnomocnik = _uczestnikFiller.FillUczestnik(pelnomocnik, kkPelnomocnik.Osoba, allBanki, false, isLocalDbActive);
            // Uzupełnienie danych o pełnomocniku
            pelnomocnik = FillPelnomocnik(pelnomocnik, kkPelnomocnik, dataPracy);
            
            pelnomocnik.OsobaReprezentowana = u;

            return pelnomocnik;
        }

        private Pelnomocnik FillPelnomocnik(Pelnomocnik p, KKPelnomocnik kkp, DateTime dataPracy)
        {
            p.IdPelnomocnika = kkp.IdPelnomocnika;
            // A plain threshold on SkadPieniadze: 511 gives false, while 512 or more gives true.
            // IsAktywny below depends on this flag, so it is set first.
            p.CzyPrzesylacKorespondencjeDoPelnomocnika = kkp.SkadPieniadze >= 512;
            p.DataKoncaReprezentowania = kkp.DataKoncaReprezentowania;
            p.IsAktywny = IsActive(p.DataKoncaReprezentowania, p.CzyPrzesylacKorespondencjeDoPelnomocnika, dataPracy);
            // Called after IsAktywny is set and works on p directly; nothing from it is assigned
            // back.
            _typPelnomocnikaProcessor.ProcessTypPelnomocnika(p, kkp.TypPelnomocnika);
            return p;
        }

        private bool IsActive(DateTime? dataKoncaReprezentowania, bool czyPrzesylacKorespondencjeDoPelnomocnika, DateTime dataPracy)
        {
            bool Old = false;

            if (dataKoncaReprezentowania.HasValue) {
                // Only the end date is truncated to midnight. An end date on the same day as a
                // dataPracy that has a time part therefore counts as past, while a dataPracy at
                // exactly midnight on that day leaves it current.
                if (dataKoncaReprezentowania.Value.Date < dataPracy) {
                    Old = true;
                }
            }

            // A null end date never marks the representative as old, so activity then depends on
            // the correspondence flag alone.
            bool Result = czyPrzesylacKorespondencjeDoPelnomocnika && !Old;
            return Result;
        }
    }
}
