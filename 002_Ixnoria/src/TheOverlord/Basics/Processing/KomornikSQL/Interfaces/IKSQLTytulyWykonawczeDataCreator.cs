/*
 * Declares how one TytulyWykonawczeData is built from whole sequences of KSQLTytul and
 * KSQLRoszczenie, not from one title per call.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLTytulyWykonawczeDataCreator
    {
        public TytulyWykonawczeData CreateTytulyWykonawczeData(IEnumerable<KSQLTytul> tytuly, IEnumerable<KSQLRoszczenie> roszczenia);
    }
}
