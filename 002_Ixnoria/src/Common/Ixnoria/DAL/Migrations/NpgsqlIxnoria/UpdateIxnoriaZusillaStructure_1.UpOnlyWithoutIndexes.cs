/*
 * Creates the PostgreSQL table IxnoriaZusillaStructure_1 when this Entity Framework Core migration
 * is applied; its attributes tie it to NpgsqlIxnoriaContext. Up defines every column first and
 * then the constraints: a primary key on Id and a cascading foreign key from PlikId to
 * IxnoriaPliki. Because of that key, the IxnoriaPliki table must already exist when this runs.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using NpgsqlTypes;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values sit in several nullable typed columns (integer, time, text, timestamp, date,
            // boolean), and the schema requires none of them. Id is an identity-by-default column,
            // so PostgreSQL fills it when an insert omits it but still accepts an explicit value.
            // DataDodania falls back to now() on insert, and as timestamp without time zone that
            // is the session's local time with the zone dropped. PlikId, ZusillaId, IxnoriaId,
            // DataWygenerowaniaKatalogu, UserId and the five Is* flags are non-null with no
            // database default, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "IxnoriaZusillaStructure_1",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    PlikId = table.Column<int>(type: "integer", nullable: false),
                    ZusillaId = table.Column<int>(type: "integer", nullable: false),
                    IxnoriaId = table.Column<int>(type: "integer", nullable: false),
                    ValueNumeric = table.Column<int>(type: "integer", nullable: true),
                    ValueTime = table.Column<TimeSpan>(type: "time without time zone", nullable: true),
                    ValueString = table.Column<string>(type: "text", nullable: true),
                    ValueDateTime = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    ValueDate = table.Column<DateTime>(type: "date", nullable: true),
                    ValueBool = table.Column<bool>(type: "boolean", nullable: true),
                    DataWygenerowaniaKatalogu = table.Column<DateTime>(type: "date", nullable: false),
                    DataDodania = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "now()"),
                    DataModyfikacji = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    DataWygenerowaniaPliku = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    IsEditable = table.Column<bool>(type: "boolean", nullable: false),
                    IsExported = table.Column<bool>(type: "boolean", nullable: false),
                    IsInPartyOketStructure = table.Column<bool>(type: "boolean", nullable: false),
                    IsAdded = table.Column<bool>(type: "boolean", nullable: false),
                    IsRemoved = table.Column<bool>(type: "boolean", nullable: false),
                    UserId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key covers Id alone, and this block adds no uniqueness over PlikId,
                    // ZusillaId and IxnoriaId, so the same combination may appear in several rows.
                    table.PrimaryKey("PK_IxnoriaZusillaStructure_1", x => x.Id);
                    // Deleting a IxnoriaPliki row also deletes every row here whose PlikId points
                    // to it, so a file's values never outlive the file.
                    table.ForeignKey(
                        name: "FK_IxnoriaZusillaStructure_1_IxnoriaPliki_PlikId",
                        column: x => x.PlikId,
                        principalTable: "IxnoriaPliki",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
