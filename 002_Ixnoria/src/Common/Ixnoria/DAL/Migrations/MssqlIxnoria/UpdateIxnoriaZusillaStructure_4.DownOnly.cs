/*
 * Reverts the schema changes of the UpdateIxnoriaZusillaStructure_4 migration on SQL Server when
 * the migration is rolled back. Down first removes the foreign key and index that link
 * ProductZusillaCategoryRemote to the manually-XML item table. It then drops the two
 * product-configurator tables and the columns that reference them, and finally renames
 * ProductConfiguratorRemoteId back to ZusillaProductTypeRemoteId across thirteen tables. The
 * operations run in the listed order, which matters because SQL Server rejects dropping a table
 * still referenced by a foreign key or a column still covered by an index.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // The constraint must be dropped first, because
            // ProductConfiguratorManuallyXmlItemRemote is dropped just below and SQL Server will
            // not drop a table that a foreign key still references.
            migrationBuilder.DropForeignKey(
                name: "FK_ProductZusillaCategoryRemote_ProductConfiguratorManuallyXmlItemRemote_ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductZusillaCategoryRemote");

            // Dropping these tables discards every row stored in them, so their data is not kept
            // on rollback.
            migrationBuilder.DropTable(
                name: "ProductConfiguratorChangeRemote");

            migrationBuilder.DropTable(
                name: "ProductConfiguratorManuallyXmlItemRemote");

            // This index covers ProductConfiguratorManuallyXmlRemoteId, so it is removed before
            // that column is dropped a few steps later; SQL Server refuses to drop a column that
            // an index depends on.
            migrationBuilder.DropIndex(
                name: "IX_ProductZusillaCategoryRemote_ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductZusillaCategoryRemote");

            // Each DropColumn removes the column together with its values, so data such as the
            // initialization start and end times is lost on rollback.
            migrationBuilder.DropColumn(
                name: "EndInitializeProductConfiguratorDateTime",
                table: "ProductZusillaCategoryRemote");

            migrationBuilder.DropColumn(
                name: "ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductZusillaCategoryRemote");

            migrationBuilder.DropColumn(
                name: "StartInitializeProductConfiguratorDateTime",
                table: "ProductZusillaCategoryRemote");

            migrationBuilder.DropColumn(
                name: "ProductConfiguratorChangeRemoteId",
                table: "ProductZusillaCategoryRemote");

            // The same ProductConfiguratorManuallyXmlRemoteId column is also dropped from the
            // local Zusilla category table and from both Ixnoria category tables.
            migrationBuilder.DropColumn(
                name: "ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductZusillaCategoryLocal");

            migrationBuilder.DropColumn(
                name: "ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductIxnoriaCategoryRemote");

            migrationBuilder.DropColumn(
                name: "ProductConfiguratorManuallyXmlRemoteId",
                table: "ProductIxnoriaCategoryLocal");

            // A rename keeps the column's data and type and changes only its name, so existing
            // values stay readable under ZusillaProductTypeRemoteId.
            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ProductZusillaRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ProductZusillaLocal",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ProductIxnoriaRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ProductIxnoriaLocal",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaAttributeRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaAttributeLocal",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaParameterRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaParameterLocal",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaCategoryRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaCategoryLocal",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaVariantRemote",
                newName: "ZusillaProductTypeRemoteId");

            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaVariantLocal",
                newName: "ZusillaProductTypeRemoteId");

            // This is the last rename, and once Down returns every renamed table again carries the
            // column under ZusillaProductTypeRemoteId.
            migrationBuilder.RenameColumn(
                name: "ProductConfiguratorRemoteId",
                table: "ZusillaTemplateRemote",
                newName: "ZusillaProductTypeRemoteId");
        }
    }
}
