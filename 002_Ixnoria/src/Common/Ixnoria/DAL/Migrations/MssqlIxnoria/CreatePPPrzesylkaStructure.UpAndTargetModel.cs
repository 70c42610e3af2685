/*
 * Defines an Entity Framework Core migration for the SQL Server context. Up creates the pp and ppo
 * schemas, four tables with identity keys, one foreign key and two indexes. BuildTargetModel
 * records the entity model that EF Core attaches to this migration. Up's steps run in the order
 * they are added, so the schemas exist before any table, and ppooco_adresaci exists before the
 * foreign key that points at it. Entities in BuildTargetModel are named by string, so building the
 * model needs no CLR entity classes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20221122095932_CreatePPPrzesylkaStructure")]
    public partial class CreatePPPrzesylkaStructure : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Each call below adds an operation, and the
        /// operations execute in sequence.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On SQL Server, EnsureSchema issues a create only when the schema is missing, so a
            // database that already has pp does not fail here.
            migrationBuilder.EnsureSchema(
                name: "pp");

            // Only ppooco_adresy is placed in ppo; every other table goes into pp.
            migrationBuilder.EnsureSchema(
                name: "ppo");

            // Every column is declared nullable: false, including DeleteTime, so every insert must
            // supply a value for each of them. MoneyRest has no precision, so it gets EF Core's
            // SQL Server default of decimal(18,2), which allows 16 digits before the point and 2
            // after. String columns with no maxLength become nvarchar(max). DeliveryAddressId and
            // InvoiceAddressId get no foreign key here, so the database accepts any int in them.
            migrationBuilder.CreateTable(
                name: "ppooco_adresaci",
                schema: "pp",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CreateTime = table.Column<DateTime>(nullable: false),
                    UpdateTime = table.Column<DateTime>(nullable: false),
                    DeleteTime = table.Column<DateTime>(nullable: false),
                    Priority = table.Column<int>(nullable: false),
                    Firstname = table.Column<string>(nullable: false),
                    MoneyRest = table.Column<decimal>(nullable: false),
                    Surname = table.Column<string>(nullable: false),
                    PocztaPolskaPrzesylkaId = table.Column<int>(nullable: false),
                    DeliveryAddressId = table.Column<int>(nullable: false),
                    InvoiceAddressId = table.Column<int>(nullable: false),
                    CompanyName = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // A SQL Server primary key is clustered unless stated otherwise, so rows are
                    // ordered by Id. With identity seed 1 and step 1, the first row gets Id 1, the
                    // next gets 2, and so on. Values used by failed inserts are not reused.
                    table.PrimaryKey("PK_ppooco_adresaci", x => x.Id);
                });

            // No constraint links this table to ppooco_adresaci. Any relation to that table's int
            // address columns is kept only by the application.
            migrationBuilder.CreateTable(
                name: "ppooco_adresy",
                schema: "ppo",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CreateTime = table.Column<DateTime>(nullable: false),
                    UpdateTime = table.Column<DateTime>(nullable: false),
                    DeleteTime = table.Column<DateTime>(nullable: false),
                    Gmina = table.Column<string>(nullable: false),
                    Land = table.Column<string>(nullable: false),
                    LandCode = table.Column<string>(nullable: false),
                    PowiatCode = table.Column<string>(nullable: false),
                    StreetCode = table.Column<int>(nullable: false),
                    TerytSimc = table.Column<int>(nullable: false),
                    TerytUlic = table.Column<string>(nullable: false),
                    WojewodztwoCode = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppooco_adresy", x => x.Id);
                });

            // Must be created after ppooco_adresaci, because its foreign key names that table as
            // principal. PocztaPolskaPrzesylkaId is the only int column here ending in Id. The
            // other Id-suffixed columns are non-nullable strings, and ExportKploId is a long.
            migrationBuilder.CreateTable(
                name: "ppoz_przesylki",
                schema: "pp",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AlertSmsNumber = table.Column<string>(nullable: false),
                    City = table.Column<string>(nullable: false),
                    ContentDescr = table.Column<string>(nullable: false),
                    ContentName = table.Column<string>(nullable: false),
                    ContractNumber = table.Column<string>(nullable: false),
                    Country = table.Column<string>(nullable: false),
                    CreateTime = table.Column<DateTime>(nullable: false),
                    CustomerName = table.Column<string>(nullable: false),
                    DoraznosciId = table.Column<string>(nullable: false),
                    EksportPrzesylkiPPId = table.Column<string>(nullable: false),
                    EmailAddress = table.Column<string>(nullable: false),
                    EndorsementId = table.Column<string>(nullable: false),
                    ExternalCustomerId = table.Column<string>(nullable: false),
                    Expirationdate = table.Column<long>(nullable: false),
                    ExportKploId = table.Column<long>(nullable: false),
                    FirstName = table.Column<string>(nullable: false),
                    FormPocztaPolskaId = table.Column<string>(nullable: false),
                    HouseNumber = table.Column<string>(nullable: false),
                    InPostPrzesylkaId = table.Column<string>(nullable: false),
                    KESDeliveryHours = table.Column<string>(nullable: false),
                    Name = table.Column<string>(nullable: false),
                    NumberPreCOExamination = table.Column<string>(nullable: false),
                    Payment = table.Column<int>(nullable: false),
                    PhoneNumber = table.Column<string>(nullable: false),
                    PhonePrefix = table.Column<string>(nullable: false),
                    PhoneSmsNumber = table.Column<string>(nullable: false),
                    PocztaPolskaMultiPrzesylkaId = table.Column<string>(nullable: false),
                    PocztaPolskaPrzesylkaId = table.Column<int>(nullable: false),
                    PocztaPolskaSinglePrzesylkaId = table.Column<string>(nullable: false),
                    PostalCode = table.Column<string>(nullable: false),
                    PrzesylkaTypName = table.Column<string>(nullable: false),
                    Reference = table.Column<string>(nullable: false),
                    RefundReason = table.Column<string>(nullable: false),
                    SendProvider = table.Column<int>(nullable: false),
                    StreetName = table.Column<string>(nullable: false),
                    SurName = table.Column<string>(nullable: false),
                    UPUOrigPrZN = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ppoz_przesylki", x => x.Id);
                    // Restrict is emitted as NO ACTION on SQL Server. Deleting an ppooco_adresaci
                    // row still referenced from here fails, and inserting a row whose
                    // PocztaPolskaPrzesylkaId matches no ppooco_adresaci Id also fails.
                    table.ForeignKey(
                        name: "FK_ppoz_przesylki_ppooco_adresaci_PocztaPolskaPrzesylkaId",
                        column: x => x.PocztaPolskaPrzesylkaId,
                        principalTable: "ppooco_adresaci",
                        principalSchema: "pp",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // fixedLength with maxLength 10 gives nchar(10). A three-character value such as "abc"
            // is stored padded with seven trailing spaces, and a value longer than the limit is
            // rejected with a truncation error. UserName has no fixedLength, so it becomes
            // nvarchar(14) and is stored unpadded.
            migrationBuilder.CreateTable(
                name: "pprzp_debugs",
                schema: "pp",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientIp = table.Column<string>(fixedLength: true, maxLength: 10, nullable: false),
                    Date = table.Column<DateTime>(nullable: false),
                    DeviceName = table.Column<string>(fixedLength: true, maxLength: 11, nullable: false),
                    UserName = table.Column<string>(maxLength: 14, nullable: false)
                },
                constraints: table =>
                {
                    // Id is the key of the log, so the same client IP value can appear in many
                    // rows.
                    table.PrimaryKey("PK_pprzp_debugs", x => x.Id);
                });

            // SQL Server does not index foreign key columns on its own. This index supports
            // lookups by PocztaPolskaPrzesylkaId and the NO ACTION check that runs when an
            // ppooco_adresaci row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ppoz_przesylki_PocztaPolskaPrzesylkaId",
                schema: "pp",
                table: "ppoz_przesylki",
                column: "PocztaPolskaPrzesylkaId");

            // Being unique, this index rejects a second row whose Date equals an existing one.
            // DateTime maps to datetime2 with 100-nanosecond ticks, so two inserts carrying the
            // same DateTime value collide.
            migrationBuilder.CreateIndex(
                name: "IX_pprzp_debugs_Date",
                schema: "pp",
                table: "pprzp_debugs",
                column: "Date",
                unique: true);
        }

        /// <summary>
        /// Value-type properties are required unless declared nullable, such as DateTime?. String
        /// properties are optional unless IsRequired is called. Each Entity block maps one
        /// string-named entity to a table and schema through ToTable.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("PPAdresat", b =>
            {
                // ValueGeneratedOnAdd with the IdentityColumn strategy makes EF Core leave Id out
                // of INSERT statements and read the database-generated value back into the entity.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("CreateTime");
                b.Property<DateTime>("UpdateTime");
                b.Property<DateTime>("DeleteTime");
                b.Property<int>("Priority");
                // IsRequired on a string makes the mapped column NOT NULL. Strings in this block
                // without it are nullable in the model.
                b.Property<string>("Firstname").IsRequired();
                b.Property<decimal>("MoneyRest");
                b.Property<string>("Surname").IsRequired();
                b.Property<int>("PocztaPolskaPrzesylkaId");
                b.Property<int>("DeliveryAddressId");
                b.Property<int>("InvoiceAddressId");
                b.Property<string>("CompanyName").IsRequired();
                b.Property<int>("StatusId");
                b.HasKey("Id");
                // Both indexes are non-unique, so many PPAdresat rows may share a Priority or a
                // Firstname.
                b.HasIndex("Priority");
                b.HasIndex("Firstname");
                b.ToTable("ppooco_adresaci", "pp");
            });

            // Mapped to the same ppoz_przesylki table that Up creates. Its properties are listed
            // independently of the column list there.
            modelBuilder.Entity("PPPrzesylka", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("UpdateTime");
                b.Property<DateTime>("SendTime");
                b.Property<string>("City");
                b.Property<string>("ContentDescr");
                b.Property<string>("ContentName");
                b.Property<string>("ContractNumber");
                b.Property<string>("Country");
                b.Property<string>("CustomerName");
                b.Property<int>("Priority");
                b.Property<bool>("IsCashOnDelivery");
                // HasMaxLength(20) limits each of the four phone properties to nvarchar(20). A
                // 21-character value is rejected by SQL Server when it is saved.
                b.Property<string>("AlertSmsNumber").HasMaxLength(20);
                b.Property<string>("PhoneNumber").HasMaxLength(20);
                b.Property<string>("PhonePrefix").HasMaxLength(20);
                b.Property<string>("PhoneSmsNumber").HasMaxLength(20);
                b.Property<bool>("IsFragile");
                b.Property<bool>("IsInsured");
                b.Property<string>("EmailAddress");
                b.Property<bool>("IsPrinted");
                b.Property<bool>("IsSent");
                b.Property<bool>("IsDelivered");
                // Expirationdate is a long, not a DateTime, so whatever it holds is stored as a
                // plain 64-bit number.
                b.Property<long>("Expirationdate");
                b.Property<long>("ExportKploId");
                b.Property<string>("HouseNumber");
                b.Property<string>("Name");
                b.Property<string>("PostalCode");
                b.Property<string>("Reference");
                b.Property<string>("CompanyName").IsRequired();
                b.Property<int>("StatusId");
                b.Property<string>("StreetName");
                b.Property<string>("SurName");
                b.Property<string>("RefundReason");
                b.Property<int>("PocztaPolskaPrzesylkaId");
                b.HasKey("Id");
                b.HasIndex("Priority");
                b.HasIndex("PocztaPolskaPrzesylkaId");
                b.ToTable("ppoz_przesylki", "pp");
                // HasOne with WithMany and no navigation names lets one PPAdresat be referenced by
                // many PPPrzesylka rows through PocztaPolskaPrzesylkaId. Restrict means EF Core
                // neither deletes nor nulls those dependents when their PPAdresat is deleted.
                b.HasOne("PPAdresat")
                    .WithMany()
                    .HasForeignKey("PocztaPolskaPrzesylkaId")
                    .OnDelete(DeleteBehavior.Restrict);
            });

            // Mapped to ppooco_adresy in the ppo schema. It is the only entity here that is placed
            // outside pp.
            modelBuilder.Entity("PPAdres", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("UpdateTime");
                // The DateTime? properties map to nullable columns, so null is allowed in each of
                // them. PlanTime is a plain DateTime and must always hold a value.
                b.Property<DateTime?>("AcceptTime");
                b.Property<DateTime?>("SendTime");
                b.Property<DateTime?>("DeliveryTime");
                b.Property<DateTime>("PlanTime");
                b.Property<DateTime?>("ReturnTime");
                b.Property<DateTime?>("CancelTime");
                b.Property<int>("Priority");
                // Firstname is both required and limited to 20 characters, so it maps to
                // nvarchar(20) NOT NULL.
                b.Property<string>("Firstname").IsRequired().HasMaxLength(20);
                b.Property<int>("StreetCode");
                b.Property<string>("Gmina").IsRequired();
                b.Property<string>("Land").IsRequired();
                b.Property<int>("TerytSimc");
                b.Property<int>("WojewodztwoId");
                b.Property<string>("CompanyName").IsRequired();
                b.Property<long>("ExternalId");
                b.HasKey("Id");
                b.HasIndex("Priority");
                // ExternalId is indexed but not unique, so several PPAdres rows may carry the same
                // ExternalId.
                b.HasIndex("ExternalId");
                b.ToTable("ppooco_adresy", "ppo");
            });

            // Mapped to pprzp_debugs. ClientIp and DeviceName repeat the fixed lengths 10 and 11
            // used in Up, and UserName repeats the limit of 14.
            modelBuilder.Entity("PPDebug", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>("UpdateTime");
                b.Property<int>("Number");
                b.Property<int>("Level");
                b.Property<string>("ClientIp").IsFixedLength(true).HasMaxLength(10);
                b.Property<string>("DeviceName").IsFixedLength(true).HasMaxLength(11);
                b.Property<string>("UserName").HasMaxLength(14);
                b.HasKey("Id");
                // IsUnique makes the database reject a second PPDebug row with a Number already in
                // use. The error surfaces from SaveChanges as a DbUpdateException.
                b.HasIndex("Number").IsUnique();
                b.ToTable("pprzp_debugs", "pp");
            });
        }
    }
}
