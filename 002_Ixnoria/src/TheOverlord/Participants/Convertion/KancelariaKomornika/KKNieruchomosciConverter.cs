/*
 * Collects the distinct Nieruchomosci reached through NieruchomosciWSprawie links and returns one
 * KKNieruchomosc for each, carrying only NumerKsiegiWiecz.
 */
using System.Collections.Generic;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKNieruchomosciConverter : IKKNieruchomosciConverter
    {
        /// <summary>
        /// This comparer treats two Nieruchomosci as equal when their IDs match.
        /// </summary>
        private readonly UniversalEqualityComparer<Nieruchomosci> _comparer;
        public KKNieruchomosciConverter()
        {
            // Equality and the hash code both use only ID, which keeps them consistent, as
            // Distinct requires.
            _comparer = new UniversalEqualityComparer<Nieruchomosci>(
                comparer: (x, y) => x.ID == y.ID,
                hashcodeGetter: x => x.ID.GetHashCode()
            );
        }

        public KKNieruchomosc[] Convert(IEnumerable<NieruchomosciWSprawie> kkNieruchomosci)
        {
            // Unlike KKEZajecieConverter, a null source returns null here, not an empty array.
            if (kkNieruchomosci == null)
            {
                return null;
            }

            // Links without a loaded navigation are dropped before Distinct, so the comparer never
            // sees null. For example, three links to properties with IDs 7, 7 and 9 give two
            // entries, in first-seen order. ToArray forces evaluation immediately.
            var nieruchomosci = kkNieruchomosci
                .Select(x => x.IdNieruchomosciNavigation)
                .Where(x => x != null)
                .Distinct(_comparer)
                .Select(x => new KKNieruchomosc
                {
                    NumerKsiegiWieczystej = x.NumerKsiegiWiecz,
                })
                .ToArray();

            return nieruchomosci;
        }
    }
}
