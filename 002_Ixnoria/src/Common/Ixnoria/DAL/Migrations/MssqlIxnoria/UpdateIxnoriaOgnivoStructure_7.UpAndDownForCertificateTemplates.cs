/*
 * Creates the certificate template table when this migration is applied and drops it again on
 * rollback, for a SQL Server context. The column types are not built-in SQL Server types, so
 * creating the table succeeds only where those named types already exist in the database.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231017123138_UpdateIxnoriaOgnivoStructure_7")]
    public partial class UpdateIxnoriaOgnivoStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CreatedDate is stored under the column name ROW_CREATED_DATE, while the other
            // columns keep their property names. UpdatedDate is the only nullable column, so both
            // JSON columns must be filled on insert.
            migrationBuilder.CreateTable(
                name: "CertificateTemplateDBO",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "CONTENT_GUID", nullable: false),
                    CreatedDate = table.Column<DateTime>(name: "ROW_CREATED_DATE", type: "CONTENT_DATETIME", nullable: false),
                    UpdatedDate = table.Column<DateTime>(type: "CONTENT_DATETIME", nullable: true),
                    ExportType = table.Column<int>(type: "CONTENT_ENUM", nullable: false),
                    NotificationPeriodMinutes = table.Column<int>(type: "CONTENT_INT", nullable: false),
                    OperationTimeoutSeconds = table.Column<int>(type: "CONTENT_INT", nullable: false),
                    ExportRule = table.Column<string>(type: "TECHNIC_JSONB", nullable: false),
                    IxnoriaRequest = table.Column<string>(type: "TECHNIC_JSONB", nullable: false)
                },
                constraints: table =>
                {
                    // No default value is declared for Id, so every inserted row has to supply its
                    // own Guid.
                    table.PrimaryKey("PK_CertificateTemplateDBO", x => x.Id);
                },
                comment: "Шаблон шифрования ЭЦП операторского сертификата/печати ЭЦП операторского сертификата/печати");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every stored template, so rolling back loses its data.
            migrationBuilder.DropTable(
                name: "CertificateTemplateDBO");
        }
    }
}
