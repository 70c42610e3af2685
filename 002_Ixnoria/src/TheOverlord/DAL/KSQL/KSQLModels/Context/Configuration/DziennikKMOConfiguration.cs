/*
 * Maps the DziennikKmo entity onto the PostgreSQL table dziennik_kmo with the EF Core fluent API.
 * It names the primary-key constraint, gives each configured property its snake_case column, sets
 * two database-side defaults, and marks two text fields required.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class DziennikKMOConfiguration : IContextConfiguration<DziennikKmo>
{
    public void Configure(EntityTypeBuilder<DziennikKmo> entityBuilder)
    {
        // The key is written as an anonymous object, but it holds only ID. HasName fixes the
        // constraint name as pk_dziennik_kmo.
        entityBuilder.HasKey(e => new { e.ID }).HasName("pk_dziennik_kmo");
        entityBuilder.ToTable("dziennik_kmo");

        // When no id is supplied, PostgreSQL fills it from the dziennik_kmo_id_seq sequence
        // through nextval.
        entityBuilder.Property(x => x.ID)
            .HasColumnName("id")
            .HasDefaultValueSql("nextval('dziennik_kmo_id_seq'::regclass)");

        entityBuilder.Property(x => x.Adresacija)
            .HasColumnName("adresacija");

        // When no value is supplied, the database fills data0 with the server's current date.
        entityBuilder.Property(x => x.Data0)
            .HasColumnName("data0")
            .HasDefaultValueSql("CURRENT_DATE");

        entityBuilder.Property(x => x.IdPracownika)
            .HasColumnName("id_pracownika");

        entityBuilder.Property(x => x.KorespondencjaOtrzymywana)
            .HasColumnName("kores_otrzym");

        entityBuilder.Property(x => x.KorespondencjaZUrzedu)
            .HasColumnName("kores_z_urzedu");

        // The column is NOT NULL, and the model caps it at 20 characters.
        entityBuilder.Property(x => x.NrPismaWplywajacego).IsRequired()
            .HasColumnName("nr_pisma_wplywajacego")
            .HasMaxLength(20);

        entityBuilder.Property(x => x.NrSprawy)
            .HasColumnName("nr_sprawy");

        entityBuilder.Property(x => x.Poz)
            .HasColumnName("poz");

        entityBuilder.Property(x => x.Rok)
            .HasColumnName("rok");

        entityBuilder.Property(x => x.Skreslic)
            .HasColumnName("skreslic");

        // Required like the case-letter number, but with no length limit set.
        entityBuilder.Property(x => x.ZwiezlaTresc).IsRequired()
            .HasColumnName("zwiezla_tresc");
    }
}
