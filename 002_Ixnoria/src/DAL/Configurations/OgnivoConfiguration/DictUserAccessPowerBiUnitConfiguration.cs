/*
 * Maps the per-user unit access entity to DictUserAccessPowerBiUnitTbl when MyConfigHelper reports
 * "Mssql" or "NpgSql". The context reaches this only after its own vendor check on the same two
 * names. The layout mirrors the site access table, except that a unit is identified by a key and
 * value pair plus a document id instead of a site code. For any other vendor nothing is
 * configured, and EF Core falls back to its conventions.
 */
using Ixnoria.Common.Ixnoria.DAL.Configurations;
using Ixnoria.DAL.Configurations.Common;
using Ixnoria.DAL.Entities.OgnivoEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.DAL.Configurations.OgnivoConfiguration
{
    public class DictUserAccessPowerBiUnitConfiguration : ConfigurationBase<DictUserAccessPowerBiUnitEntity>
    {
        public override void Configure(EntityTypeBuilder<DictUserAccessPowerBiUnitEntity> entity)
        {
            var dbVendor = MyConfigHelper.DbVendor();
            if (dbVendor == "Mssql" || dbVendor == "NpgSql")
            {
                entity.Property(col => col.Id).ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                // IsRequired makes unit_key NOT NULL, so saving a null UnitKey fails.
                // nvarchar(100) caps the column at 100 characters.
                entity.Property(col => col.UnitKey).HasColumnName("unit_key").HasColumnType("nvarchar(100)").IsRequired();
                entity.Property(col => col.MDocId).HasColumnName("m_doc_id").HasColumnType("uniqueidentifier");
                // unit_value follows the same rules as unit_key: non-null and at most 100
                // characters.
                entity.Property(col => col.UnitValue).HasColumnName("unit_value").HasColumnType("nvarchar(100)").IsRequired();
                // As in the site table, the selection flag is stored under the column name
                // is_selected.
                entity.Property(col => col.IsUnitSelected).HasColumnName("is_selected").HasColumnType("bit");
                entity.Property(col => col.UserUid).HasColumnName("user_kor_uid").HasColumnType("uniqueidentifier");
                entity.Property(col => col.DtCreated).HasColumnName("dt_created").HasColumnType("datetime2(0)");
                entity.Property(col => col.DtUtcUpdated).HasColumnName("dt_utc_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.Opc).HasColumnName("opc").HasColumnType("int");
                entity.Property(col => col.Ouid).HasColumnName("ouid").HasColumnType("uniqueidentifier");
                entity.Property(col => col.Omk).HasColumnName("omk").HasColumnType("uniqueidentifier");
                entity.Property(col => col.DtSyncUpdated).HasColumnName("dt_sync_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.IsDeleted).HasColumnName("is_deleted").HasColumnType("bit");
                // Only Id forms the key, so the same unit key and value may appear more than once
                // for a user.
                entity.HasKey(col => new { col.Id });
                entity.ToTable("DictUserAccessPowerBiUnitTbl");
            }
        }
    }

}
