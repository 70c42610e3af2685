/*
 * Maps the KosztySadowe entity onto the koszty_sadowe table with the EF Core fluent API. It names
 * the key, the index on the case id and each column, and gives four columns a database default of
 * 0.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class KosztySadoweConfiguration : IContextConfiguration<KosztySadowe>
{
    public void Configure(EntityTypeBuilder<KosztySadowe> entityBuilder)
    {
        // The key is the ID property, which is stored in NR_EWIDENCYJNY as configured below.
        entityBuilder.HasKey(x => x.ID).HasName("PK_KOSZTY_SADOWE_2");

        entityBuilder.ToTable("koszty_sadowe");

        entityBuilder.HasIndex(x => x.IdSprawy)
            .HasName("KOSZTY_SADOWE_IDX"); //<-- zob. klucze obce

        entityBuilder.Property(x => x.ID)
            .HasColumnName("NR_EWIDENCYJNY");

        entityBuilder.Property(x => x.Waluta)
            .HasColumnName("WALUTA");

        // Because the column type is date, any time-of-day part of the value is not kept in the
        // database.
        entityBuilder.Property(x => x.Data)
            .HasColumnName("DATA")
            .HasColumnType("date");

        // With a SQL default, EF Core leaves this column out of an INSERT when the property still
        // holds its CLR default, and the database writes 0 instead. The same applies to the three
        // columns below.
        entityBuilder.Property(x => x.IdSprawy)
            .HasColumnName("IDSPRAWYART")
            .HasDefaultValueSql("0"); //<-- by generowało wartości w kodzie

        entityBuilder.Property(x => x.IdTytulWyk)
            .HasColumnName("ID_TYTULU_WYK");

        entityBuilder.Property(x => x.Kwota)
            .HasColumnName("KWOTA")
            .HasDefaultValueSql("0"); //<-- by generowało wartości w kodzie

        entityBuilder.Property(x => x.Rodzaj)
            .HasColumnName("RODZAJ")
            .HasDefaultValueSql("0"); //<-- by generowało wartości w kodzie

        entityBuilder.Property(x => x.Oprocentowane)
            .HasColumnName("OPROCENTOWANIE")
            .HasDefaultValueSql("0"); //<-- by generowało wartości w kodzie

    }
}
