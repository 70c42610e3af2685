using System.Linq;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixnoria.Tests.IxnoriaDb;

/// <summary>
/// The Ixnoria database is brought up to date by the PostgreSQL context that owns the migrations.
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
        using var context = new NpgsqlIxnoriaContext(_database.Data);

        context.Database.Migrate();

        Assert.NotEmpty(context.Database.GetAppliedMigrations());
        Assert.Empty(context.Database.GetPendingMigrations());
        Assert.Equal(context.Database.GetMigrations(), context.Database.GetAppliedMigrations());
    }
}
