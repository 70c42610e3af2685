/*
 * Maps the Tytul entity onto the Tytul table with the EF Core fluent API, as the
 * IContextConfiguration for that entity. Configure sets the named primary key, binds each property
 * to a column of the same name and adds required flags and lengths only where string columns need
 * them.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class TytulConfiguration : IContextConfiguration<Tytul>
{
    public void Configure(EntityTypeBuilder<Tytul> entityBuilder)
    {
        // The explicit constraint name matches the database's existing key, not EF's conventional
        // PK_Tytul.
        entityBuilder.HasKey(e => e.ID).HasName("PK__Tytulkar");

        entityBuilder.ToTable("Tytul");

        // Because of the default SQL, an ID still at its CLR default is omitted from INSERT and
        // the database fills it.
        entityBuilder.Property(e => e.ID)
            .HasColumnName("ID")
            .HasDefaultValueSql("(NULL)");
        entityBuilder.Property(e => e.DataKlauzuli).HasColumnName("DataKlauzuli");
        entityBuilder.Property(e => e.DataTytulu).HasColumnName("DataTytulu");
        // The string limits here are 20, 128, 120 and 64 characters, and only NazwaTytulu is
        // marked required.
        entityBuilder.Property(e => e.EsadKodKlauzuli)
            .HasColumnName("EsadKodKlauzuli")
            .HasMaxLength(20);
        entityBuilder.Property(e => e.NazwaTytulu)
            .IsRequired()
            .HasColumnName("NazwaTytulu")
            .HasMaxLength(128);
        entityBuilder.Property(e => e.SygnaturaKlauzuli)
            .HasColumnName("SygnaturaKlauzuli")
            .HasMaxLength(120);
        entityBuilder.Property(e => e.SygnaturaTytulu)
            .HasColumnName("SygnaturaTytulu")
            .HasMaxLength(64);
        // These properties only get explicit column names, so their nullability and store types
        // follow EF conventions for their CLR types.
        entityBuilder.Property(e => e.TypTytulu).HasColumnName("TypTytulu");
        entityBuilder.Property(e => e.Uchylony).HasColumnName("Uchylony");
        entityBuilder.Property(e => e.EsadIdTytulu).HasColumnName("EsadIdTytulu");
        entityBuilder.Property(e => e.DataWniosku).HasColumnName("DataWniosku");
        entityBuilder.Property(e => e.PrzeliczanieWalut).HasColumnName("PrzeliczanieWalut");
        entityBuilder.Property(e => e.Referendarz).HasColumnName("Referendarz");
        entityBuilder.Property(e => e.TylkoWaluta).HasColumnName("TylkoWaluta");
        entityBuilder.Property(e => e.Wykonany).HasColumnName("Wykonany");
    }
}
