/*
 * Routes a raw sprawa to the KSQL or KK money-flow getter according to the runtime type of its
 * Sprawa. The sprawa is re-wrapped in a typed RawSprawa that keeps the original individual
 * building config, and the full shared config is passed along. Any other type raises
 * UnsupportedSprawaTypeException.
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
    internal class MoneyFlowManager : IModuleManager<SwiadczenieDoWyegzekwowania>
    {
        public MoneyFlowManager(IMoneyFlowGetter<Sprawa> ksqlGetter, IMoneyFlowGetter<Sprawy> kkGetter)
        {
            _ksqlGetter = ksqlGetter;
            _kkGetter = kkGetter;
        }

        private readonly IMoneyFlowGetter<Sprawa> _ksqlGetter;
        private readonly IMoneyFlowGetter<Sprawy> _kkGetter;

        /// <summary>
        /// The getter's result is returned unchanged, and this manager adds no checks of its own. A
        /// null Sprawa matches neither pattern and throws.
        /// </summary>
        public SwiadczenieDoWyegzekwowania ProcessModule(RawSprawa rawSprawa, BuildingConfig config)
        {
            if (rawSprawa.Sprawa is Sprawa sprawaKSQL)
                return _ksqlGetter.GetMoneyFlowData(new RawSprawa<Sprawa>(sprawaKSQL, rawSprawa.IndividualBuildingConfig), config);
            else if (rawSprawa.Sprawa is Sprawy sprawaKK)
                return _kkGetter.GetMoneyFlowData(new RawSprawa<Sprawy>(sprawaKK, rawSprawa.IndividualBuildingConfig), config);
            else
                throw new UnsupportedSprawaTypeException(rawSprawa.Sprawa);
        }
    }
}
