/*
 * Declares how one TytulWykonawczy is built from a single KSQLTytul and a sequence of
 * KSQLRoszczenie entries.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLTytulWykonawczyCreator
    {
        public TytulWykonawczy CreateTytul(KSQLTytul tytul, IEnumerable<KSQLRoszczenie> roszczenia);
    }
}
