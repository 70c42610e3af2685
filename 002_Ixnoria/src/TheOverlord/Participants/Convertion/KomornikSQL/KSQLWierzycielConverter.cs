/*
 * Converts KSQL creditors, singly or as a collection, and attaches each creditor's participant,
 * attorneys and exemptions through injected converters. The collection form runs the single form
 * on each element and drops null results, so null entries in the input simply vanish.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using KSQL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Common.Convertion;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLWierzycielConverter : IKSQLWierzycielConverter
    {
        private readonly IKSQLUczestnikConverter _uczestnikConverter;
        private readonly IKSQLPelnomocnikConverter _pelnomocnikConverter;
        private readonly IKSQLZwolnienieConverter _zwolnieniaConverter;

        public KSQLWierzycielConverter(
            IKSQLUczestnikConverter uczestnikConverter,
            IKSQLPelnomocnikConverter pelnomocnikConverter,
            IKSQLZwolnienieConverter zwolnienieaConverter)
        {
            _uczestnikConverter     = uczestnikConverter;
            _pelnomocnikConverter   = pelnomocnikConverter;
            _zwolnieniaConverter    = zwolnienieaConverter;
        }

        public KSQLWierzyciel[] Convert(IEnumerable<KSQL.Wierzyciel> wierzyciele)
        {
            if (wierzyciele == null)
                return null;

            // The method group binds to the single-creditor overload. For three creditors where
            // one is null, the array holds two.
            return wierzyciele.Select(Convert)
                              .Where(x => x != null)
                              .ToArray();
        }
        
        public KSQLWierzyciel Convert(KSQL.Wierzyciel wierzyciel)
        {
            if (wierzyciel == null)
                return null;
            
            // The one-argument participant overload is used, so bank accounts come from the
            // participant's own account links. A missing participant leaves Uczestnik null but
            // still yields a creditor.
            var uczestnik       = _uczestnikConverter.Convert(wierzyciel.IdUczestnikaNavigation);
            var pelnomocnicy    = _pelnomocnikConverter.Convert(wierzyciel.Pelnomocnik);
            // Exemptions are reached through the ZwolnienieWierzyciela link rows. A null link
            // collection passes null to the exemption converter.
            var zwolnienia      = _zwolnieniaConverter.Convert(wierzyciel.ZwolnienieWierzyciela?.Select(zw => zw.IdZwolnieniaNavigation));

            var result = new KSQLWierzyciel()
            {
                Ident        = wierzyciel.ID,
                Pelnomocnicy = pelnomocnicy,
                Uczestnik    = uczestnik,
                Zwolnienia   = zwolnienia
            };

            return result;
        }
    }
}
