/*
 * Maps the per-user site access entity to DictUserAccessPowerBiSiteTbl, with snake_case column
 * names and explicit column types. The mapping applies only when MyConfigHelper reports the
 * "Mssql" or "NpgSql" vendor. For any other vendor the builder is left untouched and EF Core
 * naming conventions decide the schema. The context calls this only after its own vendor check, so
 * both checks must pass.
 */
using Ixnoria.Common.Ixnoria.DAL.Configurations;
using Ixnoria.DAL.Configurations.Common;
using Ixnoria.DAL.Entities.OgnivoEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.DAL.Configurations.OgnivoConfiguration
{
    public class DictUserAccessPowerBiSiteConfiguration : ConfigurationBase<DictUserAccessPowerBiSiteEntity>
    {
        public override void Configure(EntityTypeBuilder<DictUserAccessPowerBiSiteEntity> entity)
        {
            var dbVendor = MyConfigHelper.DbVendor();
            if (dbVendor == "Mssql" || dbVendor == "NpgSql")
            {
                // Id has no HasColumnName, so the column keeps the property's name.
                // ValueGeneratedOnAdd lets EF Core supply a value on insert when Id is left at its
                // default.
                entity.Property(col => col.Id).ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                // decimal(13,0) keeps whole numbers of up to 13 digits with no fractional part.
                // For example, 1234567890123 fits, but a 14-digit code does not.
                entity.Property(col => col.OgnivoInnerCode).HasColumnName("ognivo_inner_code").HasColumnType("decimal(13,0)");
                entity.Property(col => col.FullSiteName).HasColumnName("full_site_name").HasColumnType("nvarchar(256)");
                // The property IsSiteSelected is stored in a column named is_selected, so raw SQL
                // must use the column name.
                entity.Property(col => col.IsSiteSelected).HasColumnName("is_selected").HasColumnType("bit");
                entity.Property(col => col.UserUid).HasColumnName("user_kor_uid").HasColumnType("uniqueidentifier");
                // datetime2(0) keeps no fractional seconds, so a value like 10:15:30.7 does not
                // survive a round trip unchanged.
                entity.Property(col => col.DtCreated).HasColumnName("dt_created").HasColumnType("datetime2(0)");
                entity.Property(col => col.DtUtcUpdated).HasColumnName("dt_utc_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.Opc).HasColumnName("opc").HasColumnType("int");
                entity.Property(col => col.Ouid).HasColumnName("ouid").HasColumnType("uniqueidentifier");
                entity.Property(col => col.Omk).HasColumnName("omk").HasColumnType("uniqueidentifier");
                entity.Property(col => col.DtSyncUpdated).HasColumnName("dt_sync_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.IsDeleted).HasColumnName("is_deleted").HasColumnType("bit");
                // The key is Id alone. Several rows with the same user and site code are allowed
                // unless the database adds its own constraint.
                entity.HasKey(col => new { col.Id });
                entity.ToTable("DictUserAccessPowerBiSiteTbl");
            }
        }
    }

}
