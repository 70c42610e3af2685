/*
 * Maps the Konta entity onto the KONTA table for Entity Framework Core. Configure receives the
 * entity's builder and sets the key, three named indexes, column names, a length limit and
 * database-side defaults.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    class KontaConfiguration : IContextConfiguration<Konta>
    {
        public void Configure(EntityTypeBuilder<Konta> entityBuilder)
        {
            // The key constraint name is set explicitly, so it does not follow the table name.
            entityBuilder.HasKey(x => x.ID).HasName("SHEET_pkey");
            entityBuilder.ToTable("KONTA");
            entityBuilder.HasIndex(i => i.IdOsoba).HasName("SHEET_OSOBY_PK");
            entityBuilder.HasIndex(i => i.IdRachunek).HasName("SHEET_Konta_PK");
            entityBuilder.HasIndex(i => i.IdSprawy).HasName("SHEET_MASTER_PK");
            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            entityBuilder.Property(e => e.Fuzja).HasColumnName("FUZJA").HasMaxLength(24);
            // With a SQL default, EF Core leaves out a property still at its CLR default (0) on
            // insert, and the database fills in 0.
            entityBuilder.Property(e => e.IdOsoba).HasColumnName("ID_OSOBA").HasDefaultValueSql("0");
            entityBuilder.Property(e => e.IdRachunek).HasColumnName("ID_RACHUNEK").HasDefaultValueSql("0");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("ID_SPRAWY").HasDefaultValueSql("0");
            // The default is raw SQL text, so the target database must accept the literal false.
            entityBuilder.Property(e => e.KontoAktywne).HasColumnName("KONTO_AKTYWNE").HasDefaultValueSql("false");
            entityBuilder.Property(e => e.KontoZwrotow).HasColumnName("KONTO_ZWROTOW").HasDefaultValueSql("false");
        }
    }
}
