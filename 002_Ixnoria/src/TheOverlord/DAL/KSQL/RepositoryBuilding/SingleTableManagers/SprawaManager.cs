/*
 * Loads Sprawa rows by primary key for a fixed set of case IDs given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class SprawaManager : KSQLSingleTableManagerBase<KSQLContext, Sprawa>
    {
        private readonly int[] _idSprawToDownload;

        public SprawaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Sprawa> includeChecker, bool disposeContext, IEnumerable<int> idSprawToDownload) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
            // A null list becomes an empty array and duplicates are dropped, so [5, 5, 7] is
            // stored as [5, 7].
            _idSprawToDownload = idSprawToDownload?.Distinct().ToArray() ?? Array.Empty<int>();
        }

        protected override Sprawa[] Download(KSQLContext context)
        {
            // Only the IDs from the constructor are queried, and an empty list passes an empty
            // array to GetDataByPrimaryKey.
            return GetDataByPrimaryKey(_idSprawToDownload, context.Sprawa);
        }
    }
}
