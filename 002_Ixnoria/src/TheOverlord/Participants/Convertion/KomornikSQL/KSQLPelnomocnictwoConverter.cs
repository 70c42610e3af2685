/*
 * Maps the two authorization record kinds, Pelnomocnictwo and PelnomocnictwoDl, onto one
 * KSQLPelnomocnictwo model, singly or as a collection. The collection overloads run each item
 * through the matching single-item overload and drop the nulls it returns, so null elements
 * disappear while a null collection gives null.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLPelnomocnictwoConverter : IKSQLPelnomocnictwoConverter
    {
        public KSQLPelnomocnictwo[] Convert(IEnumerable<Pelnomocnictwo> pelnomocnictwa)
        {
            return pelnomocnictwa?.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }

        public KSQLPelnomocnictwo[] Convert(IEnumerable<PelnomocnictwoDl> pelnomocnictwa)
        {
            return pelnomocnictwa?.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }

        public KSQLPelnomocnictwo Convert(Pelnomocnictwo pelnomocnictwo)
        {
            return pelnomocnictwo is null ? null : new KSQLPelnomocnictwo
            {
                Data_koncowa = pelnomocnictwo.DataKoncowa,
                Typ = pelnomocnictwo.TypPelnomocnictwa
            };
        }

        /// <summary>
        /// PelnomocnictwoDl keeps its end date in Koniec, which fills the same Data_koncowa field
        /// that DataKoncowa fills for the other source kind.
        /// </summary>
        public KSQLPelnomocnictwo Convert(PelnomocnictwoDl pelnomocnictwo)
        {
            return pelnomocnictwo is null ? null : new KSQLPelnomocnictwo
            {
                Data_koncowa = pelnomocnictwo.Koniec,
                Typ = pelnomocnictwo.Typ
            };
        }
    }
}
