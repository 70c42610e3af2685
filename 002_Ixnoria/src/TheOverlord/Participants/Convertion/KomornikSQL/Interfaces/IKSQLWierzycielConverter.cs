using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    internal interface IKSQLWierzycielConverter
    {
        /// <summary>
        /// Converts creditors, either as a sequence or one at a time.
        /// </summary>
        KSQLWierzyciel [] Convert( IEnumerable<DAL.Wierzyciel> wierzyciele );
        KSQLWierzyciel Convert( DAL.Wierzyciel wierzyciel );
    }
}
