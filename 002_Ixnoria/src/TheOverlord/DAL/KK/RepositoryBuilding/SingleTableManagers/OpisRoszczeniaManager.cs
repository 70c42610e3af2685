/*
 * Loads OpisRoszczenia rows by primary key, using the ids returned by GetIdSpraw from the
 * KKSprawaDependentSingleTableManagerBase base class.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class OpisRoszczeniaManager : KKSprawaDependentSingleTableManagerBase<KKContext, OpisRoszczenia>
    {
        public OpisRoszczeniaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<OpisRoszczenia> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override OpisRoszczenia[] Download(KKContext context)
        {
            // These ids are used unchanged as OpisRoszczenia primary keys, so each row is found
            // under the same key value.
            var sprawaIds = GetIdSpraw();
            return GetDataByPrimaryKey(sprawaIds, context.OpisRoszczenia);
        }
    }
}
