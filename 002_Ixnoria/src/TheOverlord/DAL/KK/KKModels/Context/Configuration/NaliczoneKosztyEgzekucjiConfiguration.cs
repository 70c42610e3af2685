/*
 * Maps the NaliczoneKosztyEgzekucji entity to its table for Entity Framework Core through the
 * IContextConfiguration contract. Configure takes the EntityTypeBuilder and, in one pass, sets a
 * named primary key, four named single-column indexes and lowercase snake_case column names. It
 * keeps no state of its own.
 */
using Microsoft.EntityFrameworkCore;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    class NaliczoneKosztyEgzekucjiConfiguration : IContextConfiguration<NaliczoneKosztyEgzekucji>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<NaliczoneKosztyEgzekucji> entityBuilder)
        {
            // Names the key constraint explicitly instead of using the name EF Core would
            // generate.
            entityBuilder.HasKey(e => e.ID)
                      .HasName("PK_NaliczoneKosztyEgzekucji");


            entityBuilder.ToTable("NaliczoneKosztyEgzekucji");


            // Each of the four foreign-id columns gets its own index, each with a fixed name.
            entityBuilder.HasIndex(e => e.IdSprawy)
                      .HasName("NaliczoneKosztyEgzekucji_IdSprawy_IDX");

            entityBuilder.HasIndex(e => e.IdDluznik)
                      .HasName("NaliczoneKosztyEgzekucji_IdDluznik_IDX");

            entityBuilder.HasIndex(e => e.IdKsiegaPieniezna)
                      .HasName("NaliczoneKosztyEgzekucji_IdKsiegaPieniezna_IDX");

            entityBuilder.HasIndex(e => e.IdWierzyciel)
                      .HasName("NaliczoneKosztyEgzekucji_IdWierzyciel_IDX");


            entityBuilder.Property(e => e.ID)
                      .HasColumnName("id");

            // With a SQL default set, EF Core leaves the column out of the INSERT when the
            // property holds its CLR default, so the database's NULL default is stored.
            entityBuilder.Property(e => e.Artykul)
                      .HasColumnName("artykul")
                      .HasDefaultValueSql("(NULL)");

            // Unlike the other id columns, this one and IdWierzyciel have no database default, so
            // their values are always sent on insert.
            entityBuilder.Property(e => e.IdDluznik)
                      .HasColumnName("id_dluznik");

            entityBuilder.Property(e => e.IdKsiegaPieniezna)
                      .HasColumnName("id_ksiega_pieniezna")
                      .HasDefaultValueSql("(NULL)");

            entityBuilder.Property(e => e.IdSprawy)
                      .HasColumnName("id_sprawy")
                      .HasDefaultValueSql("(NULL)");

            entityBuilder.Property(e => e.IdWierzyciel)
                      .HasColumnName("id_wierzyciel");

            entityBuilder.Property(e => e.NaliczonaOplata)
                      .HasColumnName("naliczona_oplata")
                      .HasDefaultValueSql("(NULL)");

            // Only the column name is set, so the column type comes from EF Core's conventions for
            // the property's CLR type.
            entityBuilder.Property(e => e.VatKwota)
                      .HasColumnName("vat_kwota");
        }
    }
}
