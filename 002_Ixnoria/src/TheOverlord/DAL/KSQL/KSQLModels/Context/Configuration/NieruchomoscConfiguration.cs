/*
 * Maps the Nieruchomosc entity onto the dnieruch table for Entity Framework Core, giving each
 * property its column name, length limit and, for most of them, a database default. Each default
 * is raw SQL text, so the database supplies the value rather than the entity.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class NieruchomoscConfiguration : IContextConfiguration<Nieruchomosc>
    {
        public void Configure(EntityTypeBuilder<Nieruchomosc> entityBuilder)
        {
            // ID is the primary key, so EF tracks and updates rows by nid_nieruch.
            entityBuilder.ToTable("dnieruch").HasKey(p => p.ID);
            // HasDefaultValueSql marks ID as generated on add, so EF leaves an unset ID out of the
            // INSERT and reads back the value the database produces.
            entityBuilder.Property(p => p.ID).HasColumnName("nid_nieruch")
                .HasDefaultValueSql("increment");
            entityBuilder.Property(p => p.KodPocztowy).HasMaxLength(6)
                .HasColumnName("ncod_pocztowy");
            // The quoted literal is used when Miejscowosc is null at insert; KodPocztowy, Nazwa1
            // and Poczta have no database default.
            entityBuilder.Property(p => p.Miejscowosc).HasMaxLength(32)
                .HasColumnName("ndatmiejscow").HasDefaultValueSql("'BRAK DANYCH'");
            entityBuilder.Property(p => p.Nazwa1).HasMaxLength(42)
                .HasColumnName("ndatnazwa_1");
            entityBuilder.Property(p => p.Nazwa2).HasMaxLength(42)
                .HasColumnName("ndatnazwa_2").HasDefaultValueSql("'BRAK DANYCH'");
            entityBuilder.Property(p => p.Nazwa3).HasMaxLength(42)
                .HasColumnName("ndatnazwa_3").HasDefaultValueSql("'BRAK DANYCH'");
            // Unlike the quoted defaults, STF is passed without quotes, so it reaches the database
            // as SQL expression text exactly as written.
            entityBuilder.Property(p => p.NrDomu).HasMaxLength(10)
                .HasColumnName("ndatnr").HasDefaultValueSql("STF");
            entityBuilder.Property(p => p.NrKsiegiWieczystej).HasMaxLength(32)
                .HasColumnName("ndatnr_ksiegi_wiecz").HasDefaultValueSql("'BRAK DANYCH'");
            entityBuilder.Property(p => p.NrMieszkania).HasMaxLength(10)
                .HasColumnName("ndatnr_msk").HasDefaultValueSql("'BRAK DANYCH'");
            entityBuilder.Property(p => p.Poczta).HasMaxLength(32)
                .HasColumnName("ndatpoczta");
            entityBuilder.Property(p => p.Ulica).HasMaxLength(64)
                .HasColumnName("ndatulica").HasDefaultValueSql("'BRAK DANYCH'");
            entityBuilder.Property(p => p.NrNkw).HasMaxLength(32)
                .HasColumnName("ndatnumer_nwk").HasDefaultValueSql("STF");
        }
    }
}
