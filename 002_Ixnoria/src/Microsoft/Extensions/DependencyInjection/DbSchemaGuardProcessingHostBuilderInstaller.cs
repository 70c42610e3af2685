/*
 * Registers the schema processing services as singletons in the container: the table name
 * provider, comparer, compressor, notification dispatcher, mail sender and mail listener
 * repository. Each of them then resolves to one shared instance for the container's lifetime.
 */
using Ixnoria.DbSchemaGuard.Core.Notifications;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.DbSchemaGuard.Processing.Services;
using Ixnoria.DbSchemaGuard.Processing.Services.Contracts;
using Ixnoria.Utils;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection;

public static class DbSchemaGuardProcessingHostBuilderInstaller
{
    public static IServiceCollection InstallDbSchemaGuardProcessing(this IServiceCollection services)
    {
        // AddSingleton always appends, so calling this twice adds duplicate registrations. Only
        // IClock uses TryAddSingleton, which skips the registration when a clock is already
        // registered, so a host can supply its own clock before this call; TryAddSingleton returns
        // void, so it has to stay last in the chain.
        services
            .AddSingleton<IIxnoriaRelevantTableNamesProvider, IxnoriaRelevantTableNamesProvider>()
            .AddSingleton<ISchemaComparer, SchemaComparer>()
            .AddSingleton<ISchemaCompressor, SchemaCompressor>()
            .AddSingleton<INotificationsDisptacher, NotificationsDisptacher>()
            .AddSingleton<INotificationsSender, MailNotificationsSender>()
            .AddSingleton<IMailNotificationsListenersRepository, MailNotificationsListenersRepository>()
            .TryAddSingleton<IClock, Clock>();

        return services;
    }
}
