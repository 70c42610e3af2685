/*
 * Bundles the bailiff's basic data with the selected database provider and the EMelnotor value
 * that the constructor stores as ThirdPartyApp.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KancelariaBasicData
    {
        public KancelariaBasicData(IKomornikBasicData komornikData, EDBProvider dbProvider, EMelnotor thirdPartyApp)
        {
            KomornikData = komornikData;
            DbProvider = dbProvider;
            ThirdPartyApp = thirdPartyApp;
        }

        public IKomornikBasicData KomornikData { get; set; }
        public EDBProvider DbProvider { get; set; }
        public EMelnotor ThirdPartyApp { get; set; }
    }
}
