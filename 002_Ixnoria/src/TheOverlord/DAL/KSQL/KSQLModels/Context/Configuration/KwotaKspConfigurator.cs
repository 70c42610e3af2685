/*
 * Maps the KwotaKsp entity onto the PostgreSQL table ksql.kwota_ksp for Entity Framework Core,
 * setting its key, indexes, column names and types, and its link through IdKwoty.
 */
#nullable disable
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

/// <summary>
/// Konfigurator modelu KwotaKsp.
/// </summary>
class KwotaKspConfigurator : IContextConfiguration<KwotaKsp>
{
  public void Configure(EntityTypeBuilder<KwotaKsp> entityBuilder)
  {
    entityBuilder.HasKey(e => e.ID).HasName("kwota_ksp_pk");
    entityBuilder.ToTable("kwota_ksp", "ksql");
    entityBuilder.HasIndex(e => e.IdKsp, "kwota_ksp_idx_Wprowadzona");
    entityBuilder.HasIndex(e => e.IdKwoty, "kwota_ksp_idx_Wprowadzona1");
    // On insert EF sends no ID and reads back the value PostgreSQL draws from sequence
    // ksql.kwota_ksp_id_seq.
    entityBuilder
      .Property(e => e.ID)
      .ValueGeneratedOnAdd()
      .HasDefaultValueSql("nextval('ksql.kwota_ksp_id_seq'::regclass)")
      .HasColumnName("id");
    entityBuilder.Property(e => e.DataSplaty).HasColumnName("data_splaty");
    entityBuilder.Property(e => e.IdKsp).HasColumnName("id_ksp");
    entityBuilder.Property(e => e.IdKwoty).HasColumnName("id_kwoty");
    // numeric(15,2) keeps 13 digits before the point and 2 after, so the largest value is
    // 9999999999999.99; the same holds for the next two columns.
    entityBuilder.Property(e => e.Kwota).HasColumnName("kwota").HasColumnType("numeric(15,2)");
    entityBuilder.Property(e => e.NalOds).HasColumnName("nal_ods").HasColumnType("numeric(15,2)");
    entityBuilder.Property(e => e.Odsetki).HasColumnName("odsetki").HasColumnType("numeric(15,2)");
    // Each KwotaKsp row points through IdKwoty to one parent, whose KwotaKsp collection lists all
    // rows pointing to it.
    entityBuilder
      .HasOne(d => d.IdKwotyNavigation)
      .WithMany(p => p.KwotaKsp)
      .HasForeignKey(d => d.IdKwoty)
      .HasConstraintName("kwota_ksp_fk_Wprowadzona");
  }


}
