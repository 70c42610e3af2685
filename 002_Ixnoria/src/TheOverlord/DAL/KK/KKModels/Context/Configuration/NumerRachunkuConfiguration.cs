/*
 * Maps NumerRachunku onto the NumerRachunku table with EF Core's Fluent API, naming the key
 * constraint, binding each property to an explicit column and limiting the length of both text
 * columns.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class NumerRachunkuConfiguration : IContextConfiguration<NumerRachunku>
{
    public void Configure(EntityTypeBuilder<NumerRachunku> entityBuilder)
    {
        entityBuilder.HasKey(n => n.ID).HasName("WykazRachunkowPkey");
        entityBuilder.ToTable("NumerRachunku");

        entityBuilder.Property(n => n.ID).HasColumnName("ID");
        entityBuilder.Property(n => n.IdAdres).HasColumnName("ID_Adres");
        // The name allows up to 255 characters and the account number up to 60.
        entityBuilder.Property(n => n.Nazwa).HasColumnName("nazwa").HasMaxLength(255);
        entityBuilder.Property(n => n.NrRachunku).HasColumnName("nr_rachunku").HasMaxLength(60);
    }
}
