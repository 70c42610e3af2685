using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Core.Mediators;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Ixnoria.Tests.IxnoriaDb;

/// <summary>
/// The Ixnoria database is brought up to date by the provider context that the Launcher's DAL
/// installer resolves for a PostgreSQL connection.
/// </summary>
public class IxnoriaMigrationTests : IClassFixture<IxnoriaPostgresDatabase>
{
    private readonly IxnoriaPostgresDatabase _database;

    public IxnoriaMigrationTests(IxnoriaPostgresDatabase database)
    {
        _database = database;
    }

    [Fact]
    public void Migrations_bring_a_fresh_postgres_database_up_to_date()
    {
        using var host = new HostBuilder().AddDAL().Build();
        using var context = host.Services.GetRequiredService<IxnoriaMigrationContextResolver>().Resolve(_database.Data);

        Assert.IsType<NpgsqlIxnoriaContext>(context);
        context.Database.Migrate();

        Assert.NotEmpty(context.Database.GetAppliedMigrations());
        Assert.Empty(context.Database.GetPendingMigrations());
        Assert.Equal(context.Database.GetMigrations(), context.Database.GetAppliedMigrations());
    }

    [Fact]
    public void Every_service_the_DAL_installer_registers_resolves()
    {
        var before = 0;
        var registered = new List<Type>();
        // The launcher's own installers register the configuration and shared states the initializer reads.
        using var host = new HostBuilder().AddCommon()
            // AlertSender as AddCore registers it (AddCore is not built: README).
            .ConfigureServices(services => before = services.AddWebAPI(EServersAddressesConfiguration.LocalTest).AddSingleton<IAlertSender, AlertSender>().Count)
            .AddDAL()
            .ConfigureServices(services => registered.AddRange(services.Skip(before).Select(d => d.ServiceType)))
            .Build();

        Assert.NotEmpty(registered);
        Assert.All(registered, type => Assert.NotNull(host.Services.GetRequiredService(type)));
    }
}
