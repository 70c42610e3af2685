using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Logging;
using Ixnoria.Overlord.DAL.Connection.Proxies;
using Ixnoria.Overlord.DAL.Connection.Utilities;

namespace Ixnoria.Overlord.DAL.Connection
{
    /// <summary>
    ///     Factory, który automatycznie dynamicznie podnosi prawdziwą klasę połączenia,
    ///     zapewnia zachowanie parametrów delegowanych do prawdziwego połączenia
    ///     i oplata je w proxy, przy tworzeniu.
    ///     Dzięki zastosowaniu dynamicznego podnoszenia klasy połączenia
    ///     uzyskujemy wspólną implementację dla każdego typu oraz zapewniamy
    ///     zastosowanie proxy delegującego metody i własności do wewnętrznych (właściwych) połączeń.
    /// </summary>
    public class AutomatedDbConnectionFactory<TFactory> : IDbConnectionFactory
        where TFactory : class, IDbConnectionFactory
    {
        private readonly IDbExecutionLoggingConfig _executionLoggingConfig;
        private readonly TFactory _innerFactory;

        public AutomatedDbConnectionFactory(
            TFactory innerFactory,
            IDbExecutionLoggingConfig executionLoggingConfig)
        {
            _innerFactory = innerFactory;
            _executionLoggingConfig = executionLoggingConfig;
        }

        public virtual Core.Configuration.Data.EDbProviderType DbProviderType => _innerFactory.DbProviderType;

        /// <summary>
        ///     Uzyskuje połączenie do bazy danych , w wyspecyficzniej fabryce, która go správę tworzy.
        ///     Dynamicznie podnosi właściwą klasę połączenia oraz tworzy wrapper, proxy wewnerznego
        ///     prawdziego połączenia, zwracając dynamicznie utworzoną instancję określonej w parametrze klasy
        ///     połączenia.
        /// </summary>
        public virtual IDbConnection CreateConnection(string connectionString)
        {
            // The pooling segment is prepended only when the string lacks it, compared
            // case-insensitively, so an explicit setting in the string is kept; a null string
            // throws here.
            if (!connectionString.ToLower().Contains(Constants.CONNECTION_STRING_SEGMENT_POOLING.ToLower()))
                connectionString = Constants.CONNECTION_STRING_SEGMENT_POOLING + connectionString;

            var innerConn = _innerFactory.CreateConnection(connectionString);
            // The proxy is built around a DbConnection, so an inner factory returning any other
            // IDbConnection is rejected.
            if (!(innerConn is DbConnection inner))
                throw new NotSupportedException(Resources.NotSupportedInnerConnectionMsg);

            // Default logging requires both flags; custom sinks depend only on
            // LogDbExecutionDetails, and a null sink list becomes empty.
            var isLogEnabled = _executionLoggingConfig.LogDbExecutionDetails && _executionLoggingConfig.UseDefaultLog;
            var logSinks = _executionLoggingConfig.LogDbExecutionDetails
                ? _executionLoggingConfig.CustomDbExecutionLogSinks?.ToArray() ?? Array.Empty<Action<string>>()
                : Array.Empty<Action<string>>();

            // Tworzymy nową, dynamicznie generowaną instancję połączenia proxy
            var proxyType = DynamicTypeFactory.GetOrAddDynamicType(inner.GetType().Name);

            // Constructor arguments must match the generated proxy type's constructor in order:
            // inner connection, log flag, sink array.
            var proxy = (AutomatedDbConnection)Activator.CreateInstance(
                proxyType,
                inner,
                isLogEnabled,
                logSinks
            );
            return proxy;
        }
    }
}
