/*
 * Maps the AdresatPisma entity onto its database table for Entity Framework Core. The single
 * Configure method receives the entity's type builder and sets, in one pass, the table name, the
 * primary key, the named indexes, the column names, sizes and types, and four many-to-one foreign
 * keys. These settings only describe the model; no data is read or written until a context built
 * from this model runs queries.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    /// <summary>
    /// Implements the generic configuration contract for exactly one entity type, so Configure only
    /// ever receives an AdresatPisma builder.
    /// </summary>
    class AdresatPismaConfiguration : IContextConfiguration<AdresatPisma>
    {
        public void Configure(EntityTypeBuilder<AdresatPisma> entityBuilder)
        {
            // Naming the key constraint makes EF use this exact name in the model and in any
            // generated schema, instead of deriving a name itself.
            entityBuilder.HasKey(e => e.ID)
                .HasName("PK__AdresatP__3214EC07CCA47009");

            entityBuilder.ToTable("AdresatPisma");

            // Each index is named explicitly for the same reason. The composite index further down
            // is separate from the single-column index on IdUczestnika and has IdUczestnika as its
            // leading column.
            entityBuilder.HasIndex(e => e.IdKosztu)
                .HasName("pisma_bezkosztu");

            entityBuilder.HasIndex(e => e.IdPisma)
                .HasName("pisma_niewysłane");

            entityBuilder.HasIndex(e => e.IdUczestnika)
                .HasName("pisma_bezpowiązan");

            entityBuilder.HasIndex(e => new { e.IdUczestnika, e.IdKmo })
                .HasName("zblokujaca");

            // A SQL default on the key marks it as generated on add. When ID still holds its CLR
            // default of 0, EF leaves it out of the INSERT and the database supplies the value.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("ID")
                .HasDefaultValueSql("(((0)))");

            // Several column names have Polish letters or a different casing that the property
            // names lack. For example, DataWyslania maps to "DataWysłania"; without these mappings
            // EF would look for columns that do not exist.
            entityBuilder.Property(e => e.DataWyslania).HasColumnName("DataWysłania");

            entityBuilder.Property(e => e.DataZakl).HasColumnName("DataZakł");

            entityBuilder.Property(e => e.IdKmo).HasColumnName("idKmo");

            entityBuilder.Property(e => e.IdKosztu).HasColumnName("idKosztu");

            entityBuilder.Property(e => e.IdPisma).HasColumnName("idPisma");

            entityBuilder.Property(e => e.IdPracownika).HasColumnName("idPracownika");

            entityBuilder.Property(e => e.IdUczestnika).HasColumnName("idUczestnika");

            entityBuilder.Property(e => e.KodPocztowy)
                .HasColumnName("KodPocztowy")
                .HasMaxLength(8);

            entityBuilder.Property(e => e.KodZagraniczny).HasColumnName("KodZagraniczny");

            // Both cost fields map to the SQL Server money type rather than EF's default decimal
            // column type.
            entityBuilder.Property(e => e.KosztPobrany)
                .HasColumnName("KosztPobrany")
                .HasColumnType("money");

            entityBuilder.Property(e => e.KosztPorto)
                .HasColumnName("KosztPorto")
                .HasColumnType("money");

            entityBuilder.Property(e => e.Kraj)
                .HasColumnName("Kraj")
                .HasMaxLength(64);

            entityBuilder.Property(e => e.Miejscowosc)
                .HasColumnName("Miejscowość")
                .HasMaxLength(32);

            // Nazwa1 is the only property marked required, so its column is non-nullable. The
            // other properties' maximum lengths only bound column and parameter sizes.
            entityBuilder.Property(e => e.Nazwa1)
                .IsRequired()
                .HasColumnName("Nazwa1")
                .HasMaxLength(42);

            entityBuilder.Property(e => e.Nazwa2)
                .HasColumnName("Nazwa2")
                .HasMaxLength(42);

            entityBuilder.Property(e => e.Nazwa3)
                .HasColumnName("Nazwa3")
                .HasMaxLength(128);

            entityBuilder.Property(e => e.NrDomu)
                .HasColumnName("NrDomu")
                .HasMaxLength(10);

            entityBuilder.Property(e => e.NrMieszkania)
                .HasColumnName("NrMieszkania")
                .HasMaxLength(10);

            entityBuilder.Property(e => e.Oryginal).HasColumnName("Oryginał");

            entityBuilder.Property(e => e.Poczta)
                .HasColumnName("Poczta")
                .HasMaxLength(32);

            entityBuilder.Property(e => e.TypAdresata).HasColumnName("TypAdresata");

            entityBuilder.Property(e => e.TypListu).HasColumnName("TypListu");

            entityBuilder.Property(e => e.Ulica)
                .HasColumnName("Ulica")
                .HasMaxLength(64);

            // Each relationship makes AdresatPisma the dependent side pointing to one principal,
            // and each principal holds a collection named AdresatPisma. Three of these four
            // foreign keys also have indexes defined above.
            entityBuilder.HasOne(d => d.IdPismaNavigation)
                .WithMany(p => p.AdresatPisma)
                .HasForeignKey(d => d.IdPisma)
                .HasConstraintName("FK_AdresatPisma_Pismo");

            entityBuilder.HasOne(d => d.IdPracownikaNavigation)
                .WithMany(p => p.AdresatPisma)
                .HasForeignKey(d => d.IdPracownika)
                .HasConstraintName("FK_AdresatPisma_Pracownik");

            entityBuilder.HasOne(d => d.IdUczestnikaNavigation)
                .WithMany(p => p.AdresatPisma)
                .HasForeignKey(d => d.IdUczestnika)
                .HasConstraintName("zblokowanyUczestnik");

            entityBuilder.HasOne(d => d.IdKosztuNavigation)
                .WithMany(p => p.AdresatPisma)
                .HasForeignKey(d => d.IdKosztu)
                .HasConstraintName("FK_AdresatPisma_Koszty");

            // NrNadania is configured after the relationships. The order of calls on the builder
            // does not matter, because each call only adds to the same entity's model.
            entityBuilder.Property(e => e.NrNadania)
                .HasColumnName("NrNadania")
                .HasMaxLength(32);
        }
    }
}
