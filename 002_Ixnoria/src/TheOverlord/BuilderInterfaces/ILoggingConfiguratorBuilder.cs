/*
 * Extends the main builder with two logging options. SplitLogRecords in IMainBuilder returns this
 * type, so these options follow it in a chain and each returns the same builder.
 */
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface ILoggingConfiguratorBuilder : IMainBuilder
    {
        public ILoggingConfiguratorBuilder WithAdditionalConsumersToPause(IEnumerable<ILogConsumer> logConsumersToPause);

        public ILoggingConfiguratorBuilder WithCustomLogWriterFactory(ISprawaLogWriterFactory singleSprawaHandlerFactory);

    }
}
