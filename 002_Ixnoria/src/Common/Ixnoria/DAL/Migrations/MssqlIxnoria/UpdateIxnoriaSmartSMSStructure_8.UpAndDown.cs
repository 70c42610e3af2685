/*
 * Defines an Entity Framework Core migration for the SQL Server context that builds ten tables in
 * pairs: a live table and an _ARCH counterpart for locations, location states, objects, object
 * kinds and descriptions. Up creates the tables in dependency order, so each foreign key's
 * principal table exists before the table that references it. Most live tables key rows by their
 * ID_ column. Most archive tables key rows by WGUID instead, so those archives can hold several
 * rows with the same ID_ value. Down removes the same ten tables in the opposite dependency order.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230901112106_UpdateIxnoriaSmartSMSStructure_8")]
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Archive of locations, keyed by WGUID rather than ID_LOKALIZACJI, so one location id
            // may appear in many rows, each with its own WGUID. OBIEKT_ARCH later targets this
            // WGUID with a foreign key, which is why this table is created first.
            migrationBuilder.CreateTable(
                name: "LOKALIZACJA_ARCH",
                columns: b => new {
                    ID_LOKALIZACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    SYMBOL_LOKALIZACJI = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable:false).Annotation("","uniqueidentifier(36,0)"),
                    ID_INSTALACJI = b.Column<int>(type: "int", nullable: false).Annotation("", "int(10,0)"),
                    SYMBOL_INSTALACJI = b.Column<string>(type: "NVARCHAR", maxLength: 100, nullable: false).Annotation("", "nvarchar(100,0)"),
                    GUID_INSTALACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)")
                    },
                constraints: k => {
                    k.PrimaryKey("PK_LOKALIZACJA_ARCH", x => x.WGUID);
                });

            // Live location table, referenced by STANLOK_ARCH, STANLOK and OBIEKT, so it must be
            // created before all three and dropped after them. UUID_SQL is its only nullable
            // column. Its datetime columns use SQL Server datetime, which rounds stored times to
            // .000, .003 or .007 second steps, so a .NET value may read back slightly different.
            migrationBuilder.CreateTable(
                name: "LOKALIZACJA",
                columns: b => new {
                    ID_LOKALIZACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    SYMBOL_LOKALIZACJI = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    DATA_AUKTUALNIENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    ID_INSTALACJI = b.Column<int>(type: "int", nullable: false).Annotation("", "int(10,0)"),
                    SYMBOL_INSTALACJI = b.Column<string>(type: "NVARCHAR", maxLength: 100, nullable: false).Annotation("", "nvarchar(100,0)"),
                    GUID_INSTALACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    UUID_SQL = b.Column<decimal>(type: "decimal(10,2)", nullable: true).Annotation("", "decimal(29,4)")
                    },
                constraints: k => {
                    // ID_LOKALIZACJI is the key here, which lets it serve as the principal column
                    // for the three foreign keys that target this table.
                    k.PrimaryKey("PK_LOKALIZACJA", x => x.ID_LOKALIZACJI);
                });

            // State archive keyed by WGUID, so the same ID_STANU may repeat across rows. Its
            // ID_LOKALIZACJI is constrained to the live LOKALIZACJA table, so an archived state
            // row can be inserted only while that location exists in LOKALIZACJA.
            migrationBuilder.CreateTable(
                name: "STANLOK_ARCH",
                columns: b => new {
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    ID_STANU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    DATA_STANU = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    SYMBOL_SLOWNIKA = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    ID_LOKALIZACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)")
                },
                constraints: k => {
                    k.PrimaryKey("PK_STANLOK_ARCH", x => x.WGUID);
                    // No onDelete is passed, so EF Core's default ReferentialAction.NoAction
                    // applies. Deleting a LOKALIZACJA row that still has rows here fails instead
                    // of cascading. Every foreign key in this migration uses the same default.
                    k.ForeignKey(
                   name: "FK_LOKALIZACJA_ID",
                   column: x => x.ID_LOKALIZACJI,
                   principalTable: "LOKALIZACJA",
                   principalColumn: "ID_LOKALIZACJI");
                });
            
            // Live state table. ID_LOKALIZACJI is non-nullable and constrained to LOKALIZACJA, so
            // each row belongs to exactly one existing live location. OPIS_ARCH references
            // ID_STANU here, so STANLOK must be created before it.
            migrationBuilder.CreateTable(
                name: "STANLOK",
                columns: b => new {
                    ID_STANU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    DATA_STANU = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    SYMBOL_SLOWNIKA = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    ID_LOKALIZACJI = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)")
                },
                constraints: k => {
                    k.PrimaryKey("PK_STANLOK", x => x.ID_STANU);
                    k.ForeignKey(
                   name: "FK_LOKALIZACJA_STANLOK_ID",
                   column: x => x.ID_LOKALIZACJI,
                   principalTable: "LOKALIZACJA",
                   principalColumn: "ID_LOKALIZACJI");
                });

            // Object archive keyed by WGUID, which leaves ID_OBIEKTU free to repeat. WGF links
            // each archived object to one specific LOKALIZACJA_ARCH row by that row's WGUID, not
            // to a location id.
            migrationBuilder.CreateTable(
                name: "OBIEKT_ARCH",
                columns: b => new {
                    ID_OBIEKTU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    SYMBOL = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    WGF = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    ID_TYPU_DANYCH = b.Column<int>(type: "int", maxLength: 50, nullable: false).Annotation("", "int(10,0)"),
                    SYMBOL_TYPU_DANYCH = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)")
                    },
                constraints: k => {
                    k.PrimaryKey("PK_OBIEKT_ARCH", x => x.WGUID);
                    k.ForeignKey(
                    name: "FK_LOKALIZACJA_OBIEKT_ARCH_ID",
                    column: x => x.WGF,
                    principalTable: "LOKALIZACJA_ARCH",
                    principalColumn: "WGUID");
                });
            
            // Live object table. WGF here holds a LOKALIZACJA.ID_LOKALIZACJI value: the same
            // column name as in OBIEKT_ARCH, but it targets a different table and column. For
            // example, an OBIEKT row with WGF = G can be inserted only if LOKALIZACJA has a row
            // whose ID_LOKALIZACJI is G.
            migrationBuilder.CreateTable(
                name: "OBIEKT",
                columns: b => new {
                    ID_OBIEKTU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    SYMBOL = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    ID_TYPU_DANYCH = b.Column<int>(type: "int", maxLength: 50, nullable: false).Annotation("", "int(10,0)"),
                    SYMBOL_TYPU_DANYCH = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    DATA_DODANIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    WGF = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)")
                    },
                constraints: k => {
                    // ID_OBIEKTU is the key that both RODZAJEOBIEKTOW and OPIS reference, so
                    // OBIEKT must be created before them and dropped after them.
                    k.PrimaryKey("PK_OBIEKT", x => x.ID_OBIEKTU);
                    k.ForeignKey(
                    name: "FK_LOKALIZACJA_OBIEKT_ID",
                    column: x => x.WGF,
                    principalTable: "LOKALIZACJA",
                    principalColumn: "ID_LOKALIZACJI");
                });
            
            // Object-kind archive. WGUID is both the primary key and a foreign key to
            // OBIEKT_ARCH.WGUID, which makes each row a one-to-one extension of an archived object
            // row. A row with WGUID = G can be inserted only after OBIEKT_ARCH holds a row with
            // WGUID = G, and at most one such row can exist.
            migrationBuilder.CreateTable(
                name: "RODZAJEOBIEKTOW_ARCH",
                columns: b => new {
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    PODSYSTEM = b.Column<short>(type: "smallint", nullable: false).Annotation("", "smallint(5,0)"),
                    SYMBOL_RODZAJU_OBIEKTU = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    ID_RODZAJU_OBIEKTU = b.Column<int>(type: "int", nullable: true).Annotation("", "int(10,0)"),
                    PRZEZNACZENIE_WYKORZYSTANIA = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    ID_ADRESU_EMAIL = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true).Annotation("", "uniqueidentifier(36,0)"),
                    ID_ADRESU_IP_INZYNIERA_ADMINA = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true).Annotation("", "uniqueidentifier(36,0)")
                    },
                constraints: k => {
                    // ID_RODZAJU_OBIEKTU, ID_ADRESU_EMAIL and ID_ADRESU_IP_INZYNIERA_ADMINA are
                    // nullable and have no foreign keys, so the database does not check what they
                    // refer to.
                    k.PrimaryKey("PK_RODZAJEOBIEKTOW_ARCH", x => x.WGUID);
                    k.ForeignKey(
                    name: "FK_OBIEKTY_RODZAJEOBIEKTOW",
                    column: x => x.WGUID,
                    principalTable: "OBIEKT_ARCH",
                    principalColumn: "WGUID");
                });
            // Live object kinds, built the same way against OBIEKT: WGUID must equal an existing
            // OBIEKT.ID_OBIEKTU, so each object has at most one kind row. It adds
            // NAZWA_RODZAJU_OBIEKTU and DATA_AKTUALIZACJI, which the archive does not have.
            migrationBuilder.CreateTable(
                name: "RODZAJEOBIEKTOW",
                columns: b => new {
                    WGUID = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                    PODSYSTEM = b.Column<short>(type: "smallint", nullable: false).Annotation("", "smallint(5,0)"),
                    SYMBOL_RODZAJU_OBIEKTU = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    NAZWA_RODZAJU_OBIEKTU = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    DATA_UTWORZENIA = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    DATA_AKTUALIZACJI = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)"),
                    ID_RODZAJU_OBIEKTU = b.Column<int>(type: "int", nullable: true).Annotation("", "int(10,0)"),
                    PRZEZNACZENIE_WYKORZYSTANIA = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                    ID_ADRESU_EMAIL = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true).Annotation("", "uniqueidentifier(36,0)"),
                    ID_ADRESU_IP_INZYNIERA_ADMINA = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: true).Annotation("", "uniqueidentifier(36,0)")
                },
                constraints: k => {
                    k.PrimaryKey("PK_RODZAJEOBIEKTOW", x => x.WGUID);
                    k.ForeignKey(
                    name: "FK_OBIEKT_RODZAJEOBIEKTOW",
                    column: x => x.WGUID,
                    principalTable: "OBIEKT",
                    principalColumn: "ID_OBIEKTU");
                });

            // Description archive keyed by ID_OPISU rather than WGUID, so an archived description
            // cannot repeat an id. It attaches to a live STANLOK row through ID_STANU, while the
            // live OPIS table attaches to OBIEKT.
            migrationBuilder.CreateTable(
               name: "OPIS_ARCH",
               columns: b => new {
                   ID_OPISU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   ID_STANU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   ID_SPRAWCY = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   PODSYSTEM = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                   OPIS = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                   DATA_OPISU = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)")
                },
               constraints: k => {
                   k.PrimaryKey("PK_OPIS_ARCH", x => x.ID_OPISU);
                   k.ForeignKey(
                   name: "FK_STANLOK_OPIS",
                   column: x => x.ID_STANU,
                   principalTable: "STANLOK",
                   principalColumn: "ID_STANU");
               });
            // Live descriptions. ID_OBIEKTU is non-nullable and constrained to OBIEKT, so every
            // row must name an existing object. ID_SPRAWCY has no foreign key, so the database
            // accepts any GUID there.
            migrationBuilder.CreateTable(
               name: "OPIS",
               columns: b => new {
                   ID_OPISU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   ID_OBIEKTU = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   ID_SPRAWCY = b.Column<Guid>(type: "UNIQUEIDENTIFIER", nullable: false).Annotation("", "uniqueidentifier(36,0)"),
                   PODSYSTEM = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                   OPIS = b.Column<string>(type: "NVARCHAR", maxLength: 50, nullable: false).Annotation("", "nvarchar(50,0)"),
                   DATA_OPISU = b.Column<DateTime>(type: "datetime", nullable: false).Annotation("", "datetime(23,3)")
                },
               constraints: k => {
                   k.PrimaryKey("PK_OPIS", x => x.ID_OPISU);
                   k.ForeignKey(
                   name: "FK_OPIS",
                   column: x => x.ID_OBIEKTU,
                   principalTable: "OBIEKT",
                   principalColumn: "ID_OBIEKTU");
               });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // OPIS references OBIEKT and OPIS_ARCH references STANLOK, so both go first. SQL
            // Server rejects dropping a table that a foreign key still references, so dropping
            // OBIEKT or STANLOK earlier would fail.
            migrationBuilder.DropTable(
                name: "OPIS");
            migrationBuilder.DropTable(
                name: "OPIS_ARCH");
            // Both object-kind tables reference an object table through WGUID, so they must be
            // gone before OBIEKT and OBIEKT_ARCH are dropped.
            migrationBuilder.DropTable(
                name: "RODZAJEOBIEKTOW");
            migrationBuilder.DropTable(
                name: "RODZAJEOBIEKTOW_ARCH");
            migrationBuilder.DropTable(
                name: "OBIEKT");
            // OBIEKT_ARCH must be dropped before LOKALIZACJA_ARCH because its WGF foreign key
            // targets LOKALIZACJA_ARCH.WGUID. RODZAJEOBIEKTOW_ARCH, which references OBIEKT_ARCH,
            // is already gone at this point.
            migrationBuilder.DropTable(
                name: "OBIEKT_ARCH");
            // STANLOK and STANLOK_ARCH both reference LOKALIZACJA, so they are dropped before it.
            // OPIS_ARCH, which referenced STANLOK, was removed earlier.
            migrationBuilder.DropTable(
                name: "STANLOK");
            migrationBuilder.DropTable(
                name: "STANLOK_ARCH");
            // Every dependent is gone by now, so the two location tables come last. Their order
            // relative to each other does not matter because neither references the other.
            migrationBuilder.DropTable(
                name: "LOKALIZACJA");
            migrationBuilder.DropTable(
                name: "LOKALIZACJA_ARCH");
        }
    }
}
