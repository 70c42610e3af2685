/*
 * Maps the Modyfikacja entity onto the bd_modyfikacja table using EF Core's fluent builder.
 * Configure names the primary key and sets up a composite index. It also gives the listed
 * properties their lower-case column names, length limits and required flags, and fills new keys
 * from a PostgreSQL sequence.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class ModyfikacjaConfiguration : IContextConfiguration<Modyfikacja>
    {
        public ModyfikacjaConfiguration()
        {
        }

        public void Configure(EntityTypeBuilder<Modyfikacja> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("pk_bd_modyfikacja");
            entityBuilder.ToTable("bd_modyfikacja");
            // The index covers Tabela first, then IdKlucza, so it can serve lookups by Tabela
            // alone or by both columns.
            entityBuilder.HasIndex(e => new { e.Tabela, e.IdKlucza }).HasName("bd_modyfikacja_tableidicid_idx");
            // nextval with ::regclass is PostgreSQL syntax: an insert that leaves id unset takes
            // the next value of bd_modyfikacja_uid_seq.
            entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('bd_modyfikacja_uid_seq'::regclass)");
            entityBuilder.Property(e => e.DanePo).HasColumnName("danepo").HasMaxLength(512);
            entityBuilder.Property(e => e.DanePrzed).HasColumnName("daneprzed").HasMaxLength(512);
            // Properties without IsRequired or HasMaxLength keep EF Core conventions, with
            // nullability taken from their CLR types.
            entityBuilder.Property(e => e.DataZakl).HasColumnName("datazakl");
            entityBuilder.Property(e => e.IdKlucza).HasColumnName("idklucza");
            entityBuilder.Property(e => e.IdObcy).HasColumnName("idobcy");
            entityBuilder.Property(e => e.IdObcyRef).HasColumnName("idobcyref");
            entityBuilder.Property(e => e.IdPracownika).HasColumnName("idpracownika");
            // IsRequired(true) makes kolumna non-nullable, and HasMaxLength(32) sets its length in
            // the model.
            entityBuilder.Property(e => e.Kolumna).HasColumnName("kolumna").IsRequired(true).HasMaxLength(32);
            entityBuilder.Property(e => e.OpisPo).HasColumnName("opispo").HasMaxLength(512);
            entityBuilder.Property(e => e.OpisPrzed).HasColumnName("opisprzed").HasMaxLength(512);
            entityBuilder.Property(e => e.Przyczyna).HasColumnName("przyczyna");
            entityBuilder.Property(e => e.Tabela).HasColumnName("tabela").IsRequired(true).HasMaxLength(32);
            entityBuilder.Property(e => e.TypDanych).HasColumnName("typdanych").IsRequired(true).HasMaxLength(16);
            entityBuilder.Property(e => e.TypOperacji).HasColumnName("typoperacji");
            entityBuilder.Property(e => e.ZrodloModyfikacji).HasColumnName("zrodlomodyfikacji");
        }
    }
}
