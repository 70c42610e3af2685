/*
 * Registers the data layer's services as singletons on a service collection and returns it for
 * chaining. SQL Server and PostgreSQL each get a connection factory and a parameter converter
 * under the same interfaces. A consumer that takes an IEnumerable of such an interface therefore
 * receives both, and DbParamConverterProvider relies on this to pick one per provider type. The
 * open generic registrations supply a closed instance for whatever type argument is requested.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.Ixnoria;
using Ixnoria.Overlord.DAL.Configuration;
using Ixnoria.Overlord.DAL.Connection;
using Ixnoria.Overlord.DAL.DbProviders.MsSqlServer;
using Ixnoria.Overlord.DAL.DbProviders.PostgreSQL;
using Ixnoria.Overlord.DAL.SqlHelpers;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection;

internal static class OverlordDalHostBuilderExtensions
{
	internal static IServiceCollection AddOverlordDal(this IServiceCollection services)
	{
		services.AddSingleton<MsSqlServerDbConnectionFactory>();
		services.AddSingleton<PostgreSqlDbConnectionFactory>();

		// Two registrations share IDbConnectionFactory. Resolving a single instance returns the
		// later PostgreSQL one, while resolving an enumerable yields both in this order.
		services.AddSingleton<IDbConnectionFactory, AutomatedDbConnectionFactory<MsSqlServerDbConnectionFactory>>();
		services.AddSingleton<IDbConnectionFactory, AutomatedDbConnectionFactory<PostgreSqlDbConnectionFactory>>();
		
		services.AddSingleton<IDbParamConverter, MsSqlServerDbParamConverter>();
		services.AddSingleton<IDbParamConverter, PostgreSqlDbParamConverter>();

		services.AddSingleton<IDbParamConverterProvider, DbParamConverterProvider>();
		services.AddSingleton<IEntityUpdateManager, EntityUpdateManager>();
		services.AddSingleton(typeof(IServiceProvider<>), typeof(ServiceProvider<>));
		services.AddSingleton(typeof(IDbOperationContextFactory<>), typeof(DbOperationContextFactory<>));

		services.AddSingleton<IDbConnectionFactoryProvider, DbConnectionFactoryProvider>();
		services.AddSingleton<IOverlordConfigurationService, OverlordConfigurationService>();
		services.AddSingleton<IDapperInitializer, DapperInitializer>();

		services.AddSingleton<IIxnoriaHistoryService, IxnoriaHistoryService>();

		services.AddOverlordDalKK();
		services.AddOverlordDalKSQL();

		// TryAdd keeps any tester already registered before this call, so a host can supply its
		// own by registering it first.
		services.TryAddSingleton<IMelnotorConnectionTester>(_ => MelnotorConnectionTester.Default);
		services.TryAddSingleton<IConnectionTester>(_ => ConnectionTester.Default);

		return services;
	}
}
