/*
 * Defines an Entity Framework Core migration for SQL Server. Up creates six tables with their
 * primary keys and foreign keys, then adds four indexes, and Down drops five tables. Every table,
 * column type, constraint and index name is fetched at run time from EncodedStrings.Table.Get,
 * keyed by an integer expression; some keys are first passed through KeyTableA, KeyTableB or
 * KeyTableC.Resolve. The column property names in the anonymous types are literal. The private
 * static Configure methods describe entity shapes on a non-generic EntityTypeBuilder, using
 * string-named properties, a key, an index and a table name with schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // First table: an int Id that the IdentityColumn annotation turns into a SQL Server
            // identity column, plus six int columns. Every column is declared not nullable and no
            // defaults are set, so an insert must supply all six values while the database fills
            // Id. It has no foreign keys, so it does not depend on any other table existing.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(-1056599242 ^ -1056607470),
                columns: table => new
                {
                    Id = table.Column<int>(type: EncodedStrings.Table.Get(536003368 ^ 536007321), nullable: false)
                        .Annotation(EncodedStrings.Table.Get(-195812447 ^ -195795935), (object)SqlServerValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<int>(type: EncodedStrings.Table.Get(-1108920520 ^ -1108902223), nullable: false),
                    PlannedStudentsNumber = table.Column<int>(type: EncodedStrings.Table.Get(36137162 ^ 36112707), nullable: false),
                    RecordStatus = table.Column<int>(type: EncodedStrings.Table.Get(-1077603098 ^ -1077619956), nullable: false),
                    StudentsNumberDistance = table.Column<int>(type: EncodedStrings.Table.Get(1133212484 ^ 1133191718), nullable: false),
                    StudentsNumberInPerson = table.Column<int>(type: EncodedStrings.Table.Get(-1277698085 ^ -1277704478), nullable: false),
                    Year = table.Column<int>(type: EncodedStrings.Table.Get(-1463812861 ^ -1463787216), maxLength: 5, nullable: false)
                },
                constraints: table =>
                {
                    // Single-column primary key on the identity Id; each generated value therefore
                    // identifies exactly one row.
                    table.PrimaryKey(EncodedStrings.Table.Get(-1461621220 ^ -1461574196), x => x.Id);
                });

            // Second table: an identity Id, the required ints MaximalCapacity, PatronId and
            // RecordStatus, a required PlaceName, and the optional strings Phone and PostalCode.
            // The declared widths are 100 for PlaceName, 10 for Phone and 11 for PostalCode.
            // PatronId is not nullable, so every row must carry a value that the foreign key below
            // checks.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(166517379 ^ 166556435),
                columns: table => new
                {
                    Id = table.Column<int>(type: EncodedStrings.Table.Get(1618017859 ^ 1618023586), nullable: false)
                        .Annotation(EncodedStrings.Table.Get(943793592 ^ 943825100), (object)SqlServerValueGenerationStrategy.IdentityColumn),
                    MaximalCapacity = table.Column<int>(type: EncodedStrings.Table.Get(-791993810 ^ -792027724), nullable: false),
                    PatronId = table.Column<int>(type: EncodedStrings.Table.Get(-199413021 ^ -199393641), nullable: false),
                    Phone = table.Column<string>(type: EncodedStrings.Table.Get(-53386386 ^ -53390402), maxLength: 10, nullable: true),
                    PlaceName = table.Column<string>(type: EncodedStrings.Table.Get(1412634527 ^ 1412597435), maxLength: 100, nullable: false),
                    PostalCode = table.Column<string>(type: EncodedStrings.Table.Get(1132381504 ^ 1132399826), maxLength: 11, nullable: true),
                    RecordStatus = table.Column<int>(type: EncodedStrings.Table.Get(158307783 ^ 158286389), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(EncodedStrings.Table.Get(731116747 ^ 731102516), x => x.Id);
                    // Foreign key on PatronId. No principalColumn and no onDelete are passed, so
                    // the delete action stays at the MigrationBuilder default, NoAction. Deleting
                    // a principal row fails while a row here still points at it, and an insert
                    // whose PatronId has no matching principal row is rejected.
                    table.ForeignKey(
                        name: EncodedStrings.Table.Get(-1831132699 ^ -1831123871),
                        column: x => x.PatronId,
                        principalTable: EncodedStrings.Table.Get(KeyTableA.Resolve(60992815086296L)));
                });

            // Third table: a Guid Id and ten other columns. Only Id, AddedBy, AddedDate and
            // RecordStatus are NOT NULL; the other seven accept null. A row can therefore be
            // inserted with just those values set, and the deletion, modification, count, type and
            // identifier columns can be filled in later.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(-128398979 ^ -128427159),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: EncodedStrings.Table.Get(-13551333 ^ -13587541), nullable: false)
                        .Annotation(EncodedStrings.Table.Get(1643141326 ^ 1643167349), (object)SqlServerValueGenerationStrategy.IdentityColumn),
                    AddedBy = table.Column<string>(type: EncodedStrings.Table.Get(1376285605 ^ 1376265447), nullable: false),
                    AddedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(269425286 ^ 269444654), nullable: false),
                    DeletedBy = table.Column<DateTime>(type: EncodedStrings.Table.Get(372910558 ^ 372903276), nullable: true),
                    DeletedDate = table.Column<int>(type: EncodedStrings.Table.Get(-1008606023 ^ -1008616583), nullable: true),
                    LastModifiedBy = table.Column<string>(type: EncodedStrings.Table.Get(-665237468 ^ -665270616), nullable: true),
                    LastModifiedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(795990017 ^ 795959307), nullable: true),
                    NumberOfStudents = table.Column<int>(type: EncodedStrings.Table.Get(1097961783 ^ 1097983707), nullable: true),
                    RecordStatus = table.Column<int>(type: EncodedStrings.Table.Get(1845798144 ^ 1845712880), nullable: false),
                    Type = table.Column<string>(type: EncodedStrings.Table.Get(404763305 ^ 404758599), nullable: true),
                    UniqueIdentifier = table.Column<int>(type: EncodedStrings.Table.Get(-509680272 ^ -509662850), nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id alone. This table has no foreign keys, so its rows can be
                    // removed without touching other tables from this migration.
                    table.PrimaryKey(EncodedStrings.Table.Get(1998030357 ^ 1998033545), x => x.Id);
                });

            // Fourth table: twenty-one columns, most of them optional text. Id, AddedBy,
            // AddedDate, OveralView, PartialView and RecordStatus are NOT NULL, and the other
            // fifteen accept null. Here RecordStatus is a string column, unlike the int
            // RecordStatus in the other tables. WorkplaceId is the only column with a foreign key.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(-296677596 ^ -296703304),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: EncodedStrings.Table.Get(1455640563 ^ 1455694601), nullable: false)
                        .Annotation(EncodedStrings.Table.Get(401828591 ^ 401874877), (object)SqlServerValueGenerationStrategy.IdentityColumn),
                    AddedBy = table.Column<string>(type: EncodedStrings.Table.Get(140741556 ^ 140726542), nullable: false),
                    AddedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(8263814 ^ 8253891), nullable: false),
                    IxnoriaDescription = table.Column<string>(type: EncodedStrings.Table.Get(1449394371 ^ 1449430773), nullable: true),
                    ConsultationCenterDescription = table.Column<string>(type: EncodedStrings.Table.Get(808259136 ^ 808262761), nullable: true),
                    DeletedBy = table.Column<bool>(type: EncodedStrings.Table.Get(469515632 ^ 469578418), nullable: true),
                    DeletedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(355154658 ^ 355117442), nullable: true),
                    DevelopmentClassDescription = table.Column<string>(type: EncodedStrings.Table.Get(1808493582 ^ 1808521084), nullable: true),
                    ExaminationStandardsDescription = table.Column<string>(type: EncodedStrings.Table.Get(938530841 ^ 938489135), nullable: true),
                    ExerciseClassDescription = table.Column<string>(type: EncodedStrings.Table.Get(1414564855 ^ 1414537375), nullable: true),
                    LastModifiedBy = table.Column<string>(type: EncodedStrings.Table.Get(291640231 ^ 291618327), nullable: true),
                    LastModifiedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(1187333164 ^ 1187304048), nullable: true),
                    MedicalOpinionDescription = table.Column<string>(type: EncodedStrings.Table.Get(479362061 ^ 479372561), nullable: true),
                    NoPksClassDescription = table.Column<string>(type: EncodedStrings.Table.Get(1937651028 ^ 1937546034), nullable: true),
                    OveralView = table.Column<string>(type: EncodedStrings.Table.Get(286663432 ^ 286574378), nullable: false),
                    PartialView = table.Column<string>(type: EncodedStrings.Table.Get(-826931614 ^ -827024644), nullable: false),
                    PksClassDescription = table.Column<string>(type: EncodedStrings.Table.Get(524294569 ^ 524261523), nullable: true),
                    RecordStatus = table.Column<string>(type: EncodedStrings.Table.Get(416133804 ^ 416116704), nullable: false),
                    RecordStatusLastModifiedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(2058939047 ^ 2058916828), nullable: true),
                    TemporaryTherapyClassDescription = table.Column<string>(type: EncodedStrings.Table.Get(619717589 ^ 619698345), nullable: true),
                    WorkplaceId = table.Column<int>(type: EncodedStrings.Table.Get(845127539 ^ 845094801), nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id. The linking table created last refers to tables through
                    // KeyTableB and KeyTableC lookups, so their keys are what its foreign keys
                    // point at.
                    table.PrimaryKey(EncodedStrings.Table.Get(-800990086 ^ -801008502), x => x.Id);
                    // Foreign key on the nullable WorkplaceId with the default NoAction on delete.
                    // A row whose WorkplaceId is null is not checked against the principal table.
                    // A non-null value must match a principal row, and that principal row cannot
                    // be deleted while it is still referenced.
                    table.ForeignKey(
                        name: EncodedStrings.Table.Get(-343293605 ^ -343245185),
                        column: x => x.WorkplaceId,
                        principalTable: EncodedStrings.Table.Get(KeyTableB.Resolve(379613751504418L)));
                });

            // Fifth table: its columns match the third table name for name, with the same CLR
            // types and nullability. It is still created and keyed separately, so a later change
            // to one table's shape is not carried over to the other.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(1966126096 ^ 1966101232),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: EncodedStrings.Table.Get(326305958 ^ 326267750), nullable: false)
                        .Annotation(EncodedStrings.Table.Get(953825488 ^ 953864092), (object)SqlServerValueGenerationStrategy.IdentityColumn),
                    AddedBy = table.Column<string>(type: EncodedStrings.Table.Get(-962493055 ^ -962488259), nullable: false),
                    AddedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(-1819312445 ^ -1819269375), nullable: false),
                    DeletedBy = table.Column<DateTime>(type: EncodedStrings.Table.Get(1488626010 ^ 1488609660), nullable: true),
                    DeletedDate = table.Column<int>(type: EncodedStrings.Table.Get(-727566267 ^ -727564729), nullable: true),
                    LastModifiedBy = table.Column<string>(type: EncodedStrings.Table.Get(1022149253 ^ 1022177459), nullable: true),
                    LastModifiedDate = table.Column<DateTime>(type: EncodedStrings.Table.Get(634532848 ^ 634517086), nullable: true),
                    NumberOfStudents = table.Column<int>(type: EncodedStrings.Table.Get(1470400319 ^ 1470416129), nullable: true),
                    RecordStatus = table.Column<int>(type: EncodedStrings.Table.Get(2110694320 ^ 2110731508), nullable: false),
                    Type = table.Column<string>(type: EncodedStrings.Table.Get(939312118 ^ 939353974), nullable: true),
                    UniqueIdentifier = table.Column<int>(type: EncodedStrings.Table.Get(1056749677 ^ 1056692923), nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id only. As with the third table, no foreign keys or indexes
                    // are declared here.
                    table.PrimaryKey(EncodedStrings.Table.Get(1111007840 ^ 1111012980), x => x.Id);
                });

            // Sixth table, a link table with no Id of its own. It pairs a DiagnosticId with an
            // IxnoriaId and stores three optional int counts for that pair. A row can exist with
            // all three counts null.
            migrationBuilder.CreateTable(
                name: EncodedStrings.Table.Get(-1163671829 ^ -1163737159),
                columns: table => new
                {
                    DiagnosticId = table.Column<Guid>(type: EncodedStrings.Table.Get(1397700894 ^ 1397665714), nullable: false),
                    IxnoriaId = table.Column<Guid>(type: EncodedStrings.Table.Get(-594620421 ^ -594588706), nullable: false),
                    PlannedStudentsNumber = table.Column<int>(type: EncodedStrings.Table.Get(-1508098907 ^ -1508076109), nullable: true),
                    StudentsNumberDistance = table.Column<int>(type: EncodedStrings.Table.Get(14646171 ^ 14601077), nullable: true),
                    StudentsNumberInPerson = table.Column<int>(type: EncodedStrings.Table.Get(677004192 ^ 677016352), nullable: true)
                },
                constraints: table =>
                {
                    // The composite key lists IxnoriaId before DiagnosticId, so the key's index is
                    // ordered by IxnoriaId first. Lookups by IxnoriaId alone can use it, and a
                    // pair of the two ids can appear only once in this table.
                    table.PrimaryKey(EncodedStrings.Table.Get(144356758 ^ 144392276), x => new { x.IxnoriaId, x.DiagnosticId });
                    // Cascade delete through IxnoriaId: deleting the principal row removes every
                    // link row that holds its id. For example, a principal row referenced by three
                    // link rows takes those three rows with it in the same statement.
                    table.ForeignKey(
                        name: EncodedStrings.Table.Get(1597350778 ^ 1597343769),
                        column: x => x.IxnoriaId,
                        principalTable: EncodedStrings.Table.Get(KeyTableB.Resolve(379699650851354L)),
                        principalColumn: EncodedStrings.Table.Get(~-768683134 ^ 768662681),
                        onDelete: ReferentialAction.Cascade);
                    // Cascade delete through DiagnosticId as well, so a link row disappears when
                    // the row on either side of it is deleted. Both principal columns are named
                    // explicitly, unlike the two earlier foreign keys.
                    table.ForeignKey(
                        name: EncodedStrings.Table.Get(-1378835396 ^ -1378769420),
                        column: x => x.DiagnosticId,
                        principalTable: EncodedStrings.Table.Get(KeyTableC.Resolve(546304513048300L)),
                        principalColumn: EncodedStrings.Table.Get(-1718849200 ^ 1718822276),
                        onDelete: ReferentialAction.Cascade);
                });

            // Non-unique index on one column. Duplicate values stay allowed, and lookups and joins
            // on that column can use the index. The four indexes come after every CreateTable, so
            // any table they name from this migration already exists.
            migrationBuilder.CreateIndex(
                name: EncodedStrings.Table.Get(-1591831821 ^ -1591814123),
                table: EncodedStrings.Table.Get(1415172334 ^ 1415215370),
                column: EncodedStrings.Table.Get(911549524 ^ 911516458));

            // Unique index: at most one row may hold a given value in the indexed column. For
            // example, if one row already holds 7 there, a second insert or update to 7 is
            // rejected.
            migrationBuilder.CreateIndex(
                name: EncodedStrings.Table.Get(-1104081638 ^ -1104100118),
                table: EncodedStrings.Table.Get(KeyTableB.Resolve(379564707362155L)),
                column: EncodedStrings.Table.Get(660532186 ^ 660549462),
                unique: true);

            // Another non-unique index, which speeds searches on its column without limiting
            // duplicates.
            migrationBuilder.CreateIndex(
                name: EncodedStrings.Table.Get(519952396 ^ 519928188),
                table: EncodedStrings.Table.Get(568664076 ^ 568624822),
                column: EncodedStrings.Table.Get(628231863 ^ 628262341));

            // Non-unique index on a table whose name is resolved through KeyTableB, like the
            // principal tables of two of the foreign keys above.
            migrationBuilder.CreateIndex(
                name: EncodedStrings.Table.Get(2093002267 ^ 2093055397),
                table: EncodedStrings.Table.Get(KeyTableB.Resolve(379561472624936L)),
                column: EncodedStrings.Table.Get(-45694317 ^ -45664381));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops tables one by one, with names looked up as in Up. In SQL Server, dropping
            // a table also drops its own indexes and constraints. A table still referenced by
            // another table's foreign key cannot be dropped, so referencing tables must come
            // before the tables they point at.
            migrationBuilder.DropTable(
                name: EncodedStrings.Table.Get(1663763091 ^ 1663798221));

            // Name resolved through KeyTableB, the same lookup table Up uses for the principal of
            // the WorkplaceId and IxnoriaId foreign keys.
            migrationBuilder.DropTable(
                name: EncodedStrings.Table.Get(KeyTableB.Resolve(379708097785900L)));

            migrationBuilder.DropTable(
                name: EncodedStrings.Table.Get(KeyTableB.Resolve(379483802769514L)));

            // Name resolved through KeyTableC, as for the principal table of the DiagnosticId
            // foreign key.
            migrationBuilder.DropTable(
                name: EncodedStrings.Table.Get(KeyTableC.Resolve(546428341658045L)));

            // Last drop, with a name keyed directly by an integer expression.
            migrationBuilder.DropTable(
                name: EncodedStrings.Table.Get(1625557257 ^ 1625548919));
        }

        /// <summary>
        /// Describes an entity with six int properties on the builder passed in: an identity key,
        /// four plain ints and one int given a max length. It then sets the key and maps the entity
        /// to a table in a schema. Every name is a string lookup.
        /// </summary>
        private static void ConfigureFirstEntity(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd with the IdentityColumn annotation leaves this value to the
            // database on insert. EF Core reads the generated value back after saving.
            b.Property<int>(EncodedStrings.Table.Get(-1037588336 ^ -1037655156))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Table.Get(1338755084 ^ 1338664170))
                .HasAnnotation(EncodedStrings.Table.Get(912752713 ^ 912665201), SqlServerValueGenerationStrategy.IdentityColumn);
            // Plain int properties are required without IsRequired, because int cannot hold null.
            b.Property<int>(EncodedStrings.Table.Get(1338755084 ^ 1338689702))
                .HasColumnType(EncodedStrings.Table.Get(-1891529897 ^ -1891620943));
            b.Property<int>(EncodedStrings.Table.Get(532739503 ^ 489498406 ^ 49049767))
                .HasColumnType(EncodedStrings.Table.Get(565256669 ^ 565218619));
            b.Property<int>(EncodedStrings.Table.Get(-594518956 ^ -569309477 ^ 42000871))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(72020872 - 833354483) ^ -761310093));
            b.Property<int>(EncodedStrings.Table.Get(unchecked(-1693185310 - -1243174265) ^ -450045143))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-1012510332 - -777978292) ^ -234553378));
            // HasMaxLength(5) is recorded on this int property next to its explicit column type.
            b.Property<int>(EncodedStrings.Table.Get(-104852532 << 2 ^ -419302322))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(866891052 - 533823279) ^ 333158683))
                .HasMaxLength(5);

            // HasKey with one property name makes that single property the primary key.
            b.HasKey(EncodedStrings.Table.Get(unchecked(-(2022925847)) ^ -2022862091));

            // ToTable with two strings maps the entity to a table name within a schema, both
            // looked up like the other names.
            b.ToTable(EncodedStrings.Table.Get(242980168 ^ 242970070), EncodedStrings.Table.Get(577325227 ^ 577355597));
        }

        /// <summary>
        /// Describes an entity with an identity int key, three more int properties and three string
        /// properties with lengths 10, 100 and 11. It then adds a key, one index and a table
        /// mapping.
        /// </summary>
        private static void ConfigureSecondEntity(EntityTypeBuilder b)
        {
            b.Property<int>(EncodedStrings.Table.Get(2025851006 << 4 ^ -1946055428))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Table.Get(-1426130410 ^ -1426106640))
                .HasAnnotation(EncodedStrings.Table.Get(-1130763393 ^ -1130872505), SqlServerValueGenerationStrategy.IdentityColumn);
            b.Property<int>(EncodedStrings.Table.Get(1193455899 ^ 1193486449))
                .HasColumnType(EncodedStrings.Table.Get(-1341478738 << 2 ^ -1070920098));
            b.Property<int>(EncodedStrings.Table.Get(-26411218 ^ -1924712244 ^ 1932158590))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(866891052 - 533823279) ^ 333158683));
            // HasMaxLength(10) records a width of 10 characters for this string in the model.
            b.Property<string>(EncodedStrings.Table.Get(565256669 ^ 565221973))
                .HasColumnType(EncodedStrings.Table.Get(-925344404 ^ -1564674563 ^ 1785027291))
                .HasMaxLength(10);
            // Under #nullable disable, string properties are optional by convention. IsRequired is
            // what makes this one NOT NULL; it is the only string here marked that way.
            b.Property<string>(EncodedStrings.Table.Get(unchecked(-(1729014665)) ^ -1729070459))
                .IsRequired()
                .HasColumnType(EncodedStrings.Table.Get(-1250162021 ^ -1250035459))
                .HasMaxLength(100);
            b.Property<string>(EncodedStrings.Table.Get(unchecked(1661301909 + -1707991268) ^ -46782429))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-1693185310 - -1243174265) ^ -450063649))
                .HasMaxLength(11);
            b.Property<int>(EncodedStrings.Table.Get(~1928578182 ^ -1928542777))
                .HasColumnType(EncodedStrings.Table.Get(-352623872 << 3 ^ 1473950950));

            // Primary key set by property name, as in the other Configure methods.
            b.HasKey(EncodedStrings.Table.Get(594251843 ^ 594189151));

            // HasIndex without IsUnique declares a non-unique index, so several rows may share the
            // value.
            b.HasIndex(EncodedStrings.Table.Get(unchecked(-2132688470 + -46072334) ^ 2116174114));

            b.ToTable(EncodedStrings.Table.Get(312169178 ^ 312191948), EncodedStrings.Table.Get(unchecked(1597182489 - 1140349312) ^ 456806271));
        }

        /// <summary>
        /// Describes an entity keyed by a Guid, with two date properties, an int, two strings, a
        /// bool and a second Guid. It then adds a key, one index and a table mapping.
        /// </summary>
        private static void ConfigureThirdEntity(EntityTypeBuilder b)
        {
            // For a Guid key marked ValueGeneratedOnAdd, EF Core by default creates the value on
            // the client when the entity is added. It does not wait for the database to fill it.
            b.Property<Guid>(EncodedStrings.Table.Get(949194550 ^ 949126186))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Table.Get(1803936374 ^ 1803832868));
            b.Property<DateTime>(EncodedStrings.Table.Get(unchecked(1661301909 + -1707991268) ^ -46752173))
                .HasColumnType(EncodedStrings.Table.Get(~1610525603 ^ -1610549048));
            // DateTime? allows null, so this property is optional, while the DateTime just above
            // is required.
            b.Property<DateTime?>(EncodedStrings.Table.Get(1047959876 ^ 1048031878))
                .HasColumnType(EncodedStrings.Table.Get(1184348486 ^ 1184241106));
            b.Property<int?>(EncodedStrings.Table.Get(1421141954 ^ 1421161450))
                .HasColumnType(EncodedStrings.Table.Get(-176403808 >> 1 ^ -88110666));
            b.Property<string>(EncodedStrings.Table.Get(1047959876 ^ 1048031792))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(49899595 + 1102028902) ^ 1151902919));
            // bool cannot be null, so this property is required even without IsRequired.
            b.Property<bool>(EncodedStrings.Table.Get(-1988234683 ^ -1988305215))
                .HasColumnType(EncodedStrings.Table.Get(-1182712544 >> 5 ^ -36854535));
            // A second Guid property. It is not the key and has no value generation, so callers
            // must set it.
            b.Property<Guid>(EncodedStrings.Table.Get(unchecked(-1820088020 - -1252505114) ^ -567642768))
                .HasColumnType(EncodedStrings.Table.Get(242980168 ^ 242891034));
            b.Property<string>(EncodedStrings.Table.Get(unchecked(-(964961884)) ^ -965021180))
                .HasColumnType(EncodedStrings.Table.Get(1903755265 >> 5 ^ 59401334));

            // The key name comes from the same lookup expression that names the Guid key property
            // of the fifth entity.
            b.HasKey(EncodedStrings.Table.Get(unchecked(-(1285384467)) ^ -1285317135));

            // Non-unique index on a single property.
            b.HasIndex(EncodedStrings.Table.Get(1369794325 ^ 1369722147));

            // Table and schema mapping for this entity, both looked up by key.
            b.ToTable(EncodedStrings.Table.Get(833009074 ^ 833068272), EncodedStrings.Table.Get(-1085171553 >> 2 ^ -271233309));
        }

        /// <summary>
        /// Describes the largest entity: a Guid key, eleven string properties, two DateTime, two
        /// DateTime?, two bool and one more Guid, nineteen properties in all. It then adds a key,
        /// one index and a table mapping.
        /// </summary>
        private static void ConfigureFourthEntity(EntityTypeBuilder b)
        {
            b.Property<Guid>(EncodedStrings.Table.Get(1785104776 ^ 1785168532))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-(2124147662)) ^ -2124040096));
            // None of the eleven string properties here calls IsRequired, so under #nullable
            // disable each is optional in the model.
            b.Property<string>(EncodedStrings.Table.Get(~1610525603 ^ -1610579956))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(1941137930 - -1191359655) ^ -1162366265));
            b.Property<string>(EncodedStrings.Table.Get(1046090090 ^ 1046201616))
                .HasColumnType(EncodedStrings.Table.Get(-1336477207 ^ -1336453729));
            b.Property<string>(EncodedStrings.Table.Get(1849251031 ^ 1849196663))
                .HasColumnType(EncodedStrings.Table.Get(1801065580 ^ 1801173018));
            // The two DateTime properties are required because DateTime is a value type; the
            // DateTime? pair below is optional.
            b.Property<DateTime>(EncodedStrings.Table.Get(unchecked(-(-891858092)) ^ 891920718))
                .HasColumnType(EncodedStrings.Table.Get(594251843 ^ 594164951));
            b.Property<DateTime>(EncodedStrings.Table.Get(unchecked(-845742274 - 212758030) ^ -1058424078))
                .HasColumnType(EncodedStrings.Table.Get(-1235909001 << 1 ^ 1823121530));
            b.Property<DateTime?>(EncodedStrings.Table.Get(949194550 ^ 949115888))
                .HasColumnType(EncodedStrings.Table.Get(541892188 ^ 541930184));
            b.Property<DateTime?>(EncodedStrings.Table.Get(-1037588336 ^ -1037665168))
                .HasColumnType(EncodedStrings.Table.Get(-745362493 ^ -745339049));
            b.Property<string>(EncodedStrings.Table.Get(312169178 ^ 312113582))
                .HasColumnType(EncodedStrings.Table.Get(2031171889 >> 1 ^ 1015623918));
            // The two bool properties are always required, since bool cannot hold null.
            b.Property<bool>(EncodedStrings.Table.Get(unchecked(-(1729014665)) ^ -1729070861))
                .HasColumnType(EncodedStrings.Table.Get(532739503 ^ 489498406 ^ 49053593));
            b.Property<bool>(EncodedStrings.Table.Get(unchecked(-986169080 + 2052404474) ^ 1066181364))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-726989619 - 573191747) ^ -1300143206));
            b.Property<string>(EncodedStrings.Table.Get(242980168 ^ 242892864))
                .HasColumnType(EncodedStrings.Table.Get(-1285495585 << 3 ^ -1694070130));
            b.Property<string>(EncodedStrings.Table.Get(1502184601 ^ 1502106043))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-(2124147662)) ^ -2124040124));
            b.Property<string>(EncodedStrings.Table.Get(~-767425573 ^ 767306080))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-1409353714 + 613342032) ^ -796098776));
            // The second Guid property, also required because Guid is a value type.
            b.Property<Guid>(EncodedStrings.Table.Get(-104852532 << 2 ^ -419339002))
                .HasColumnType(EncodedStrings.Table.Get(unchecked(-1402531938 - -428151298) ^ -974287374));
            b.Property<string>(EncodedStrings.Table.Get(1615517602 ^ 1615528640))
                .HasColumnType(EncodedStrings.Table.Get(-1393643685 ^ 1514651867 ^ -156711946));
            b.Property<string>(EncodedStrings.Table.Get(~1511129969 ^ -1511249650))
                .HasColumnType(EncodedStrings.Table.Get(-1988234683 ^ -1988338125));
            b.Property<string>(EncodedStrings.Table.Get(129212844 << 3 ^ 1033643712))
                .HasColumnType(EncodedStrings.Table.Get(-11555808 ^ -11665322));
            b.Property<string>(EncodedStrings.Table.Get(-1336477207 ^ -1336464303))
                .HasColumnType(EncodedStrings.Table.Get(~-1314594177 ^ 1314566646));

            // Primary key by one property name.
            b.HasKey(EncodedStrings.Table.Get(unchecked(49899595 + 1102028902) ^ 1151861677));

            // The only index for this entity, non-unique because IsUnique is not called.
            b.HasIndex(EncodedStrings.Table.Get(1338755084 ^ 1338696250));

            // Maps the entity to a table name and schema from the lookup.
            b.ToTable(EncodedStrings.Table.Get(2025851006 << 4 ^ -1946046840), EncodedStrings.Table.Get(-812175947 >> 4 ^ -50832865));
        }

        /// <summary>
        /// Describes an entity with a generated Guid key, a required DateTime, four optional
        /// strings and a second Guid. It then adds a key, one index and a table mapping.
        /// </summary>
        private static void ConfigureFifthEntity(EntityTypeBuilder b)
        {
            // Uses the same lookup expression as the third entity's key, so both ask Get for the
            // same index.
            b.Property<Guid>(EncodedStrings.Table.Get(unchecked(-(1285384467)) ^ -1285317135))
                .ValueGeneratedOnAdd()
                .HasColumnType(EncodedStrings.Table.Get(1502184601 ^ 1502095563));
            // Same lookup expression as the required DateTime property of the third entity.
            b.Property<DateTime>(EncodedStrings.Table.Get(unchecked(1661301909 + -1707991268) ^ -46752173))
                .HasColumnType(EncodedStrings.Table.Get(-1336477207 ^ -1336453763));
            b.Property<string>(EncodedStrings.Table.Get(-176403808 >> 1 ^ -88084348))
                .HasColumnType(EncodedStrings.Table.Get(565256669 ^ 565218731));
            b.Property<string>(EncodedStrings.Table.Get(949194550 ^ 949115584))
                .HasColumnType(EncodedStrings.Table.Get(54894405 >> 6 ^ 834059));
            // The second Guid property, required because Guid cannot be null.
            b.Property<Guid>(EncodedStrings.Table.Get(unchecked(-435779068 - 319308338) ^ -755012330))
                .HasColumnType(EncodedStrings.Table.Get(-11555808 ^ -11665294));
            b.Property<string>(EncodedStrings.Table.Get(unchecked(-(-592037941)) ^ 591928949))
                .HasColumnType(EncodedStrings.Table.Get(242980168 ^ 242891070));
            b.Property<string>(EncodedStrings.Table.Get(~-2110678725 ^ 2110763082))
                .HasColumnType(EncodedStrings.Table.Get(~1928578182 ^ -1928489201));

            // Key set by name; the key expression differs in form from the one naming the Id
            // property.
            b.HasKey(EncodedStrings.Table.Get(1490968303 >> 5 ^ 46660075));

            // Non-unique index on one property, the same pattern used in the other Configure
            // methods.
            b.HasIndex(EncodedStrings.Table.Get(unchecked(935140530 - 1567954119) ^ -632738513));

            // Table name and schema mapping for the fifth entity, both fetched by key.
            b.ToTable(EncodedStrings.Table.Get(unchecked(-(-592037941)) ^ 591978995), EncodedStrings.Table.Get(907967387 ^ 908022623));
        }
    }
}
