/*
 * Maps the SplatySad entity onto the SplatySad table for EF Core: ID becomes a named non-clustered
 * primary key, and the other numeric columns get database-side defaults.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;


    internal class SplatySadConfiguration : IContextConfiguration<SplatySad>
    {
        public void Configure(EntityTypeBuilder<SplatySad> entityBuilder)
        {
            // The key constraint is named explicitly, so the model uses this literal instead of an
            // EF-generated name; IsClustered(false) keeps the key from being the clustered index.
            entityBuilder.HasKey(e => e.ID).HasName("PK__SplatySa__3214EC073208F1C4").IsClustered(false);

            entityBuilder.ToTable("SplatySad");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            // EF Core leaves a column with a SQL default out of an INSERT when the property holds
            // its CLR default, so the database fills in -1.
            entityBuilder.Property(e => e.IdKsiegaPieniezna)
                .HasColumnName("ID_KsiegaPieniezna")
                .HasDefaultValueSql("((-1))");
            entityBuilder.Property(e => e.IdSprawy)
                .HasColumnName("ID_Sprawy")
                .HasDefaultValueSql("((-1))");
            entityBuilder.Property(e => e.Kwota)
                .HasColumnName("Kwota")
                .HasDefaultValueSql("((0.0))");
            entityBuilder.Property(e => e.TypWyplaty)
                .HasColumnName("TypWyplaty")
                .HasDefaultValueSql("((-1))");
        }
    }
}
