/*
 * Declares an internal converter that produces KSQLAdres from several sources: a KSQLUczestnik,
 * AdresDoKorespondencji items, a Nieruchomosc or a Kancelaria.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;


namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLAdresConverter
    {
        /// <summary>
        /// Takes an already converted KSQLUczestnik rather than a DAL model.
        /// </summary>
        KSQLAdres Convert( KSQLUczestnik uczestnik );
        KSQLAdres [] Convert( IEnumerable<DAL.AdresDoKorespondencji> adresy );
        KSQLAdres Convert( DAL.AdresDoKorespondencji ksqlAdres );
        KSQLAdres Convert( DAL.Nieruchomosc nieruchomosc );
        /// <summary>
        /// Uses the name ConvertAdres rather than Convert, so callers must call it by that name.
        /// </summary>
        KSQLAdres ConvertAdres( DAL.Kancelaria kancelaria );
    }
}
