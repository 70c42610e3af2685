/*
 * Creates three SQL Server tables for MssqlIxnoriaContext and removes them again: one of old, new
 * and smoke-tested version parts, one of users with int counters, datetime stamps, flags and a
 * binary hash, and one linking a data type and an ExtTable row to table and column names. Up
 * builds each table with its primary key and foreign keys, then adds an index on every foreign key
 * column. Down drops the three tables, which also removes their indexes and outgoing constraints.
 * BuildTargetModel declares the EF Core model after this migration, naming entities and
 * relationships by type-name strings. Up relies on Ixnoria_ExtTable and Ixnoria_DataType, which it
 * does not create.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810211955_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every version part, PublishDate included, is nullable text rather than a number or
            // date, so the schema neither checks nor orders these values; only the two PKey
            // columns and MigrationIdFK have bounded lengths, and nvarchar(max) columns cannot
            // serve as index key columns in SQL Server.
            migrationBuilder.CreateTable(
                name: "Ixnoria_MssqlDbVersionHistory",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SysCreate = table.Column<DateTime>(type: "datetime", nullable: false),
                    SysUpdate = table.Column<DateTime>(type: "datetime", nullable: true),
                    OldVersionPKey = table.Column<string>(type: "nvarchar(50)", nullable: true),
                    OldVersionMajor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OldVersionMinor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OldVersionBuild = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OldVersionRevision = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NewVersionPKey = table.Column<string>(type: "nvarchar(50)", nullable: true),
                    NewVersionMajor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NewVersionMinor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NewVersionBuild = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NewVersionRevision = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PublishDate = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsMigrationCompleted = table.Column<bool>(type: "bit", nullable: false),
                    IsSmokedTested = table.Column<bool>(type: "bit", nullable: false),
                    SmokedTestedPKey = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SmokedTestedMajor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SmokedTestedMinor = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SmokedTestedBuild = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SmokedTestedRevision = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MigrationIdFK = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedOs = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedHost = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedUserName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedDomain = table.Column<string>(type: "nvarchar(250)", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the only constraint here, and Up gives the Guid column no database
                    // default, so every insert must carry an Id.
                    table.PrimaryKey("PK_Ixnoria_MssqlDbVersionHistory", x => x.Id);
                });

            // The int counters and their datetime stamps are non-nullable, so each insert must
            // supply them; a DateTime left at its C# default lies outside the SQL Server datetime
            // range and the insert is rejected. The two table-data links are nullable Guids, which
            // the SetNull rules below require.
            migrationBuilder.CreateTable(
                name: "Ixnoria_ExtUser",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SysCreate = table.Column<DateTime>(type: "datetime", nullable: false),
                    BadUsername = table.Column<int>(type: "int", nullable: false),
                    BadPassword = table.Column<int>(type: "int", nullable: false),
                    BadEmail = table.Column<int>(type: "int", nullable: false),
                    BadUsernameAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    BadPasswordAt = table.Column<DateTime>(type: "datetime", nullable: false),
                    SysUpdate = table.Column<DateTime>(type: "datetime", nullable: true),
                    NewTableDataIdFK = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    OldTableDataIdFK = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ProcessTypePKey = table.Column<string>(type: "NVARCHAR(100)", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    IsBlocked = table.Column<bool>(type: "bit", nullable: false),
                    Username = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PasswordHash = table.Column<byte[]>(type: "varbinary(max)", nullable: true),
                    CreatedUserName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedHost = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedMac = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedIp = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedOs = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedDomain = table.Column<string>(type: "nvarchar(250)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Ixnoria_ExtUser", x => x.Id);
                    // Ixnoria_ExtTable is not created in this step, so it must already exist
                    // before Up runs. Otherwise the foreign key cannot be added and the migration
                    // fails partway.
                    table.ForeignKey(
                        name: "FK_Ixnoria_ExtUser_Ixnoria_ExtTable_NewTableDataIdFK",
                        column: x => x.NewTableDataIdFK,
                        principalTable: "Ixnoria_ExtTable",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                    // Both keys point at the same principal table, so one ExtUser row can
                    // reference two ExtTable rows, or one row twice; SetNull declares that
                    // deleting the referenced row nulls the link column instead of deleting the
                    // user row.
                    table.ForeignKey(
                        name: "FK_Ixnoria_ExtUser_Ixnoria_ExtTable_OldTableDataIdFK",
                        column: x => x.OldTableDataIdFK,
                        principalTable: "Ixnoria_ExtTable",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                });

            // NewTableIdentityValue, DataTypePKey and ExtTableIdFK are all non-nullable, so every
            // row must carry a number and name both an existing data type and an existing ExtTable
            // row.
            migrationBuilder.CreateTable(
                name: "Ixnoria_Identity",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SysCreate = table.Column<DateTime>(type: "datetime", nullable: false),
                    NewTableIdentityValue = table.Column<int>(type: "int", nullable: false),
                    SysUpdate = table.Column<DateTime>(type: "datetime", nullable: true),
                    DataTypePKey = table.Column<string>(type: "NVARCHAR(100)", nullable: false),
                    ExtTableIdFK = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ColumnName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    ClassName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    TableSchema = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    TableName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    TableDbFullName = table.Column<string>(type: "nvarchar(300)", nullable: true),
                    CreatedOs = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedHost = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedUserName = table.Column<string>(type: "nvarchar(250)", nullable: true),
                    CreatedDomain = table.Column<string>(type: "nvarchar(250)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the Guid Id; neither the data type nor the ExtTable link
                    // is unique, so many Identity rows may share them.
                    table.PrimaryKey("PK_Ixnoria_Identity", x => x.Id);
                    // Ixnoria_DataType must already exist, and its PKey column must be
                    // NVARCHAR(100) like DataTypePKey, or SQL Server refuses the constraint.
                    table.ForeignKey(
                        name: "FK_Ixnoria_Identity_Ixnoria_DataType_DataTypePKey",
                        column: x => x.DataTypePKey,
                        principalTable: "Ixnoria_DataType",
                        principalColumn: "PKey",
                        onDelete: ReferentialAction.Restrict);
                    // Both Identity keys use Restrict, unlike the SetNull rules on ExtUser, so a
                    // DataType or ExtTable row cannot be deleted while any Identity row still
                    // references it; the referencing rows must go first.
                    table.ForeignKey(
                        name: "FK_Ixnoria_Identity_Ixnoria_ExtTable_ExtTableIdFK",
                        column: x => x.ExtTableIdFK,
                        principalTable: "Ixnoria_ExtTable",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes are created only after all three tables exist; SQL Server does not index
            // foreign key columns by itself, so these serve joins on the links and the lookups
            // made when an ExtTable row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Ixnoria_ExtUser_NewTableDataIdFK",
                table: "Ixnoria_ExtUser",
                column: "NewTableDataIdFK");

            // The second link gets its own index, since an index on NewTableDataIdFK does not help
            // lookups by OldTableDataIdFK.
            migrationBuilder.CreateIndex(
                name: "IX_Ixnoria_ExtUser_OldTableDataIdFK",
                table: "Ixnoria_ExtUser",
                column: "OldTableDataIdFK");

            // DataTypePKey can be an index key because it is NVARCHAR(100), not nvarchar(max).
            migrationBuilder.CreateIndex(
                name: "IX_Ixnoria_Identity_DataTypePKey",
                table: "Ixnoria_Identity",
                column: "DataTypePKey");

            // Lets the Restrict check on ExtTable deletes find referencing Identity rows without
            // scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Ixnoria_Identity_ExtTableIdFK",
                table: "Ixnoria_Identity",
                column: "ExtTableIdFK");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops only the three tables Up created; ExtTable and DataType stay. Dropping a
            // table also removes its indexes and its own foreign keys, so no separate DropIndex or
            // DropForeignKey calls are needed.
            migrationBuilder.DropTable(
                name: "Ixnoria_MssqlDbVersionHistory");

            // None of the three tables references another, so the order of these drops among
            // themselves does not matter.
            migrationBuilder.DropTable(
                name: "Ixnoria_ExtUser");

            // With this table gone, its Restrict constraints no longer block deletes of DataType
            // and ExtTable rows.
            migrationBuilder.DropTable(
                name: "Ixnoria_Identity");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Annotations record the EF Core version that produced the model and SQL Server's
            // 128-character identifier limit, which EF uses when it shortens generated constraint
            // and index names.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets IDENTITY as the default value-generation strategy for integer properties
            // generated on add; here only the Guid keys are generated on add, so no column gets an
            // IDENTITY property from it.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Entities and relationship targets are named by type-name strings, so this model does
            // not need the CLR classes to build. Properties are listed alphabetically, which has
            // no effect on the column order Up created.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.MssqlDbVersionHistory", b =>
            {
                // ValueGeneratedOnAdd on a Guid key means EF creates the Id on the client when the
                // entity is added, which fits the column having no database default.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<bool>("IsMigrationCompleted")
                    .HasColumnType("bit");

                b.Property<bool>("IsSmokedTested")
                    .HasColumnType("bit");

                b.Property<string>("MigrationIdFK")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("OldVersionBuild")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("OldVersionMajor")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("OldVersionMinor")
                    .HasColumnType("nvarchar(max)");

                // OldVersionPKey is the only old-version part with a bounded length, 50
                // characters; a longer value fails when saved.
                b.Property<string>("OldVersionPKey")
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("OldVersionRevision")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("PublishDate")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("SmokedTestedBuild")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("SmokedTestedMajor")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("SmokedTestedMinor")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("SmokedTestedPKey")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("SmokedTestedRevision")
                    .HasColumnType("nvarchar(max)");

                b.Property<DateTime>("SysCreate")
                    .HasColumnType("datetime");

                // DateTime? maps to the nullable SysUpdate column, while SysCreate above is
                // required.
                b.Property<DateTime?>("SysUpdate")
                    .HasColumnType("datetime");

                // Matches PK_Ixnoria_MssqlDbVersionHistory created in Up.
                b.HasKey("Id");

                b.ToTable("Ixnoria_MssqlDbVersionHistory");
            });

            // Only ExtUser's scalar properties, key and indexes are declared here; its two
            // navigations to ExtTable come in a second Entity block further down, and EF merges
            // both blocks into one entity type.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ExtUser", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<int>("BadEmail")
                    .HasColumnType("int");

                b.Property<int>("BadPassword")
                    .HasColumnType("int");

                b.Property<DateTime>("BadPasswordAt")
                    .HasColumnType("datetime");

                b.Property<int>("BadUsername")
                    .HasColumnType("int");

                b.Property<DateTime>("BadUsernameAt")
                    .HasColumnType("datetime");

                b.Property<string>("CreatedDomain")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedHost")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedIp")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedMac")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedOs")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedUserName")
                    .HasColumnType("nvarchar(250)");

                b.Property<bool>("IsActive")
                    .HasColumnType("bit");

                b.Property<bool>("IsBlocked")
                    .HasColumnType("bit");

                // The nullable Guid makes the NewTableData relationship optional; OldTableDataIdFK
                // below works the same way.
                b.Property<Guid?>("NewTableDataIdFK")
                    .HasColumnType("uniqueidentifier");

                b.Property<Guid?>("OldTableDataIdFK")
                    .HasColumnType("uniqueidentifier");

                // byte[] maps to varbinary(max), so the schema puts no length limit on the hash.
                b.Property<byte[]>("PasswordHash")
                    .HasColumnType("varbinary(max)");

                // HasComment attaches the text to the column as its description in the model.
                b.Property<string>("ProcessTypePKey")
                    .HasColumnType("NVARCHAR(100)")
                    .HasComment("ProcessTypePKey");

                b.Property<DateTime>("SysCreate")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("SysUpdate")
                    .HasColumnType("datetime");

                b.Property<string>("Username")
                    .HasColumnType("nvarchar(max)");

                // Matches PK_Ixnoria_ExtUser created in Up.
                b.HasKey("Id");

                // These two indexes correspond to the IX_ names created in Up, which EF derives
                // from table and column within the 128-character limit annotated above.
                b.HasIndex("NewTableDataIdFK");

                b.HasIndex("OldTableDataIdFK");

                b.ToTable("Ixnoria_ExtUser");
            });

            // The name columns are capped at 250 characters and TableDbFullName at 300; longer
            // strings fail when saved.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Identity", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<string>("ClassName")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("ColumnName")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedDomain")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedHost")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedOs")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("CreatedUserName")
                    .HasColumnType("nvarchar(250)");

                // IsRequired, together with the required relationship below, keeps DataTypePKey
                // non-nullable, matching nullable: false in Up.
                b.Property<string>("DataTypePKey")
                    .IsRequired()
                    .HasColumnType("NVARCHAR(100)")
                    .HasComment("DataTypeFk");

                // Guid rather than Guid? already makes the ExtTable link required before
                // IsRequired is applied below.
                b.Property<Guid>("ExtTableIdFK")
                    .HasColumnType("uniqueidentifier")
                    .HasComment("PKey");

                // A plain int with no generation setting, so the stored value is whatever the
                // application assigns, and zero if it never sets one.
                b.Property<int>("NewTableIdentityValue")
                    .HasColumnType("int")
                    .HasComment("New Table Identity");

                b.Property<string>("TableDbFullName")
                    .HasColumnType("nvarchar(300)");

                b.Property<string>("TableName")
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("TableSchema")
                    .HasColumnType("nvarchar(250)");

                b.Property<DateTime>("SysCreate")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("SysUpdate")
                    .HasColumnType("datetime");

                // Matches PK_Ixnoria_Identity created in Up.
                b.HasKey("Id");

                b.HasIndex("DataTypePKey");

                b.HasIndex("ExtTableIdFK");

                b.ToTable("Ixnoria_Identity");
            });

            // Relationships come after every entity's properties, so the foreign key properties
            // they name already exist in the model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ExtUser", b =>
            {
                // WithMany() with no argument means ExtTable exposes no collection back to
                // ExtUser; NewTableData and OldTableData are two separate relationships to the
                // same entity.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "NewTableData")
                    .WithMany()
                    .HasForeignKey("NewTableDataIdFK");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "OldTableData")
                    .WithMany()
                    .HasForeignKey("OldTableDataIdFK");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.Identity", b =>
            {
                // The DataType navigation is matched through DataTypePKey; IsRequired makes every
                // Identity need a DataType, in line with the Restrict rule in Up.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                    .WithMany()
                    .HasForeignKey("DataTypePKey")
                    .IsRequired();

                // The same required, one-way pattern for ExtTable: Identity has an ExtTable
                // navigation, but ExtTable holds no collection of Identity rows.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                    .WithMany()
                    .HasForeignKey("ExtTableIdFK")
                    .IsRequired();
            });
#pragma warning restore 612, 618
        }
    }
}
