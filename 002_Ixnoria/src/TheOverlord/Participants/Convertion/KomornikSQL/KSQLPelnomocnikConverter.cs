/*
 * Builds KSQLPelnomocnik objects from Pelnomocnik or PelnomocnikDl records, singly or in bulk.
 * Each record's authorizations go through the injected authorization converter and its linked
 * participant (IdUczestnikaNavigation) through the injected participant converter, while the end
 * date, ID and type are copied unchanged. The bulk overloads return null for a null collection and
 * leave out null elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLPelnomocnikConverter : IKSQLPelnomocnikConverter
    {
        /// <summary>
        /// Both collaborators come from the constructor and are used on every single-record
        /// conversion; the class keeps no other state.
        /// </summary>
        private readonly IKSQLPelnomocnictwoConverter _pelnomocnictwoConverter;
        private readonly IKSQLUczestnikConverter _uczestnikConverter;

        public KSQLPelnomocnikConverter(IKSQLPelnomocnictwoConverter pelnomocnictwoConverter,
            IKSQLUczestnikConverter uczestnikConverter)
        {
            _pelnomocnictwoConverter = pelnomocnictwoConverter;
            _uczestnikConverter = uczestnikConverter;
        }


        public KSQLPelnomocnik[] Convert(IEnumerable<Pelnomocnik> pelnomocnicy)
        {
            return pelnomocnicy?.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }

        public KSQLPelnomocnik[] Convert(IEnumerable<PelnomocnikDl> pelnomocnicy)
        {
            return pelnomocnicy?.Select(x => Convert(x)).Where(x => x != null).ToArray();
        }

        public KSQLPelnomocnik Convert(Pelnomocnik pelnomocnik)
        {
            return pelnomocnik is null ? null : new KSQLPelnomocnik
            {
                Pelnomocnictwa = _pelnomocnictwoConverter.Convert(pelnomocnik.Pelnomocnictwo),
                Uczestnik = _uczestnikConverter.Convert(pelnomocnik.IdUczestnikaNavigation),
                Data_koncowa = pelnomocnik.DataKoncowa,
                Ident = pelnomocnik.ID,
                Typ = pelnomocnik.Typ
            };
        }

        /// <summary>
        /// Same mapping as the Pelnomocnik overload, except that authorizations are read from the
        /// PelnomocnictwoDl navigation instead of Pelnomocnictwo.
        /// </summary>
        public KSQLPelnomocnik Convert(PelnomocnikDl pelnomocnik)
        {
            return pelnomocnik is null ? null : new KSQLPelnomocnik
            {
                Pelnomocnictwa = _pelnomocnictwoConverter.Convert(pelnomocnik.PelnomocnictwoDl),
                Uczestnik = _uczestnikConverter.Convert(pelnomocnik.IdUczestnikaNavigation),
                Data_koncowa = pelnomocnik.DataKoncowa,
                Ident = pelnomocnik.ID,
                Typ = pelnomocnik.Typ
            };
        }
    }
}
