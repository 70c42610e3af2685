/*
 * Declares an internal converter with the same Convert(DALM.Uczestnik) signature as
 * IKSQLUczestnikConverter, but as a separate interface, so a class can implement either one on its
 * own.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using DALM = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    internal interface IKSQLUczestnikNoReferencesConverter
    {
        KSQLUczestnik Convert( DALM.Uczestnik uczestnik );
    }
}
