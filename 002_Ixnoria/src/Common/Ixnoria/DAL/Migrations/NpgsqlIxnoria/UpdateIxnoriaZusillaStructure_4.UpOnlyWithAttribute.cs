using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230710104110_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RenameColumn keeps the column's data and type and changes only its name. Existing
            // identifiers from the old column therefore appear under ExternalId without any copy
            // step. Each table below gets the same rename, so code can read ExternalId uniformly.
            migrationBuilder.RenameColumn(
                name: string.Intern("ZusillaId"),
                table: string.Intern("RaportyDodatkowe"),
                newName: string.Intern("ExternalId"));

            migrationBuilder.RenameColumn(
                name: string.Intern("ZusillaId"),
                table: string.Intern("RaportPodmiot"),
                newName: string.Intern("ExternalId"));

            // The source column here is ZusId, not ZusillaId. The rename only succeeds if that
            // exact column exists in RachunkiKosztowWKhalifii.
            migrationBuilder.RenameColumn(
                name: string.Intern("ZusId"),
                table: string.Intern("RachunkiKosztowWKhalifii"),
                newName: string.Intern("ExternalId"));
            migrationBuilder.RenameColumn(
                name: string.Intern("ZusillaId"),
                table: string.Intern("RaportPlatnosci"),
                newName: string.Intern("ExternalId"));

            migrationBuilder.RenameColumn(
                name: string.Intern("ZusillaId"),
                table: string.Intern("RaportPracownik"),
                newName: string.Intern("ExternalId"));

            // HistoryRapeksEntries renames from RalraroId, so its source name differs from the
            // report tables. The target is still ExternalId.
            migrationBuilder.RenameColumn(
                name: string.Intern("RalraroId"),
                table: string.Intern("HistoryRapeksEntries"),
                newName: string.Intern("ExternalId"));

            migrationBuilder.RenameColumn(
                name: string.Intern("ZusillaId"),
                table: string.Intern("RaportNaleznosci"),
                newName: string.Intern("ExternalId"));

            // SourceId is nullable with no default, so rows that already exist get NULL. Readers
            // must handle a missing source.
            migrationBuilder.AddColumn<int>(
                name: string.Intern("SourceId"),
                table: string.Intern("RaportyDodatkowe"),
                type: string.Intern("integer"),
                nullable: true);

            // Adding a NOT NULL column to a table that already has rows needs a default. With
            // defaultValue false, every existing RaportPodmiot row reads as not externally sourced
            // after the migration. The other IsSourceExternal columns below follow the same rule.
            migrationBuilder.AddColumn<bool>(
                name: string.Intern("IsSourceExternal"),
                table: string.Intern("RaportPodmiot"),
                type: string.Intern("boolean"),
                nullable: false,
                defaultValue: false);

            // Type is nullable text. Existing cost-account rows get NULL until something sets it.
            migrationBuilder.AddColumn<string>(
                name: string.Intern("Type"),
                table: string.Intern("RachunkiKosztowWKhalifii"),
                type: string.Intern("text"),
                nullable: true);

            // ImportedByUserId is a nullable uuid. Existing payment rows get NULL, meaning no
            // importing user is recorded for them.
            migrationBuilder.AddColumn<Guid>(
                name: string.Intern("ImportedByUserId"),
                table: string.Intern("RaportPlatnosci"),
                type: string.Intern("uuid"),
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: string.Intern("IsSourceExternal"),
                table: string.Intern("RaportPlatnosci"),
                type: string.Intern("boolean"),
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: string.Intern("IsSourceExternal"),
                table: string.Intern("RaportNaleznosci"),
                type: string.Intern("boolean"),
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: string.Intern("IsSourceExternal"),
                table: string.Intern("RaportPracownik"),
                type: string.Intern("boolean"),
                nullable: false,
                defaultValue: false);

            // This switches Id from a serial column to an identity column generated by default.
            // Because it is "by default" and not "always", inserts that supply an explicit Id are
            // still accepted. The same change is repeated for each key column below, and the old
            // annotation records serial as the prior strategy.
            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("TerminyDojdzapewniasz"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("TerminyDodajmisiea"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RaportyDodatkowe"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RaportPodmiot"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RaportPlatnosci"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RaportNaleznosci"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RaportPracownik"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("RachunkiKosztowWKhalifii"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("HistoryRapeksEntries"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            // Non-key smallint columns of RaportPodmiot drop the serial strategy and get no value
            // generation. The column type, NOT NULL and stored values stay as they were; only the
            // serial sequence and its column default are dropped.
            migrationBuilder.AlterColumn<short>(
                name: string.Intern("KierunekWWW"),
                table: string.Intern("RaportPodmiot"),
                type: string.Intern("smallint"),
                nullable: false,
                oldClrType: typeof(short),
                oldType: string.Intern("smallint"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<short>(
                name: string.Intern("Ksiegowy"),
                table: string.Intern("RaportPodmiot"),
                type: string.Intern("smallint"),
                nullable: false,
                oldClrType: typeof(short),
                oldType: string.Intern("smallint"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<short>(
                name: string.Intern("IdkSchemaWerstwy"),
                table: string.Intern("RaportPodmiot"),
                type: string.Intern("smallint"),
                nullable: false,
                oldClrType: typeof(short),
                oldType: string.Intern("smallint"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("Id"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            // Non-key integer columns of EntsogReports drop the serial strategy and get no value
            // generation. The type stays integer and NOT NULL.
            migrationBuilder.AlterColumn<int>(
                name: string.Intern("LivTargetValueMonthly"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("InjectionMwh"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("DailyNominationMwh"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("AmountDayMwh"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            migrationBuilder.AlterColumn<int>(
                name: string.Intern("AmountDayKwh"),
                table: string.Intern("EntsogReports"),
                type: string.Intern("integer"),
                nullable: false,
                oldClrType: typeof(int),
                oldType: string.Intern("integer"))
                .OldAnnotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.SerialColumn);

            // RachunkiKosztowWProxyu must be created before its indexes and the foreign key that
            // reference it. For that reason it comes after the column changes and ahead of the
            // CreateIndex and AddForeignKey calls. Its ExternalId and IsSourceExternal columns are
            // NOT NULL without defaults, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: string.Intern("RachunkiKosztowWProxyu"),
                columns: table => new
                {
                    Id = table.Column<int>(type: string.Intern("integer"), nullable: false)
                        .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PatternId = table.Column<int>(type: string.Intern("integer"), nullable: false),
                    RaportPlatnosciId = table.Column<int>(type: string.Intern("integer"), nullable: false),
                    TotalSum = table.Column<decimal>(type: string.Intern("numeric"), nullable: false),
                    Vat = table.Column<decimal>(type: string.Intern("numeric"), nullable: false),
                    VatSum = table.Column<decimal>(type: string.Intern("numeric"), nullable: false),
                    ExternalId = table.Column<int>(type: string.Intern("integer"), nullable: false),
                    IsSourceExternal = table.Column<bool>(type: string.Intern("boolean"), nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on Id pairs with the identity-by-default annotation above.
                    // New rows get generated keys unless a value is given explicitly.
                    table.PrimaryKey(string.Intern("PK_RachunkiKosztowWProxyu"), x => x.Id);
                });

            // Roles has no foreign keys or indexes besides its primary key. Name and Description
            // are NOT NULL text, so an insert without them is rejected, though empty strings are
            // still allowed.
            migrationBuilder.CreateTable(
                name: string.Intern("Roles"),
                columns: table => new
                {
                    Id = table.Column<int>(type: string.Intern("integer"), nullable: false)
                        .Annotation(string.Intern("Npgsql:ValueGenerationStrategy"), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Name = table.Column<string>(type: string.Intern("text"), nullable: false),
                    Kind = table.Column<int>(type: string.Intern("integer"), nullable: false),
                    IsReadonly = table.Column<bool>(type: string.Intern("boolean"), nullable: false),
                    Level = table.Column<int>(type: string.Intern("integer"), nullable: false),
                    Description = table.Column<string>(type: string.Intern("text"), nullable: false),
                    IsActive = table.Column<bool>(type: string.Intern("boolean"), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(string.Intern("PK_Roles"), x => x.Id);
                });

            // PatternId gets an index but no foreign key in this migration. Lookups by pattern are
            // faster, but no referential check applies to the values stored in it.
            migrationBuilder.CreateIndex(
                name: string.Intern("IX_RachunkiKosztowWProxyu_PatternId"),
                table: string.Intern("RachunkiKosztowWProxyu"),
                column: string.Intern("PatternId"));

            // The index on RaportPlatnosciId backs the foreign key added next. Without it,
            // checking for referencing rows when a RaportPlatnosci row is deleted would scan the
            // whole table.
            migrationBuilder.CreateIndex(
                name: string.Intern("IX_RachunkiKosztowWProxyu_RaportPlatnosciId"),
                table: string.Intern("RachunkiKosztowWProxyu"),
                column: string.Intern("RaportPlatnosciId"));

            // Delete is set to Restrict, so deleting a RaportPlatnosci row fails while any
            // RachunkiKosztowWProxyu row still references it. Cascading removal of cost lines
            // would need a different referential action here and in the model snapshot.
            migrationBuilder.AddForeignKey(
                name: string.Intern("FK_RachunkiKosztowWProxyu_RaportPlatnosci_RaportPlatnosciId"),
                table: string.Intern("RachunkiKosztowWProxyu"),
                column: string.Intern("RaportPlatnosciId"),
                principalTable: string.Intern("RaportPlatnosci"),
                principalColumn: string.Intern("Id"),
                onDelete: ReferentialAction.Restrict);
        }
    }
}
