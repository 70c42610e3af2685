/*
 * Maps the Dluznicy entity to its table with EF Core's fluent API, naming its key, its two indexes
 * and each column as the schema has them.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class DluznicyConfiguration: IContextConfiguration<Dluznicy>
    {
        public void Configure(EntityTypeBuilder<Dluznicy> entityBuilder)
        {
            entityBuilder.HasKey(e=> e.ID).HasName("PK_dbo.Dluznicy");

            entityBuilder.ToTable("Dluznicy");

            // Each index name is given so the model uses the names already in the schema.
            entityBuilder.HasIndex(d=>d.IdOsoba).HasName("Dluznicy_FK_Osoba");

            entityBuilder.HasIndex(d=>d.IdSprawy).HasName("Dluznicy_FK_Sprawa");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            // The Id properties map to columns with an ID_ prefix, while the other properties keep
            // their own names and are still mapped explicitly.
            entityBuilder.Property(e => e.IdAdresDzialalnosc).HasColumnName("ID_AdresDzialalnosc");
            entityBuilder.Property(e => e.IdOsoba).HasColumnName("ID_Osoba");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("ID_Sprawy");
            entityBuilder.Property(e => e.PozaRewirem).HasColumnName("PozaRewirem");
            entityBuilder.Property(e => e.ZwolnienieOdKosztowSadowychKomorniczych)
                .HasColumnName("ZwolnienieOdKosztowSadowychKomorniczych");
        }
    }
}
