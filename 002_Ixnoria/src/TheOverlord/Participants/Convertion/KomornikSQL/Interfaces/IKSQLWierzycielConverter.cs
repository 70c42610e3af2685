/*
 * Declares an internal converter from DAL.Wierzyciel to KSQLWierzyciel, singly or as a sequence
 * returned as an array.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLWierzycielConverter
    {
        KSQLWierzyciel [] Convert( IEnumerable<DAL.Wierzyciel> wierzyciele );
        KSQLWierzyciel Convert( DAL.Wierzyciel wierzyciel );
    }
}
