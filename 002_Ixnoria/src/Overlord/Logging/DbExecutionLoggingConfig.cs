/*
 * Adapts the configurator to the database-execution logging settings interface; each property asks
 * the configurator again on every access, so later configuration changes show through without
 * caching here.
 */
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Logging;
using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Logging
{
    internal class DbExecutionLoggingConfig : IDbExecutionLoggingConfig
    {
        private readonly IOverlordConfigurator _configurator;

        public DbExecutionLoggingConfig(IOverlordConfigurator configurator)
        {
            _configurator = configurator;
        }

        public bool LogDbExecutionDetails => _configurator.LogDbExecutionDetails();

        public bool UseDefaultLog => _configurator.UseDefaultLog();

        /// <summary>
        /// Each sink is a callback that takes a string, and the list is whatever the configurator's
        /// property returns at the time of access.
        /// </summary>
        public IReadOnlyList<Action<string>> CustomDbExecutionLogSinks => _configurator.CustomDbExecutionLogSinks;
    }
}
