/*
 * Loads Sprawy rows by primary key for an id list fixed at construction. Duplicate ids are removed
 * once in the constructor, so ids 5, 5, 7 become 5, 7. Download then passes these ids with the
 * context's Sprawy set to GetDataByPrimaryKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class SprawyManager :  KKSingleTableManagerBase<KKContext, Sprawy>
    {
        private readonly int[] _idsToDownload;
        public SprawyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Sprawy> includeChecker, IEnumerable<int> idSprawToDownload, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
            _idsToDownload = idSprawToDownload.Distinct().ToArray();
        }

        protected override Sprawy[] Download(KKContext context)
        {
            return GetDataByPrimaryKey(_idsToDownload, context.Sprawy);
        }
    }
}
