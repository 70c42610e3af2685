/*
 * Loads the OperatorzyPocztowiUslugi rows whose primary keys appear as IdUslugaPocztowa in the
 * already loaded KopertyZwrotki data. GetDependencies names KopertyZwrotki as the table Download
 * relies on.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class OperatorzyPocztowiUslugiManager : KKSingleTableManagerBase<KKContext, OperatorzyPocztowiUslugi>
    {
        public OperatorzyPocztowiUslugiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<OperatorzyPocztowiUslugi> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override OperatorzyPocztowiUslugi[] Download(KKContext context)
        {
            // Null ids become -1, so one > 0 filter drops both nulls and non-positive ids; for
            // example, 3, null, 0 and 3 give [3].
            var uslugaPocztowaIds = GetSingleTableData<KopertyZwrotki>().GetEmptyArrayIfNull()
                .Select(x => x.IdUslugaPocztowa ?? -1).Where(x => x > 0).Distinct().ToArray();
            return GetDataByPrimaryKey(uslugaPocztowaIds, context.OperatorzyPocztowiUslugi);
        }

        protected override Type[] GetDependencies()
        {
            return new[] { typeof(KopertyZwrotki) };
        }
    }
}
