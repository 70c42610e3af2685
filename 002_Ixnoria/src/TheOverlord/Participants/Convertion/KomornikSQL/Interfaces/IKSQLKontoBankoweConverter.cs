/*
 * Declares an internal converter from DAL.KontoBankowe to KSQLKonto, for a single account or for a
 * sequence returned as an array.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;


namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLKontoBankoweConverter
    {
        KSQLKonto [] Convert( IEnumerable<DAL.KontoBankowe> konta );
        KSQLKonto Convert( DAL.KontoBankowe konto );
    }
}
