/*
 * Maps the attribute data entity to MAttribDataTbl, with snake_case columns and explicit SQL
 * types, when MyConfigHelper reports "Mssql" or "NpgSql". Each row holds one named attribute value
 * attached to a node of a document. Rows carry node identifiers, type, label and hierarchy text,
 * the source creation time, an active flag and the user who owns the row. The trailing opc, ouid,
 * omk, sync time and deletion flag columns match the two access tables. For other vendors no
 * mapping is applied.
 */
using Ixnoria.Common.Ixnoria.DAL.Configurations;
using Ixnoria.DAL.Configurations.Common;
using Ixnoria.DAL.Entities.OgnivoEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.DAL.Configurations.OgnivoConfiguration
{
    public class MAttribDataConfiguration : ConfigurationBase<MAttribDataEntity>
    {
        public override void Configure(EntityTypeBuilder<MAttribDataEntity> entity)
        {
            var dbVendor = MyConfigHelper.DbVendor();
            if (dbVendor == "Mssql" || dbVendor == "NpgSql")
            {
                entity.Property(col => col.Id).ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                entity.Property(col => col.MDocUid).HasColumnName("m_doc_uid").HasColumnType("uniqueidentifier");
                // Both node uid columns are nvarchar(max), so their text length is unbounded,
                // unlike the fixed-width columns below.
                entity.Property(col => col.NodeDefUid).HasColumnName("node_def_uid").HasColumnType("nvarchar(max)");
                entity.Property(col => col.NodeDataUid).HasColumnName("node_data_uid").HasColumnType("nvarchar(max)");
                // Text limits differ per column: type 2048, label 256, hierarchy id 1024. Longer
                // strings are rejected by the database on save.
                entity.Property(col => col.NodeDefType).HasColumnName("node_def_type").HasColumnType("nvarchar(2048)");
                entity.Property(col => col.NodeDefLabel).HasColumnName("node_def_label").HasColumnType("nvarchar(256)");
                entity.Property(col => col.NodeHierarchyId).HasColumnName("node_hierarchy_id").HasColumnType("nvarchar(1024)");
                // attrib_name is the only required column in this entity, so a null AttribName
                // makes the insert fail.
                entity.Property(col => col.AttribName).HasColumnName("attrib_name").HasColumnType("nvarchar(512)").IsRequired();
                // Values are limited to 256 characters, which is shorter than the attribute name
                // limit of 512.
                entity.Property(col => col.AttribDataValue).HasColumnName("attrib_data_value").HasColumnType("nvarchar(256)");
                entity.Property(col => col.DtSourceCreated).HasColumnName("dt_source_created").HasColumnType("datetime2(0)");
                // is_active is a separate flag from is_deleted below, and each is stored as its
                // own bit column.
                entity.Property(col => col.IsActive).HasColumnName("is_active").HasColumnType("bit");
                entity.Property(col => col.PortalUserUid).HasColumnName("portal_user_uid").HasColumnType("uniqueidentifier");
                entity.Property(col => col.DtCreated).HasColumnName("dt_created").HasColumnType("datetime2(0)");
                entity.Property(col => col.DtUtcUpdated).HasColumnName("dt_utc_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.Opc).HasColumnName("opc").HasColumnType("int");
                entity.Property(col => col.Ouid).HasColumnName("ouid").HasColumnType("uniqueidentifier");
                entity.Property(col => col.Omk).HasColumnName("omk").HasColumnType("uniqueidentifier");
                entity.Property(col => col.DtSyncUpdated).HasColumnName("dt_sync_updated").HasColumnType("datetime2(0)");
                entity.Property(col => col.IsDeleted).HasColumnName("is_deleted").HasColumnType("bit");
                // The key is the single Id column, so nothing in this mapping prevents duplicate
                // attributes for the same document and node.
                entity.HasKey(col => new { col.Id });
                entity.ToTable("MAttribDataTbl");
            }
        }
    }

}
