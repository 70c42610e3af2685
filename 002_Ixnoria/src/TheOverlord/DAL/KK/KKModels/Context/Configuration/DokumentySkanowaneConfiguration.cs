/*
 * Maps the DokumentySkanowane entity to the dokumenty_skanowane table with Entity Framework Core,
 * giving explicit names to its primary key, three indexes and each configured column. The three
 * date properties are stored as timestamps without time zone.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class DokumentySkanowaneConfiguration : IContextConfiguration<DokumentySkanowane>
{
  public void Configure(EntityTypeBuilder<DokumentySkanowane> entityBuilder)
  {
    // The key constraint name keeps its capitals, unlike the lowercase table, index and column
    // names set below.
    entityBuilder.HasKey(d => d.ID).HasName("Dokumenty_Skanowane_pkey");
    entityBuilder.ToTable("dokumenty_skanowane");
    // Setting index names means EF Core uses these instead of generating its own.
    entityBuilder.HasIndex(s => s.DataDokumentu).HasName("dokumenty_skanowane_data_dokumentu");
    entityBuilder.HasIndex(w => w.IdSkan).HasName("dokumenty_skanowane_idskan");
    entityBuilder.HasIndex(i => i.IdSprawy).HasName("dokumenty_skanowane_idsprawy");
    entityBuilder.Property(i => i.ID).HasColumnName("id");
    entityBuilder.Property(d => d.DataBazy)
      .HasColumnType("TIMESTAMP WITHOUT TIME ZONE")
      .HasColumnName("databazy");
    entityBuilder.Property(d => d.DataDokumentu)
      .HasColumnType("TIMESTAMP WITHOUT TIME ZONE")
      .HasColumnName("datadokumentu");
    entityBuilder.Property(d => d.DataWplywu)
      .HasColumnType("TIMESTAMP WITHOUT TIME ZONE")
      .HasColumnName("datawplywu");
    entityBuilder.Property(d => d.NazwaPliku).HasColumnName("nazwapliku");
    entityBuilder.Property(i => i.IdSkan).HasColumnName("idskan");
    entityBuilder.Property(i => i.IdSprawy).HasColumnName("idsprawy");
    // Opis is the only property with a length limit, 2048 characters; the others keep EF Core
    // defaults.
    entityBuilder.Property(o => o.Opis).HasColumnName("opis").HasMaxLength(2048);
    entityBuilder.Property(t => t.TypDokumentu).HasColumnName("typdokumentu");
  }
}
