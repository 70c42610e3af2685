/*
 * Maps NieruchomosciWSprawie onto the NieruchomosciWSprawie table with EF Core's Fluent API. It
 * sets the primary key constraint name, gives each of the three reference columns a named index,
 * and binds every property to an explicit column name.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class NieruchomosciWSprawieConfiguration : IContextConfiguration<NieruchomosciWSprawie>
{
    public void Configure(EntityTypeBuilder<NieruchomosciWSprawie> entityBuilder)
    {
        entityBuilder.HasKey(n => n.ID).HasName("NieruchomosciWSprawiePkey");
        entityBuilder.ToTable("NieruchomosciWSprawie");
        // HasName sets the database name of each index, so the model and migrations use these
        // names rather than ones EF Core generates.
        entityBuilder.HasIndex(n => n.IdDluznik).HasName("fki_NieruchomosciWSprawie_Dluznik");
        entityBuilder.HasIndex(n => n.IdNieruchomosci).HasName("fki_NieruchomosciWSprawie_Nier");
        entityBuilder.HasIndex(n => n.IdSprawy).HasName("fki_NieruchomosciWSprawiePkey");

        entityBuilder.Property(n => n.ID).HasColumnName("ID");
        entityBuilder.Property(n => n.IdDluznik).HasColumnName("ID_Dluznik");
        entityBuilder.Property(n => n.IdNieruchomosci).HasColumnName("ID_Nieruchomosci");
        entityBuilder.Property(n => n.IdSprawy).HasColumnName("ID_Sprawy");
    }
}
