/*
 * Routes a raw sprawa to the KSQL or KK enforcement-cost getter according to the runtime type of
 * its Sprawa, re-wrapping it as a typed RawSprawa with the same individual config. Any other type
 * raises UnsupportedSprawaTypeException. A getter built on KosztyEgzekucyjneGetterBase returns
 * null for a disabled module or an unsupported ustawa, and that null is handed straight back to
 * the caller.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Exceptions;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.Common.Modules
{
    /// <inheritdoc cref="IModuleManager{TResult}"/>
    internal class KosztyEgzekucyjneManager : IModuleManager<KosztyEgzekucyjneAllData>, ILoggable
    {
        public KosztyEgzekucyjneManager(IKosztyEgzekucyjneGetter<Sprawa> ksqlGetter, IKosztyEgzekucyjneGetter<Sprawy> kkGetter)
        {
            _ksqlGetter = ksqlGetter;
            _kkGetter = kkGetter;
        }

        private readonly IKosztyEgzekucyjneGetter<Sprawa> _ksqlGetter;
        private readonly IKosztyEgzekucyjneGetter<Sprawy> _kkGetter;

        /// <summary>
        /// Type tests run KSQL first, then KK. A null Sprawa fails both `is` checks and ends in the
        /// exception.
        /// </summary>
        public KosztyEgzekucyjneAllData ProcessModule(RawSprawa rawSprawa, BuildingConfig config)
        {
            if (rawSprawa.Sprawa is Sprawa sprawaKSQL)
                return _ksqlGetter.GetKosztyEgzekucyjne(new RawSprawa<Sprawa>(sprawaKSQL, rawSprawa.IndividualBuildingConfig), config);
            else if (rawSprawa.Sprawa is Sprawy sprawaKK)
                return _kkGetter.GetKosztyEgzekucyjne(new RawSprawa<Sprawy>(sprawaKK, rawSprawa.IndividualBuildingConfig), config);
            else
                throw new UnsupportedSprawaTypeException(rawSprawa.Sprawa);
        }
    }
}
