/*
 * Turns KSQLTrzeciodluznik records into Trzeciodluznik objects tied to one Dluznik. Each record
 * gets its id and a type from KSQLCommonEnumConverters. When it carries a Uczestnik, the injected
 * IKSQLUczestnikFiller then fills in the participant data. Records that convert to null are
 * dropped from the list.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating
{
    internal class KSQLTrzeciodluznicyCreator : IKSQLTrzeciodluznicyCreator
    {
        private readonly IKSQLUczestnikFiller _uczestnikFiller;

        public KSQLTrzeciodluznicyCreator(IKSQLUczestnikFiller uczestnikFiller)
        {
            _uczestnikFiller = uczestnikFiller;
        }

        public List<Trzeciodluznik> CreateTrzeciodluznicy(IEnumerable<KSQLTrzeciodluznik> trzeciodluznicy, Dluznik dluznik, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        {
            // A null input gives an empty list rather than null.
            return trzeciodluznicy == null
                ? new List<Trzeciodluznik>()
                : trzeciodluznicy.Select(td => Convert(td, dluznik, allBanki, isLocalDbActive)).Where(x => x != null).ToList();
        }

        private Trzeciodluznik Convert(KSQLTrzeciodluznik t, Dluznik dluznik, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        {
            // With a null dluznik, every record converts to null, so the returned list is empty.
            if (t == null || dluznik == null)
                return null;

            Trzeciodluznik trzeciodluznik = new()
            {
                Dluznik = dluznik,
                IdTrzeciodluznika = t.IdTrzeciodluznika,
                TypTrzeciodluznika = GetTypTrzeciodluznika(t.TypTrzeciodluznika, t.IsWynagrodzenie)
            };

            if (t.Uczestnik != null)
                trzeciodluznik = _uczestnikFiller.FillUczestnik(trzeciodluznik, t.Uczestnik, null, allBanki, false, isLocalDbActive) as Trzeciodluznik;

            return trzeciodluznik;
        }

        private ETypTrzeciodluznika GetTypTrzeciodluznika(int typ, bool isWynagrodzenie)
        {
            return KSQLCommonEnumConverters.GetTypTrzeciodluznika(typ, isWynagrodzenie);
        }
    }
}
