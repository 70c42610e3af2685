/*
 * Reads the whole Komornik table and accepts the result only when it holds exactly one row. Any
 * other count raises BailiffOverflowException instead of returning data.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.Exceptions;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KomornikManager : KKSingleTableManagerBase<KKContext, Komornik>
    {
        public KomornikManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Komornik> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Komornik[] Download(KKContext context)
        {
            Komornik[] result = context.Komornik.ToArray();

            // Both an empty table and a table with several rows fail here: zero rows throw with
            // count 0, and three rows throw with count 3.
            if (result.Length != 1)
            {
                // The exception receives the actual row count and the entity name, which nameof
                // renders as "Komornik".
                throw new BailiffOverflowException(result.Length, $"{nameof(Komornik)}");
            }

            return result;
        }
    }
}
