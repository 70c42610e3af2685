/*
 * Maps the Nieruchomosci entity to its table for Entity Framework Core, setting a named primary
 * key, an index on the land-register number column and its column names.
 */
using Microsoft.EntityFrameworkCore;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    class NieruchomosciConfiguration : IContextConfiguration<Nieruchomosci>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<Nieruchomosci> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                      .HasName("PK_Nieruchomosci");


            entityBuilder.ToTable("Nieruchomosci");


            entityBuilder.HasIndex(e => e.NumerKsiegiWiecz)
                      .HasName("Nieruchomosci_NumerKsiegiWieczystej_IDX");


            entityBuilder.Property(e => e.ID)
                      .HasColumnName("id");

            // The 50-character limit together with IsUnicode(false) makes the provider pick a
            // non-Unicode, length-limited string column, such as varchar(50) on SQL Server.
            entityBuilder.Property(e => e.NumerKsiegiWiecz)
                      .HasColumnName("numer_ksiegi_wiecz")
                      .HasMaxLength(50)
                      .IsUnicode(false);
        }
    }
}
