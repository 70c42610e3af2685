/*
 * Maps the Adnotacje entity onto its database columns through an EF Core entity configuration: it
 * names the index on IdSprawy and gives several columns SQL default expressions and length limits.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class AdnotacjeConfiguration : IContextConfiguration<Adnotacje>
{
    public void Configure(EntityTypeBuilder<Adnotacje> entityBuilder)
    {
        entityBuilder.HasIndex(e => e.IdSprawy).HasName("fki_FK_Adnotacje_Sprawy");

        // These defaults are SQL expressions that the database evaluates on insert when EF Core
        // leaves the column out. They are not CLR initial values.
        entityBuilder.Property(e => e.CzyWyslana).HasDefaultValueSql("(false)");
        entityBuilder.Property(e => e.IdSprawy).HasDefaultValueSql("0");
        entityBuilder.Property(e => e.Kwota).HasDefaultValueSql("0");
        entityBuilder.Property(e => e.NrStanowiska).HasDefaultValueSql("0");
        entityBuilder.Property(e => e.Paczka).HasDefaultValueSql("0");
        entityBuilder.Property(e => e.TypCzynnosci).HasDefaultValueSql("0");
        entityBuilder.Property(e => e.Uzytkownik).HasMaxLength(50);

        entityBuilder.Property(e => e.Opis).HasMaxLength(4000);
    }
}
