/*
 * Declares how one Sprawa is assembled from a KSQLSprawa, its KSQLTytul and KSQLRoszczenie
 * sequences and dataPracy. Unlike the KK variant, it receives sposobyEgzekucji already as
 * ESposobEgzekucji values.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLSprawaCreator
    {
        public Sprawa Create(KSQLSprawa sprawa, IEnumerable<ESposobEgzekucji> sposobyEgzekucji, IEnumerable<KSQLTytul> tytuly, IEnumerable<KSQLRoszczenie> roszczenia, DateTime dataPracy);

    }
}
