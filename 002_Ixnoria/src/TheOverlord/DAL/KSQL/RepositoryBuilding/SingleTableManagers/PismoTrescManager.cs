using System;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    /// <summary>
    /// Letter texts need no Download override here; loading and dependencies come entirely from the
    /// case-dependent base class.
    /// </summary>
    internal class PismoTrescManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, PismoTresc>
    {
        public PismoTrescManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<PismoTresc> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
    }
}
