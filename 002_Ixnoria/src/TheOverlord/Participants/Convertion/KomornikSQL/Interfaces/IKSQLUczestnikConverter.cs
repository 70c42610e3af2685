/*
 * Declares an internal converter from DALM.Uczestnik to KSQLUczestnik.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;
using DALM = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;


namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    internal interface IKSQLUczestnikConverter
    {
        KSQLUczestnik Convert( DALM.Uczestnik uczestnik );
        /// <summary>
        /// The second overload also takes a sequence of KontoBankowe that is supplied apart from
        /// the Uczestnik itself.
        /// </summary>
        KSQLUczestnik Convert( DALM.Uczestnik uczestnik, IEnumerable<KontoBankowe> externalKontaBankowe );
    }
}
