/*
 * Routes a raw sprawa to the KSQL or KK basic-data getter according to the runtime type of its
 * Sprawa, and returns the shared Sprawa data container. Unlike the other managers, it passes only
 * config.DataPracy to the getter, not the whole BuildingConfig. Any other sprawa type raises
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
    internal class SprawyTytulyManager : IModuleManager<Ixnoria.Common.Shared.DataContainers.Sprawa>
    {
        public SprawyTytulyManager(ISprawyTytulyGetter<Sprawa> ksqlGetter, ISprawyTytulyGetter<Sprawy> kkGetter)
        {
            _ksqlGetter = ksqlGetter;
            _kkGetter = kkGetter;
        }

        private readonly ISprawyTytulyGetter<Sprawa> _ksqlGetter;
        private readonly ISprawyTytulyGetter<Sprawy> _kkGetter;

        /// <summary>
        /// The return type is the shared-container Sprawa, while the local alias Sprawa names the
        /// KSQL model used in the type tests, so the two must not be confused when editing.
        /// </summary>
        public Ixnoria.Common.Shared.DataContainers.Sprawa ProcessModule(RawSprawa rawSprawa, BuildingConfig config)
        {
            if (rawSprawa.Sprawa is Sprawa sprawaKSQL)
                return _ksqlGetter.GetBasicData(new RawSprawa<Sprawa>(sprawaKSQL, rawSprawa.IndividualBuildingConfig), config.DataPracy);
            else if (rawSprawa.Sprawa is Sprawy sprawaKK)
                return _kkGetter.GetBasicData(new RawSprawa<Sprawy>(sprawaKK, rawSprawa.IndividualBuildingConfig), config.DataPracy);
            else
                throw new UnsupportedSprawaTypeException(rawSprawa.Sprawa);
        }
    }
}
