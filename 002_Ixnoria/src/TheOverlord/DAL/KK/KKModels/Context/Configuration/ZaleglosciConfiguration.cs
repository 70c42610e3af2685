/*
 * Maps the Zaleglosci entity to the ZALEGLOSCI table. The mapping sets a primary key on ID with a
 * named constraint, a date column with a provider-specific column type, and six further columns
 * that each get a SQL default of null.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

/// <summary>
/// Konfiguracja encji ZALEGLOSCI
/// </summary>
internal class ZaleglosciConfiguration: IContextConfiguration<Zaleglosci>
{
    /// <summary>
    /// Every column name is given explicitly, so renaming a C# property leaves its mapped column
    /// unchanged. HasDefaultValueSql("null") puts a DEFAULT null clause into any schema that EF
    /// generates. It also lets EF leave those columns out of an insert when the property holds its
    /// CLR default, so that the database default applies.
    /// </summary>
    public void Configure(EntityTypeBuilder<Zaleglosci> entityBuilder)
    {
        // Klucz główny
        entityBuilder.HasKey(x => x.ID)
            .HasName("ZALEGLOSCI_ID_PK");

        // Nazwa tabeli
        entityBuilder.ToTable("ZALEGLOSCI");

        // ID - klucz główny
        entityBuilder.Property(x => x.ID)
            .HasColumnName("ID");

        // DataZaleglosci
        entityBuilder.Property(x => x.DataZaleglosci)
            .HasColumnName("DataZaleglosci")
            .HasColumnType("UNQ2DBDateTime");

        // IdSprawy
        entityBuilder.Property(x => x.IdSprawy)
            .HasColumnName("IdSprawy")
            .HasDefaultValueSql("null");

        // Odsetki
        entityBuilder.Property(x => x.Odsetki)
            .HasColumnName("Odsetki")
            .HasDefaultValueSql("null");
        
        // ZaleglosciNioprocentowane
        entityBuilder.Property(x => x.ZaleglosciNioprocentowane)
            .HasColumnName("ZaleglosciNioprocentowane")
            .HasDefaultValueSql("null");

        // ZaleglosciOprocentowane
        entityBuilder.Property(x => x.ZaleglosciOprocentowane)
            .HasColumnName("ZaleglosciOprocentowane")
            .HasDefaultValueSql("null");

        // ZaleglosciUww
        entityBuilder.Property(x => x.ZaleglosciUww)
            .HasColumnName("ZaleglosciUww")
            .HasDefaultValueSql("null");

        // ZaleglosciZus
        entityBuilder.Property(x => x.ZaleglosciZus)
            .HasColumnName("ZaleglosciZus")
            .HasDefaultValueSql("null");
    }
}
