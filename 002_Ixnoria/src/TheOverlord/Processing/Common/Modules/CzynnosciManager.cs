/*
 * Routes a raw sprawa to one of two czynnosci getters by the runtime type of its Sprawa. A KSQL
 * Sprawa goes to the KSQL getter and a KK Sprawy goes to the KK getter, each re-wrapped in a typed
 * RawSprawa. Any other type raises UnsupportedSprawaTypeException.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Exceptions;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using global::Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.Common.Modules
{
    /// <inheritdoc cref="IModuleManager{TResult}"/>
    internal class CzynnosciManager : IModuleManager<CzynnosciData>
    {
        public CzynnosciManager(ICzynnosciGetter<Sprawa> ksqlGetter, ICzynnosciGetter<Sprawy> kkGetter)
        {
            _ksqlGetter = ksqlGetter;
            _kkGetter = kkGetter;
        }

        private readonly ICzynnosciGetter<Sprawa> _ksqlGetter;
        private readonly ICzynnosciGetter<Sprawy> _kkGetter;

        /// <summary>
        /// The new typed wrapper carries the same IndividualBuildingConfig, so per-sprawa module
        /// switches reach the getter unchanged. A null Sprawa matches neither pattern and ends in
        /// the exception.
        /// </summary>
        public CzynnosciData ProcessModule(RawSprawa rawSprawa, BuildingConfig config)
        {
            if (rawSprawa.Sprawa is Sprawa sprawaKSQL)
                return _ksqlGetter.GetCzynnosci(new RawSprawa<Sprawa>(sprawaKSQL, rawSprawa.IndividualBuildingConfig), config);
            else if (rawSprawa.Sprawa is Sprawy sprawaKK)
                return _kkGetter.GetCzynnosci(new RawSprawa<Sprawy>(sprawaKK, rawSprawa.IndividualBuildingConfig), config);
            else
                throw new UnsupportedSprawaTypeException(rawSprawa.Sprawa);
        }
    }
}
