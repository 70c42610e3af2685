/*
 * Maps the TypyOdsetek entity onto the TypyOdsetek table through the EF Core fluent API, as the
 * IContextConfiguration for that entity, fixing its key, column names and string limits.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class TypyOdsetekConfiguration : IContextConfiguration<TypyOdsetek>
{
    public void Configure(EntityTypeBuilder<TypyOdsetek> entityBuilder)
    {
        // Naming the key constraint explicitly keeps the model in line with the database's
        // existing constraint instead of the PK_TypyOdsetek name EF would choose by convention.
        entityBuilder.HasKey(e => e.ID).HasName("PK__TypykarS__532DE948340719BE");

        entityBuilder.ToTable("TypyOdsetek");

        // With a default SQL, EF leaves ID out of an INSERT while it holds the CLR default, so the
        // database supplies the value.
        entityBuilder.Property(e => e.ID)
            .HasColumnName("ID")
            .HasDefaultValueSql("(NULL)");
        entityBuilder.Property(e => e.Nazwa)
            .IsRequired()
            .HasColumnName("Nazwa")
            .HasMaxLength(128);
        entityBuilder.Property(e => e.Numer).HasColumnName("Numer");
        entityBuilder.Property(e => e.Skarbowe).HasColumnName("Skarbowe");
    }
}
