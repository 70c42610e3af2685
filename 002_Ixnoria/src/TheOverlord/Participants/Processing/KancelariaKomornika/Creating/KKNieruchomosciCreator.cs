/*
 * Converts KK land-register entries into Nieruchomosc objects, copying only NumerKsiegiWieczystej.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKNieruchomosciCreator : IKKNieruchomosciCreator
    {
        public KKNieruchomosciCreator()
        {
        }

        public List<Nieruchomosc> CreateNieruchomosci(IEnumerable<KKNieruchomosc> nieruchomosci)
        {
           // A null sequence yields an empty list. Null entries become null in
           // ConvertSingleNieruchomosc and are then dropped, so three inputs with one null give
           // two results, in input order.
           return (nieruchomosci ?? []).Select(ConvertSingleNieruchomosc).Where(x => x != null).ToList();
        }

        private Nieruchomosc ConvertSingleNieruchomosc(KKNieruchomosc n)
        {
            return n == null ? null : new Nieruchomosc { NumerKsiegiWieczystej = n.NumerKsiegiWieczystej };
        }
    }
}
