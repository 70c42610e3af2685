/*
 * Applies a schema migration to a SQL Server database through EF Core. Up creates two lookup
 * tables and a parcel table, seeds both lookup tables with fixed keys, and adds two unique indexes
 * on the parcel table. Down drops the three tables again. BuildTargetModel describes the model EF
 * expects once this migration has run, including the same seed rows for LinkTypy_LinkWyglad. EF's
 * migration pipeline runs Up or Down and ties the class to MssqlIxnoriaContext through the
 * attributes on the class.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20230220085034_UpdatePPPrzesylkaStructure_3")]
public partial class UpdatePPPrzesylkaStructure_3 : Migration
{
    /// <summary>
    /// Steps run in the listed order, and each table must exist before its InsertData or
    /// CreateIndex call, so moving a seed or index call above its CreateTable makes the generated
    /// script fail. No foreign keys link these three tables, so their relative order is otherwise
    /// free.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Lookup table keyed by a smallint identity, so keys the database generates stop at 32767.
        // Every column is NOT NULL, so each insert must supply DT, Nazwa, Komentarz and Deleted.
        migrationBuilder.CreateTable(
            name: "LinkTypy_LinkWyglad",
            columns: table => new
            {
                IDLinkTypy_LinkWyglad = table.Column<short>(type: "smallint", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                DT = table.Column<DateTime>(type: "datetime2", nullable: false),
                Nazwa = table.Column<string>(type: "nvarchar(250)", nullable: false),
                Komentarz = table.Column<string>(type: "nvarchar(4000)", nullable: false),
                Deleted = table.Column<bool>(type: "bit", nullable: false),
            },
            constraints: table => { table.PrimaryKey("PK_LinkTypy_LinkWyglad", x => x.IDLinkTypy_LinkWyglad); }
        );

        // Seeds 47 rows with explicit keys 1 through 47 into the identity column; EF's SQL Server
        // generator wraps such an insert with IDENTITY_INSERT. Afterwards the identity counter
        // continues past the highest inserted value, so the next row added without a key gets 48.
        // Deleted is true on 23 rows (1, 12 to 15, 19 and others) and false on the other 24, so
        // flagged rows still exist in the table. HasData in BuildTargetModel lists the same rows;
        // the two lists are written out separately, so a change to one is not carried to the
        // other.
        migrationBuilder.InsertData(
            table: "LinkTypy_LinkWyglad",
            columns: new[]
            {
                "IDLinkTypy_LinkWyglad",
                "DT",
                "Nazwa",
                "Komentarz",
                "Deleted",
            },
            values: new object[,]
            {
                { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "BLOCK", "", true, },
                { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ACK", "", false, },
                { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NAK", "", false, },
                { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ENQ", "", false, },
                { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OK", "", false, },
                { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PROD", "", false, },
                { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "TEST", "", false, },
                { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR", "", false, },
                { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "INFO", "", false, },
                { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ENQ_SYNCHRO", "", false, },
                { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FTP", "", false, },
                { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asyn1", "", true, },
                { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asyn2", "", true, },
                { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asyn3", "", true, },
                { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "Asyn4", "", true, },
                { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "APP_INFO", "", false, },
                { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "APP_ERROR", "", false, },
                { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "APP_SESJA", "", false, },
                { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "BLOCKED", "", true, },
                { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "FTP_NOT_EXIST", "", true, },
                { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "OTHER", "", false, },
                { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "COM", "", false, },
                { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "F_NOT_EXIST", "", true, },
                { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "INIT", "", false, },
                { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "CLOSED", "", false, },
                { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ORA_ERROR", "", true, },
                { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NO_ALL_DATA", "", true, },
                { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "COM_NOT_EXIST", "", true, },
                { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "COM_IN_USE", "", true, },
                { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ID_UNIKALNY_INST", "", true, },
                { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "lIMS_SEKWENCJA", "", true, },
                { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_FINAL", "", false, },
                { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "INIT_FAIL", "", false, },
                { (short)34, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SETUP", "", true, },
                { (short)35, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PORT_UNAVAIBLE", "", true, },
                { (short)36, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "MASTER_NOT_EXIST", "", true, },
                { (short)37, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "RECALL_SY", "", false, },
                { (short)38, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "INFO_WINDOW", "", false, },
                { (short)39, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "WATCHDOG", "", true, },
                { (short)40, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "PROCESSED", "", true, },
                { (short)41, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "NOT_SEND", "", true, },
                { (short)42, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "SEND", "", false, },
                { (short)43, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "COPROCESSED", "", true, },
                { (short)44, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "READY_TO_WORK", "", false, },
                { (short)45, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "EXPORTED", "", true, },
                { (short)46, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "IMPORTED", "", false, },
                { (short)47, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "READ_WARNING", "", true, },
            }
        );

        // Second lookup table, with an int identity key and two required nvarchar(250) columns.
        // SQL Server stores the table and column comments given here as extended properties, not
        // as data in the table.
        migrationBuilder.CreateTable(
            name: "LinkTypy_LinkStanPrzesylki",
            columns: table => new
            {
                IDLinkTypy_LinkStanPrzesylki = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                Nazwa= table.Column<string>(type: "nvarchar(250)", nullable: false, comment: "Nazwa"),
                Kod = table.Column<string>(type: "nvarchar(250)", nullable: false, comment: "Kod"),
            },
            constraints: table => { table.PrimaryKey("PK_LinkTypy_LinkStanPrzesylki", x => x.IDLinkTypy_LinkStanPrzesylki); },
            comment: "Stany w których znajduje się przesyłka"
        );

        // Parcel table. IDK_Pro_Sup and IDK_Odb are plain int columns with no foreign key
        // declared, so the database does not check that they point at existing rows. Tracking is
        // capped at 20 characters and Etykietka at 250, so an insert with a longer value is
        // rejected rather than stored.
        migrationBuilder.CreateTable(
            name: "PP_Przesylka",
            columns: table => new
            {
                IDPP_Przesylka = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                DT = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "Data utworzenia przesyłki"),
                IDK_Pro_Sup = table.Column<int>(type: "int", nullable: false, comment: "Komórka z systemu ZSAPP, przypisana do przesyłki"),
                IDK_Odb = table.Column<int>(type: "int", nullable: false, comment: "Komórka z systemu ZSAPP, przypisana do przesyłki"),
                Tracking = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, comment: " Numer nadany przesyłce przez operatora"),
                Etykietka = table.Column<string>(type: "nvarchar(250)", nullable: false, comment: "Numer etykietki odczytany ze skanera etyketk, w przypadku zewnętrznego operatora"),
            },
            constraints: table => { table.PrimaryKey("PK_PP_Przesylka", x => x.IDPP_Przesylka); },
            comment: "Informacje o przesyłce"
        );

        // Seeds the four parcel states with keys 1 to 4, so any lookup by key sees exactly these
        // numbers, and the next generated key is 5. Nazwa holds the upper-case identifiers such as
        // WAITING, and Kod holds the descriptive text such as Wysłana. This table's seed is not
        // repeated in BuildTargetModel.
        migrationBuilder.InsertData(
            table: "LinkTypy_LinkStanPrzesylki",
            columns: new[]
            {
                "IDLinkTypy_LinkStanPrzesylki",
                "Nazwa",
                "Kod",
            },
            values: new object[,]
            {
                { 1, "WAITING", "Oczekiwanie", },
                { 2, "SENT", "Wysłana", },
                { 3, "ERROR", "Error", },
                { 4, "DELETED", "Usunięte", },
            }
        );

        // Unique index: a second parcel with an existing Etykietka is rejected. Because the column
        // is NOT NULL, even the empty string can be held by one row only.
        migrationBuilder.CreateIndex(
            name: "IX_PP_Przesylka_Etykietka",
            table: "PP_Przesylka",
            column: "Etykietka",
            unique: true
        );

        // Same rule for Tracking: each tracking number belongs to at most one parcel row, and an
        // insert or update that repeats one fails with a duplicate-key error.
        migrationBuilder.CreateIndex(name: "IX_PP_Przesylka_Tracking", table: "PP_Przesylka", column: "Tracking", unique: true);
    }

    /// <summary>
    /// Reverses Up by dropping the three tables. The seeded rows and any parcel data stored since
    /// go with them, so rolling back loses that data.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // No foreign keys tie these tables together, so the drop order does not matter here. A key
        // added later that references one of them would force dropping the referencing table
        // first.
        migrationBuilder.DropTable(name: "LinkTypy_LinkStanPrzesylki");

        // Dropping the table removes the 47 seeded rows with it.
        migrationBuilder.DropTable(name: "LinkTypy_LinkWyglad");

        // Both unique indexes created in Up go with the table, so they need no separate DropIndex
        // call.
        migrationBuilder.DropTable(name: "PP_Przesylka");
    }

    /// <summary>
    /// Describes the EF model as it stands after this migration, written against EF's model builder
    /// instead of the live entity classes. Entities are named by string and seed rows use anonymous
    /// objects, so this description stays fixed even if the entity classes change.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Records the EF Core tool version that produced the model, and 128 as the longest
        // identifier SQL Server allows. EF uses that limit to bound the length of the key and
        // index names it generates.
        modelBuilder
            .HasAnnotation("ProductVersion", "7.0.2")
            .HasAnnotation("Relational:MaxIdentifierLength", 128);

        // Makes identity columns the default value-generation strategy for integer keys in this
        // model. Each key below still restates it with its own annotation.
        SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

        // Entity for the parcel-state lookup table. Its properties map to the columns created by
        // the matching CreateTable in Up.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.IxnoriaMssql.LinkTypy_LinkStanPrzesylki", b =>
            {
                // ValueGeneratedOnAdd with the identity strategy means the database assigns the
                // key when a row is inserted without one, as it does for every key after the
                // seeded 4.
                b.Property<int>("IDLinkTypy_LinkStanPrzesylki")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // IsRequired matches the NOT NULL column created in Up. The column name is set
                // explicitly and equals the property name.
                b.Property<string>("Kod")
                    .IsRequired()
                    .HasColumnName("Kod");

                // Required like Kod, with the column name again set explicitly to the property
                // name.
                b.Property<string>("Nazwa")
                    .IsRequired()
                    .HasColumnName("Nazwa");

                // The identity column is also the primary key, matching
                // PK_LinkTypy_LinkStanPrzesylki in Up.
                b.HasKey("IDLinkTypy_LinkStanPrzesylki");

                // A null schema keeps the table in the database's default schema, as does Up,
                // which names no schema either.
                b.ToTable("LinkTypy_LinkStanPrzesylki", (string)null);
            });

        // Entity for the LinkWyglad lookup table. Its key is a short, so it maps to the smallint
        // column created in Up.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.IxnoriaMssql.LinkTypy_LinkWyglad", b =>
            {
                // Identity key. Rows added after the seed get keys from 48 upward, limited by the
                // smallint range to 32767.
                b.Property<short>("IDLinkTypy_LinkWyglad")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // A non-nullable DateTime maps to a required datetime2 column. datetime2 stores no
                // time zone, so the Utc kind on the seed values is not kept, and values read back
                // have kind Unspecified.
                b.Property<DateTime>("DT");

                // Required, so every row needs a non-null Komentarz; each seed row supplies one.
                b.Property<string>("Komentarz")
                    .IsRequired();

                // Required, but it has no unique index, so the model allows two rows with the same
                // Nazwa.
                b.Property<string>("Nazwa")
                    .IsRequired();

                // Stored as a bit; the seed sets it to true on 23 of the 47 rows.
                b.Property<bool>("Deleted");

                // Primary key on the identity column, matching PK_LinkTypy_LinkWyglad in Up.
                b.HasKey("IDLinkTypy_LinkWyglad");

                // Maps to LinkTypy_LinkWyglad in the default schema.
                b.ToTable("LinkTypy_LinkWyglad", (string)null);

                // Seed rows as they appear in the target model. They carry the same keys,
                // timestamps, names and Deleted flags as the InsertData in Up, row for row. The
                // rows are anonymous objects, so they do not depend on any entity class.
                b.HasData(
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)1,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "BLOCK",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)2,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "ACK",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)3,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "NAK",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)4,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "ENQ",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)5,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "OK",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)6,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "PROD",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)7,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "TEST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)8,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "ERROR",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)9,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "INFO",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)10,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "ENQ_SYNCHRO",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)11,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "FTP",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)12,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "Asyn1",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)13,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "Asyn2",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)14,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "Asyn3",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)15,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "Asyn4",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)16,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "APP_INFO",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)17,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "APP_ERROR",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)18,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "APP_SESJA",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)19,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "BLOCKED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)20,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "FTP_NOT_EXIST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)21,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "OTHER",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)22,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "COM",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)23,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "F_NOT_EXIST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)24,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "INIT",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)25,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "CLOSED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)26,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "ORA_ERROR",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)27,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "NO_ALL_DATA",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)28,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "COM_NOT_EXIST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)29,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "COM_IN_USE",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)30,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "ID_UNIKALNY_INST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)31,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "lIMS_SEKWENCJA",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)32,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "ERROR_FINAL",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)33,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "INIT_FAIL",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)34,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "SETUP",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)35,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "PORT_UNAVAIBLE",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)36,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "MASTER_NOT_EXIST",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)37,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "RECALL_SY",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)38,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "INFO_WINDOW",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)39,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "WATCHDOG",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)40,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "PROCESSED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)41,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "NOT_SEND",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)42,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "SEND",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)43,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "COPROCESSED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)44,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "READY_TO_WORK",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)45,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "EXPORTED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)46,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = false,
                        Komentarz = "",
                        Nazwa = "IMPORTED",
                    },
                    new
                    {
                        IDLinkTypy_LinkWyglad = (short)47,
                        DT = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                        Deleted = true,
                        Komentarz = "",
                        Nazwa = "READ_WARNING",
                    }
                );
            });

        // Parcel entity; its properties and two unique indexes mirror the CreateTable and
        // CreateIndex calls in Up.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.IxnoriaMssql.PP_Przesylka", b =>
            {
                // Identity key, assigned by the database on insert.
                b.Property<int>("IDPP_Przesylka")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // Non-nullable, so every parcel row has a DT value. Like the other datetime2
                // columns, it stores no time zone.
                b.Property<DateTime>("DT");

                // Plain int with no navigation or foreign key in this model, so the model places
                // no constraint on which values it may hold.
                b.Property<int>("IDK_Odb");

                // Same as IDK_Odb: a required int with no relationship declared.
                b.Property<int>("IDK_Pro_Sup");

                // Required, with a maximum of 20 characters that matches nvarchar(20) in Up.
                b.Property<string>("Tracking")
                    .IsRequired()
                    .HasMaxLength(20);

                // Required label number; the unique index declared below applies to it.
                b.Property<string>("Etykietka")
                    .IsRequired();

                // The identity column is also the primary key, matching PK_PP_Przesylka in Up.
                b.HasKey("IDPP_Przesylka");

                // Unique index, matching IX_PP_Przesylka_Etykietka created in Up.
                b.HasIndex("Etykietka")
                    .IsUnique();

                // Unique index, matching IX_PP_Przesylka_Tracking created in Up.
                b.HasIndex("Tracking")
                    .IsUnique();

                // Maps to PP_Przesylka in the default schema.
                b.ToTable("PP_Przesylka", (string)null);
            });

        // Status entity for parcels, mapped to PP_PrzesylkaStatus. Neither Up nor Down in this
        // class creates or drops that table; it appears here only as part of the target model.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.IxnoriaMssql.PP_PrzesylkaStatus", b =>
            {
                // Identity key, assigned by the database on insert.
                b.Property<int>("IDPP_PrzesylkaStatus")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // Required bool flag; the model sets no default value for it.
                b.Property<bool>("Aktywny");

                // Holds a parcel key as a plain int. The model declares no relationship to
                // PP_Przesylka for it.
                b.Property<int>("IDPP_Przesylka");

                // Required, with a maximum of 20 characters.
                b.Property<string>("Status")
                    .IsRequired()
                    .HasMaxLength(20);

                // The identity column is the primary key.
                b.HasKey("IDPP_PrzesylkaStatus");

                // Non-unique index, so one parcel can have many status rows. Queries for all
                // statuses of one parcel can use this index.
                b.HasIndex("IDPP_Przesylka");

                // Maps to PP_PrzesylkaStatus in the default schema.
                b.ToTable("PP_PrzesylkaStatus", (string)null);
            });
#pragma warning restore 612, 618
    }
}
