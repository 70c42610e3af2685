using System.Data.Common;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;

/// <summary>
/// Context over the third-party database that maps only the version table; construction details go
/// to the base class.
/// </summary>
public class KSQLContextKp : BazaKomornikaContextBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="KSQLContextKp" /> class.
    /// </summary>
    /// <param name="connectionString"></param>
    /// <param name="dbProvider"></param>
    /// <param name="disableTracking"></param>
    public KSQLContextKp(string connectionString, EDBProvider dbProvider, bool disableTracking) : base(
        connectionString, dbProvider, disableTracking)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="KSQLContextKp" /> class.
    /// </summary>
    /// <param name="connection"></param>
    /// <param name="dbProvider"></param>
    /// <param name="disableTracking"></param>
    public KSQLContextKp(DbConnection connection, EDBProvider dbProvider, bool disableTracking) : base(connection,
        dbProvider, disableTracking)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="KSQLContextKp" /> class.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="dbProvider"></param>
    /// <param name="disableTracking"></param>
    public KSQLContextKp(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking) : base(info, dbProvider,
        disableTracking)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="KSQLContextKp" /> class.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="dbProvider"></param>
    /// <param name="connection"></param>
    /// <param name="disableTracking"></param>
    public KSQLContextKp(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking) :
        base(info, dbProvider, connection, disableTracking)
    {
    }

    /// <summary>
    /// Zestaw wersji
    /// </summary>
    public virtual DbSet<Wersja> Wersja { get; set; }

    /// <inheritdoc />
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Declares the hstore extension and a ru_RU.UTF-8 collation for the model; on other
        // providers these are extension annotations the relational model still carries.
        modelBuilder.HasPostgresExtension("hstore")
            .HasAnnotation("Relational:Collation", "ru_RU.UTF-8");

        modelBuilder.Entity<Wersja>(entity =>
        {
            // Key name must match the existing constraint, or generated schema diffs will try to
            // rename it.
            entity.HasKey(e => e.ID).HasName("wersja_pkey");

            entity.ToTable("wersja");

            // Keys come from the seqwersja sequence on the server, so inserts should leave ID at
            // zero and let the database fill it.
            entity.Property(e => e.ID)
                .HasDefaultValueSql("nextval('seqwersja'::regclass)")
                .HasColumnName("ident");
            entity.Property(e => e.Numer).HasColumnName("numer");
        });
    }
}
