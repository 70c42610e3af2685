/*
 * Applying the migration creates four tables in three schemas (KRZ, SLW and WLS), each with an
 * identity primary key, and puts one unique index on Kurzy. Reverting it drops those same four
 * tables. EF Core runs Up when the migration is applied and Down when it is reverted.
 * BuildTargetModel records the entity model tied to this migration, and EF Core uses it as the
 * baseline when it compares the model for later migrations.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Preferuj format wielowymiarowy zamiast postępującego

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711121512_UpdateIxnoriaKRZStructure_1")]
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Idkurs is an identity column with seed 1 and step 1, so the first row gets 1 and the
            // next gets 2. Powod and TypKursu are fixed-length char columns, so SQL Server pads
            // shorter values with spaces: "AB" in Powod is stored as "AB" plus 8 spaces. Uwagi is
            // the only nullable column in this table.
            migrationBuilder.CreateTable(
                name: "Kurzy",
                schema: "KRZ",
                columns: table => new
                {
                    Idkurs = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Kurs = table.Column<int>(type: "int", nullable: false),
                    Powod = table.Column<string>(type: "char(10)", fixedLength: true, maxLength: 10, nullable: false),
                    TypKursu = table.Column<string>(type: "char(11)", fixedLength: true, maxLength: 11, nullable: false),
                    Idmk = table.Column<int>(type: "int", nullable: false),
                    Uwagi = table.Column<string>(type: "nchar(14)", maxLength: 14, nullable: true),
                    Datekurs = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // Declaring the primary key inside CreateTable builds the constraint in the
                    // same statement as the table, under the explicit name PK_Kurzy.
                    table.PrimaryKey("PK_Kurzy", x => x.Idkurs);
                });

            // Each Idmk value can appear in at most one Kurzy row. An insert or update that
            // repeats an existing Idmk fails with a duplicate key error. The index needs the table
            // to exist, so it has to follow the CreateTable above.
            migrationBuilder.CreateIndex(
                name: "IX_Kurzy_Idmk",
                schema: "KRZ",
                table: "Kurzy",
                column: "Idmk",
                unique: true);

            // The Idmk key is a smallint identity, so it tops out at 32767. PLAN_L is a tinyint
            // and holds 0 to 255.
            migrationBuilder.CreateTable(
                name: "MK",
                schema: "SLW",
                columns: table => new
                {
                    Idmk = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NAZWA = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    PLAN_L = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on the identity column Idmk is named PK_MK.
                    table.PrimaryKey("PK_MK", x => x.Idmk);
                });

            // Idmk and Idmodp are plain non-null smallint columns. No foreign key constraint is
            // declared here, so the database accepts any smallint value in them.
            migrationBuilder.CreateTable(
                name: "Pojazdy",
                schema: "SLW",
                columns: table => new
                {
                    Idpoj = table.Column<short>(type: "smallint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NAZWA = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    Idmk = table.Column<short>(type: "smallint", nullable: false),
                    Idmodp = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // Idpoj is both the identity column and the primary key PK_Pojazdy.
                    table.PrimaryKey("PK_Pojazdy", x => x.Idpoj);
                });

            // NR, Idkaprac and NrKa are the only nullable columns. KOBIETA is a bit column that
            // maps to a bool.
            migrationBuilder.CreateTable(
                name: "Pracownicy",
                schema: "WLS",
                columns: table => new
                {
                    Idprac = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NAZWISKO = table.Column<string>(type: "nvarchar(40)", nullable: false),
                    IMIE = table.Column<string>(type: "nvarchar(15)", nullable: false),
                    NR = table.Column<short>(type: "smallint", nullable: true),
                    minPR = table.Column<int>(type: "int", nullable: false),
                    KOBIETA = table.Column<bool>(type: "bit", nullable: false),
                    Idkaprac = table.Column<short>(type: "smallint", nullable: true),
                    MK = table.Column<short>(type: "smallint", nullable: false),
                    Idpodzialprac = table.Column<int>(type: "int", nullable: false),
                    NrKa = table.Column<string>(type: "nvarchar(10)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is named PK_Pracownicy on the identity column Idprac.
                    table.PrimaryKey("PK_Pracownicy", x => x.Idprac);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes, so IX_Kurzy_Idmk needs no
            // separate DropIndex. Any rows stored in these four tables are lost on revert.
            migrationBuilder.DropTable(
                name: "Kurzy",
                schema: "KRZ");

            migrationBuilder.DropTable(
                name: "MK",
                schema: "SLW");

            migrationBuilder.DropTable(
                name: "Pojazdy",
                schema: "SLW");

            migrationBuilder.DropTable(
                name: "Pracownicy",
                schema: "WLS");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 128 matches the SQL Server identifier limit. EF Core shortens
            // any constraint or index name it builds that would run longer than this.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // This makes identity columns the model-wide default value generation strategy for
            // integer keys.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Kurzy", b =>
                {
                    // With ValueGeneratedOnAdd and the identity strategy, EF Core leaves Idkurs
                    // out of the INSERT and reads back the value the database assigned.
                    b.Property<int>("Idkurs")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Datekurs")
                        .HasColumnType("datetime2");

                    b.Property<int>("Idmk")
                        .HasColumnType("int");

                    b.Property<int>("Kurs")
                        .HasColumnType("int");

                    // HasMaxLength(10) together with IsFixedLength maps to char(10), matching the
                    // Up column. Values read back keep their trailing padding.
                    b.Property<string>("Powod")
                        .HasMaxLength(10)
                        .IsFixedLength(true)
                        .HasColumnType("char(10)");

                    b.Property<string>("TypKursu")
                        .HasMaxLength(11)
                        .IsFixedLength(true)
                        .HasColumnType("char(11)");

                    b.Property<string>("Uwagi")
                        .HasMaxLength(14)
                        .HasColumnType("nchar(14)");

                    b.HasKey("Idkurs");

                    // This unique index mirrors IX_Kurzy_Idmk from Up, so the model and the
                    // database agree that Idmk is unique.
                    b.HasIndex("Idmk")
                        .IsUnique();

                    // The second argument is the schema, so the entity maps to KRZ.Kurzy and not
                    // to the default schema.
                    b.ToTable("Kurzy", "KRZ");
                });

            // HasColumnName maps the properties Nazwa and PlanL to the upper-case columns NAZWA
            // and PLAN_L that Up creates.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.MK", b =>
                {
                    b.Property<short>("Idmk")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired makes the string non-nullable in the model, matching nullable:
                    // false on the NAZWA column.
                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("NAZWA");

                    b.Property<byte>("PlanL")
                        .HasColumnType("tinyint")
                        .HasColumnName("PLAN_L");

                    b.HasKey("Idmk");

                    b.ToTable("MK", "SLW");
                });

            // This mapping uses the column names IDMK and IDMODP for the two smallint reference
            // properties.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Pojazdy", b =>
                {
                    b.Property<short>("Idpoj")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("Idmk")
                        .HasColumnType("smallint")
                        .HasColumnName("IDMK");

                    b.Property<short>("Idmodp")
                        .HasColumnType("smallint")
                        .HasColumnName("IDMODP");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("NAZWA");

                    b.HasKey("Idpoj");

                    // These two indexes are not unique, so many Pojazdy rows can share the same
                    // Idmk or Idmodp value.
                    b.HasIndex("Idmk");

                    b.HasIndex("Idmodp");

                    b.ToTable("Pojazdy", "SLW");
                });

            // Podzialy maps to SLW.Podzialy and has a smallint identity key, Idpodzial, plus one
            // int column, NUMER.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Podzialy", b =>
                {
                    b.Property<short>("Idpodzial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Numer")
                        .HasColumnType("int")
                        .HasColumnName("NUMER");

                    b.HasKey("Idpodzial");

                    b.ToTable("Podzialy", "SLW");
                });

            // Unlike MK, PlanL here has no HasColumnName, so its column name is the property name
            // PlanL.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Modele", b =>
                {
                    b.Property<short>("Idmod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("NAZWA");

                    b.Property<byte>("PlanL")
                        .HasColumnType("tinyint");

                    b.HasKey("Idmod");

                    b.ToTable("Modele", "SLW");
                });

            // Zmiany maps to SLW.Zmiany and has an int identity key. It has non-unique indexes on
            // Idpoj and Idmodp, and OPIS is its only required string.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Zmiany", b =>
                {
                    b.Property<int>("Idzmiany")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Data")
                        .HasColumnType("datetime2")
                        .HasColumnName("DATA");

                    b.Property<short>("Idpoj")
                        .HasColumnType("smallint")
                        .HasColumnName("IDPOJ");

                    b.Property<short>("Idmodp")
                        .HasColumnType("smallint")
                        .HasColumnName("IDMODP");

                    // Declaring the property as int? makes the NR column nullable in the model.
                    // Idprac below works the same way.
                    b.Property<int?>("Nr")
                        .HasColumnType("int")
                        .HasColumnName("NR");

                    b.Property<bool>("Aktywny")
                        .HasColumnType("bit")
                        .HasColumnName("AKTYWNY");

                    b.Property<int>("Minpr")
                        .HasColumnType("int")
                        .HasColumnName("minPR");

                    b.Property<int?>("Idprac")
                        .HasColumnType("int");

                    // Uwagi has no IsRequired, so it is a nullable nvarchar(100).
                    b.Property<string>("Uwagi")
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("Uwagi");

                    b.Property<string>("Opis")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasColumnName("OPIS");

                    b.HasKey("Idzmiany");

                    b.HasIndex("Idpoj");

                    b.HasIndex("Idmodp");

                    b.ToTable("Zmiany", "SLW");
                });

            // The identity annotation here is the seed-and-step string "1, 1", the same value Up
            // gives the Idprac column.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Database.Pracownicy", b =>
                {
                    b.Property<int>("Idprac")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("Imie")
                        .IsRequired()
                        .HasColumnType("nvarchar(15)")
                        .HasColumnName("IMIE");

                    // Idkaprac, Idpodzialprac and NrKa have no HasColumnName, so their column
                    // names equal the property names, as in Up.
                    b.Property<short?>("Idkaprac")
                        .HasColumnType("smallint");

                    b.Property<int>("Idpodzialprac")
                        .HasColumnType("int");

                    b.Property<bool>("Kobieta")
                        .HasColumnType("bit")
                        .HasColumnName("KOBIETA");

                    b.Property<short>("Mk")
                        .HasColumnType("smallint")
                        .HasColumnName("MK");

                    b.Property<int>("Minpr")
                        .HasColumnType("int")
                        .HasColumnName("minPR");

                    // short? keeps NR nullable, matching nullable: true for that column in Up.
                    b.Property<short?>("Nr")
                        .HasColumnType("smallint")
                        .HasColumnName("NR");

                    b.Property<string>("NrKa")
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("Nazwisko")
                        .IsRequired()
                        .HasColumnType("nvarchar(40)")
                        .HasColumnName("NAZWISKO");

                    // Idprac is both the key and the identity column, matching PK_Pracownicy in
                    // Up.
                    b.HasKey("Idprac");

                    b.ToTable("Pracownicy", "WLS");
                });
#pragma warning restore 612, 618
        }
    }
}
