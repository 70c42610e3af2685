/*
 * Maps the Sady entity onto the Sady table for Entity Framework Core, naming its ID and Sad
 * columns.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Optional.Collections;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;
internal class SadyConfiguration : IContextConfiguration<Sady>
{
    public void Configure(EntityTypeBuilder<Sady> entityBuilder)
    {
        // No key is declared here, so the primary key comes from EF Core conventions or other
        // configuration.
        entityBuilder.ToTable("Sady");
        entityBuilder.Property((__x => __x.ID)).HasColumnName("ID");
        // Limits the Sad column to 255 characters.
        entityBuilder.Property((__x => __x.Sad)).HasColumnName("Sad").HasMaxLength((255));
    }
}
