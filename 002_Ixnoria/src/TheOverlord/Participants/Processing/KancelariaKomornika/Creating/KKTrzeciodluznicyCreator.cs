/*
 * Builds the third-party debtors of one debtor from the case's raw records. Records are first kept
 * only when their IdDluznika matches the debtor's. Each kept record becomes a Trzeciodluznik whose
 * type comes from its numeric TypOsoby code. The injected participant filler then fills in the
 * rest from the record's Osoba and the bank list. Results whose type equals the enum's zero value
 * are dropped.
 */
using AutoMapper;
using AutoMapper.Internal;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKTrzeciodluznicyCreator : IKKTrzeciodluznicyCreator
    {
        private readonly IKKUczestnikFiller _uczestnikFiller;

        public KKTrzeciodluznicyCreator(IKKUczestnikFiller uczestnikFillerService)
        {
            _uczestnikFiller = uczestnikFillerService;
        }
        public List<Trzeciodluznik> CreateTrzeciodluznicy(IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa, Dluznik dluznik, IEnumerable<KKBank> banki, bool isLocalDbActive)
        {
            // A null source list gives an empty list rather than null, through the ?. and ?? pair.
            // The type filter runs after the filler, so it judges the object the filler returned.
            return trzeciodluznicyInSprawa
                ?.Where(x => x.IdDluznika == dluznik.IdDluznika)
                .Select(t => ConvertSingleTrzeciodluznik(t, dluznik, banki, isLocalDbActive))
                .Where(x => x.TypTrzeciodluznika != 0)
                .ToList() ?? new List<Trzeciodluznik>();
        }

        private Trzeciodluznik ConvertSingleTrzeciodluznik(KKTrzeciodluznik t, Dluznik dluznik, IEnumerable<KKBank> banki, bool isLocalDbActive)
        {
            var wynik = new Trzeciodluznik()
            {
                IdTrzeciodluznika = t.IdTrzeciodluznika,
                TypTrzeciodluznika = FindTypTrzeciodluznika(t.TypOsoby),
                Dluznik = dluznik,
            };
            // The filler's return value replaces wynik, so the result is whatever object
            // FillUczestnik hands back, not necessarily the one built above.
            wynik = _uczestnikFiller.FillUczestnik(wynik, t.Osoba, banki, false, isLocalDbActive);

            return wynik;
        }

        /// <summary>
        /// Only codes 6, 1, 2 and 3 get their own types. Every other value, including null and
        /// unlisted codes such as 7, falls to Wierzytelnosc.
        /// </summary>
        private ETypTrzeciodluznika FindTypTrzeciodluznika(int? typOsoby) =>
            typOsoby switch
            {
                6 => ETypTrzeciodluznika.Konto,
                1 => ETypTrzeciodluznika.Pracodawca,
                0 or 9 or null => ETypTrzeciodluznika.Wierzytelnosc,
                2 => ETypTrzeciodluznika.Emerytura,
                3 => ETypTrzeciodluznika.UrzadSkarbowy,
                10 => ETypTrzeciodluznika.Wierzytelnosc,
                _ => ETypTrzeciodluznika.Wierzytelnosc
            };
    }
}
