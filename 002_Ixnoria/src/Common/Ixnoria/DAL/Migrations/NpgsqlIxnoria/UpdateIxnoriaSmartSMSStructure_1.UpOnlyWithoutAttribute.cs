/*
 * Defines an Entity Framework Core migration step that creates the ProtokolyZabraniaPracy table
 * and links each row to a ZabraniaPracy row and a ListyNumerowTelefonu row through foreign keys. A
 * static helper maps entity properties onto that same table with PostgreSQL column types and sets
 * Id as the key. Both referenced tables must exist before Up runs, because the foreign keys point
 * at their Id columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All six columns are created non-nullable, so every insert must supply each of them.
            migrationBuilder.CreateTable(
                name: "ProtokolyZabraniaPracy",
                columns: table => new
                    {
                        Id = table.Column<Guid>(nullable: false),
                        RataId = table.Column<Guid>(nullable: false, defaultValue: new Guid("00000000-0000-0000-0000-000000000000")),
                        WprowadzonaPrzezCzas = table.Column<DateTime>(nullable: false),
                        NumerTelefonuId = table.Column<Guid>(nullable: false),
                        JednostkaOrganizacyjna = table.Column<string>(nullable: false),
                        StatusWykonaniaOperacji = table.Column<int>(nullable: false)
                    },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProtokolyZabraniaPracy", x => x.Id);
                    // Cascade means that deleting a ZabraniaPracy row also deletes every protocol
                    // row whose RataId points to it.
                    table.ForeignKey(
                        name: "FK_ProtokolyZabraniaPracy_ZabraniaPracy_RataId",
                        column: x => x.RataId,
                        principalTable: "ZabraniaPracy",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // NoAction means the database rejects deleting a ListyNumerowTelefonu row that
                    // a protocol row still references, instead of removing those protocol rows.
                    table.ForeignKey(
                        name: "FK_ProtokolyZabraniaPracy_ListyNumerowTelefonu_NumerTelefonuId",
                        column: x => x.NumerTelefonuId,
                        principalTable: "ListyNumerowTelefonu",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });
        }

        /// <summary>
        /// Properties are addressed by string name, so each name must match the property expected
        /// in the model.
        /// </summary>
        static void UpdateModel(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks Id as generated when a new entity is added, so callers
            // need not set it.
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            b.Property<string>("JednostkaOrganizacyjna")
                .HasColumnType("text");

            b.Property<string>("KalendarioRealizowanaOperacja")
                .HasColumnType("text");

            b.Property<string>("StanowiskoZewnetrzne")
                .HasColumnType("text");

            // The time with time zone type stores a time of day with an offset and no date part.
            b.Property<DateTimeOffset>("UsunietyPrzezCzas")
                .HasColumnType("time with time zone");

            b.Property<string>("StanowiskoWewnetrzneWMakro")
                .HasColumnType("text");

            b.Property<string>("NumerTelefonu")
                .HasColumnType("text");

            b.Property<bool>("CzyUsuniety")
                .HasColumnType("boolean");

            b.Property<Guid>("RataId")
                .HasColumnType("uuid");

            b.Property<Guid>("UsunietyPrzezUzytkownikId")
                .HasColumnType("uuid");

            b.Property<string>("Uwagi")
                .HasColumnType("text");

            b.Property<string>("Opis")
                .HasColumnType("text");

            b.HasKey("Id");

            // Passing a null schema leaves the table in the default schema.
            b.ToTable("ProtokolyZabraniaPracy", (string)null);
        }
    }
}
