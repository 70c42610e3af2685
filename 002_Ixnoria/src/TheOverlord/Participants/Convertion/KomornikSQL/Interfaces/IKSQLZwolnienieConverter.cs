/*
 * Declares conversion of Zwolnienie into KSQLZwolnienie, one value at a time or a whole sequence
 * into an array.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    interface IKSQLZwolnienieConverter
    {
        KSQLZwolnienie Convert(Zwolnienie zwolnienie);
        KSQLZwolnienie[] Convert(IEnumerable<Zwolnienie> zwolnienia);
    }
}
