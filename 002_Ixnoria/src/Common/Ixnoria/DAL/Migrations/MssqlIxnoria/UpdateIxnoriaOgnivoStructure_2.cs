/*
 * Defines an EF Core migration for MssqlIxnoriaContext that changes a SQL Server schema in two
 * directions and records the model it leaves behind. Up drops a foreign key, makes a Guid column
 * nullable, adds two required string columns and a required short column, creates a table keyed by
 * a Guid, and adds a foreign key whose delete rule is SET NULL. Down runs the mirror image in
 * reverse order. BuildTargetModel describes every entity, key, index and relationship of the
 * resulting model, grouped under the EPU, History, Launcher, Ognivo, Shared and SmartSMS
 * namespaces. Table, column, schema, key and index identifiers are fetched through StringPool.Get
 * by integer key rather than written as literals.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The DbContext attribute ties this migration to MssqlIxnoriaContext, so only that context's
    /// migrator picks it up. The Migration attribute's id is what EF Core uses to order migrations,
    /// so its leading digits must sort after those of every migration whose schema it builds on.
    /// Renaming the class does not change which migration the database history table says is
    /// applied, because that history records the id.
    /// </summary>
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20221006071014_UpdateIxnoriaOgnivoStructure_2")]
    public class UpdateIxnoriaOgnivoStructure_2 : Migration
    {
        /// <summary>
        /// Up applies the change forward, and the steps run in the order written. The foreign key
        /// is removed before any column is altered, so no constraint can block the ALTER COLUMN
        /// that follows. The new foreign key is added last, after the table and columns it may
        /// refer to already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DropForeignKey takes the constraint name, the table and the schema in that order.
            // Each StringPool.Get key is a constant int expression that the compiler folds.
            // unchecked lets a constant addition or subtraction wrap in 32 bits instead of being a
            // compile error; for example, int.MaxValue + 1 wraps to int.MinValue. Shifts never
            // raise overflow errors, so they need no unchecked.
            migrationBuilder.DropForeignKey(StringPool.Get(-1393643685 ^ 1514651867 ^ -156735874), StringPool.Get(-2143202345 ^ -2143267111), StringPool.Get(unchecked(-1037119067 - 126612022) ^ -1163666453));
            // Turns an existing Guid column from NOT NULL into NULL. oldClrType tells the SQL
            // generator the type that is being left, so it emits only a nullability change. Making
            // a column nullable cannot fail on existing data, since every current row already
            // holds a value. After this step the column can hold NULL, which it must be able to do
            // before any delete rule may set it to NULL.
            migrationBuilder.AlterColumn<Guid>(StringPool.Get(~-1314594177 ^ 1314528174), StringPool.Get(-2050820076 << 5 ^ -1201797234), schema: StringPool.Get(1047959876 ^ 1048026560), nullable: true, oldClrType: typeof(Guid));
            // Adds a NOT NULL string column with a defaultValue. SQL Server creates the column
            // with a default constraint, so rows already in the table are filled in rather than
            // breaking NOT NULL. Without defaultValue, adding a non-nullable column to a table
            // that has rows would fail. With no max length given, the column becomes
            // nvarchar(max).
            migrationBuilder.AddColumn<string>(StringPool.Get(905667364 ^ 905603410), StringPool.Get(unchecked(1941137930 - -1191359655) ^ -1162404929), schema: StringPool.Get(-60537460 ^ -60473080), nullable: false, defaultValue: "");
            // Same pattern as the column above, applied with its own table and schema keys.
            // Existing rows are back-filled through a default constraint, so the NOT NULL rule
            // holds from the moment the column appears.
            migrationBuilder.AddColumn<string>(StringPool.Get(-1393643685 ^ 1514651867 ^ -156736228), StringPool.Get(unchecked(1336285738 + 126628939) ^ 1462979451), schema: StringPool.Get(1421141954 ^ 1421206342), nullable: false, defaultValue: "");
            // default(short) is 0, so each existing row gets 0 in the new smallint column. A table
            // with 500 rows ends with 500 zeros there. New inserts that omit the column also get 0
            // through the default constraint.
            migrationBuilder.AddColumn<short>(StringPool.Get(1269457862 >> 5 ^ 39606746), StringPool.Get(unchecked(-1409353714 + 613342032) ^ -796076464), schema: StringPool.Get(973167703 ^ 973101267), nullable: false, defaultValue: default(short));
            // CreateTable takes its column names from the members of the anonymous object: Id,
            // UpdatedAt and CreatedAt, all NOT NULL. Id has no identity and no SQL default, so
            // every insert must supply its own Guid. In the target model below,
            // OgnivoSprawdzoneOdpowiedzi has this exact shape: a Guid key generated on add and two
            // DateTime properties. The schema key repeats the expression used for the first string
            // column added above.
            migrationBuilder.CreateTable(name: StringPool.Get(-156484809 ^ -156421677), columns: table =>
            new
                {
                    Id = table.Column<Guid>(nullable: false),
                    UpdatedAt = table.Column<DateTime>(nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false)
                },
                schema: StringPool.Get(-60537460 ^ -60473080),
                constraints: table =>
                {
                    // Declares the primary key constraint under its own name and selects Id
                    // through the lambda. Inserting a second row with a Guid that is already
                    // present is rejected by this constraint.
                    table.PrimaryKey(StringPool.Get(unchecked(-29292689 + -1907929680) ^ -1937137745), x => x.Id);
                }, comment: null);
            // Adds a foreign key with ON DELETE SET NULL and ON UPDATE NO ACTION. When a
            // referenced principal row is deleted, SQL Server clears the column in the dependent
            // rows instead of deleting them or blocking the delete. SQL Server accepts SET NULL
            // only when the dependent column allows NULL. NO ACTION on update means that changing
            // a principal key which is still referenced is rejected.
            migrationBuilder.AddForeignKey(
                name: StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -450074203),
                table: StringPool.Get(unchecked(-1012510332 - -777978292) ^ -234596810),
                column: StringPool.Get(-2050820076 << 5 ^ -1201797970),
                principalTable: StringPool.Get(39882874 << 1 ^ 79701064),
                schema: StringPool.Get(905667364 ^ 905602976),
                principalSchema: StringPool.Get(unchecked(866891052 - 533823279) ^ 333132153),
                principalColumn: StringPool.Get(1731894650 ^ 1731958374),
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// Down mirrors Up step for step in reverse. It removes the foreign key Up added, whose
        /// table key repeats Up's AddForeignKey table expression. It then drops the new table and
        /// the three added columns, makes the Guid column NOT NULL again, and finally adds back a
        /// foreign key. Down loses data: whatever was written into the new table and columns while
        /// Up was applied is discarded.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed before anything is dropped, so that no constraint left in place can block
            // the DropTable or DropColumn steps below.
            migrationBuilder.DropForeignKey(
                name: StringPool.Get(2031171889 >> 1 ^ 1015649638),
                table: StringPool.Get(unchecked(-1012510332 - -777978292) ^ -234596810),
                schema: StringPool.Get(unchecked(-268805062 + -1445576177) ^ -1714316595));
            // DropTable removes the table together with all its rows and its primary key
            // constraint. Nothing in this method copies the data elsewhere first.
            migrationBuilder.DropTable(
                name: StringPool.Get(1010942481 ^ 1010878709),
                schema: StringPool.Get(517378072 ^ 517444764));
            // On SQL Server, EF Core's generator first drops any default constraint bound to the
            // column, such as one created by AddColumn with defaultValue in Up. SQL Server will
            // not drop a column that still has a default constraint.
            migrationBuilder.DropColumn(
                name: StringPool.Get(~1511129969 ^ -1511196936),
                table: StringPool.Get(54894405 >> 6 ^ 791411),
                schema: StringPool.Get(1046090090 ^ 1046156782));
            // Same drop sequence for the second string column. Each DropColumn is independent, so
            // the order among the three drops does not matter for correctness.
            migrationBuilder.DropColumn(
                name: StringPool.Get(~2041159631 ^ -2041091412),
                table: StringPool.Get(565256669 ^ 565191891),
                schema: StringPool.Get(unchecked(-(-340635918)) ^ 340571530));
            // Drops the short column. Its back-filled zeros and any values written later are lost.
            migrationBuilder.DropColumn(
                name: StringPool.Get(312169178 ^ 312104990),
                table: StringPool.Get(unchecked(-(1695640817)) ^ -1695574527),
                schema: StringPool.Get(unchecked(-29292689 + -1907929680) ^ -1937157733));
            // AlterColumn is called without a nullable argument, so nullable takes its default of
            // false and the column becomes NOT NULL again; oldNullable true records the state
            // being left. Precondition: no row may hold NULL. Rows whose value was cleared by a
            // SET NULL delete while Up was applied make this ALTER fail. Such rows must get a
            // value or be removed before rolling back.
            migrationBuilder.AlterColumn<Guid>(
                name: StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151864479),
                table: StringPool.Get(unchecked(-(-1123189898)) ^ 1123254660),
                schema: StringPool.Get(-352623872 << 3 ^ 1473911940),
                oldClrType: typeof(Guid),
                oldNullable: true);
            // Adds a foreign key with onDelete NoAction, and onUpdate keeps its NoAction default.
            // With this rule, deleting a principal that still has dependents is rejected by SQL
            // Server, whereas under Up's SET NULL rule the dependent column would be cleared. It
            // runs last, mirroring the first step of Up.
            migrationBuilder.AddForeignKey(
                name: StringPool.Get(516138862 ^ 516075152),
                table: StringPool.Get(-745362493 ^ -745296179),
                column: StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300117340),
                principalTable: StringPool.Get(unchecked(935140530 - 1567954119) ^ -632749225),
                schema: StringPool.Get(-104852532 << 2 ^ -419345484),
                principalSchema: StringPool.Get(~-767425573 ^ 767359136),
                principalColumn: StringPool.Get(unchecked(-1402531938 - -428151298) ^ -974312772),
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Fills the migration's TargetModel with the model as it stands after Up; nothing here
        /// touches the database. Entity types are named by strings instead of typeof. That keeps
        /// this snapshot fixed even if the entity classes later change or are renamed. All entities
        /// are declared first with properties, keys, indexes and tables; relationships follow in a
        /// second pass further down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Three model-wide annotations. The third sets
            // SqlServerValueGenerationStrategy.IdentityColumn as the model's value generation
            // strategy. The value 128 in the second is passed through unchanged.
            modelBuilder
                .HasAnnotation(StringPool.Get(1338755084 ^ 1338717982), StringPool.Get(unchecked(866891052 - 533823279) ^ 333105871))
                .HasAnnotation(StringPool.Get(1046090090 ^ 1046146570), 128)
                .HasAnnotation(StringPool.Get(-(605356976) ^ -605333912), SqlServerValueGenerationStrategy.IdentityColumn);
            // Each Entity block follows the same order: properties, key, indexes, then ToTable
            // with a table name and a schema. A non-nullable value type such as int, DateTime or
            // decimal becomes a NOT NULL column without needing IsRequired. Strings are nullable
            // unless IsRequired is called. The decimal here has no column type, so the provider's
            // default precision and scale apply.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
            {
                // ValueGeneratedOnAdd together with the IdentityColumn annotation makes this int
                // key a SQL Server IDENTITY column. The database assigns the value, and EF Core
                // reads it back after SaveChanges. If an entity is saved with a non-zero key
                // already set, EF Core sends that value, and SQL Server rejects the explicit value
                // for an identity column.
                b.Property<int>(StringPool.Get(786876893 ^ 786940609))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(1336285738 + 126628939) ^ 1463018573), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(912752713 ^ 912670583));
                b.Property<DateTime>(StringPool.Get(532739503 ^ 489498406 ^ 49074405));
                b.Property<DateTime>(StringPool.Get(-1709170227 >> 1 ^ -854478918));
                b.Property<int>(StringPool.Get(unchecked(-(106236264)) ^ -106170830));
                // IsRequired on a string with no max length maps to nvarchar(max) NOT NULL, so
                // null is refused at the database when saving.
                b.Property<string>(StringPool.Get(907967387 ^ 908032867)).IsRequired();
                b.Property<decimal>(StringPool.Get(unchecked(-2132688470 + -46072334) ^ 2116224350));
                b.Property<string>(StringPool.Get(1803936374 ^ 1803865538)).IsRequired();
                b.Property<int>(StringPool.Get(594251843 ^ 594161469));
                b.Property<int>(StringPool.Get(1731894650 ^ 1731928798));
                b.Property<int>(StringPool.Get(-812175947 >> 4 ^ -50803435));
                b.Property<string>(StringPool.Get(-1336477207 ^ -1336421815)).IsRequired();
                b.Property<int>(StringPool.Get(907967387 ^ 908051569));
                // HasKey names a single property, which makes the key a single column; the
                // HasIndex calls that follow create non-unique indexes, which speed up lookups and
                // still allow duplicate values.
                b.HasKey(StringPool.Get(-931240324 << 5 ^ 265143452));
                b.HasIndex(StringPool.Get(564580472 << 4 ^ 443287338));
                b.HasIndex(StringPool.Get(unchecked(395842760 - 769562817) ^ -373785345));
                // ToTable takes the table name and then the schema; both come from StringPool.Get,
                // like the property names above.
                b.ToTable(StringPool.Get(1682418109 ^ 1682352515), StringPool.Get(unchecked(-(15835939)) ^ -15815837));
            });
            // KodyKlauzul mixes int, bool, long and string properties. Only one string is marked
            // IsRequired; every other string here maps to a nullable column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
            {
                // Identity key, configured the same way as the other int keys in this model.
                b.Property<int>(StringPool.Get(1421141954 ^ 1421208798))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(-1440104191 ^ -1440191687), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(2021408718 ^ 2021473698));
                b.Property<DateTime>(StringPool.Get(-104852532 << 2 ^ -419301146));
                b.Property<string>(StringPool.Get(unchecked(-1402531938 - -428151298) ^ -974314740));
                b.Property<string>(StringPool.Get(905667364 ^ 905601524));
                b.Property<string>(StringPool.Get(-1440104191 ^ -1440168971));
                b.Property<string>(StringPool.Get(unchecked(-(472472697)) ^ -472407907));
                b.Property<string>(StringPool.Get(-745362493 ^ -745297791));
                b.Property<string>(StringPool.Get(unchecked(-(-891858092)) ^ 891924422));
                b.Property<int>(StringPool.Get(unchecked(-(-592037941)) ^ 591972511));
                b.Property<bool>(StringPool.Get(1490968303 >> 5 ^ 46609139));
                // HasMaxLength(20) maps to nvarchar(20). EF Core does not check the length before
                // saving, so a 21-character value reaches SQL Server and the save fails with a
                // truncation error. The three properties below are capped the same way.
                b.Property<string>(StringPool.Get(-756403321 ^ -756338227)).HasMaxLength(20);
                b.Property<string>(StringPool.Get(1803936374 ^ 1803821676)).HasMaxLength(20);
                b.Property<string>(StringPool.Get(-812175947 >> 4 ^ -50827015)).HasMaxLength(20);
                b.Property<string>(StringPool.Get(-1336477207 ^ -1336460883)).HasMaxLength(20);
                b.Property<bool>(StringPool.Get(-1037588336 ^ -1037670174));
                b.Property<bool>(StringPool.Get(unchecked(-(472472697)) ^ -472423657));
                b.Property<string>(StringPool.Get(unchecked(-1409353714 + 613342032) ^ -796126236));
                b.Property<bool>(StringPool.Get(929292630 ^ 929178038));
                b.Property<bool>(StringPool.Get(~-1286438827 ^ 1286389408));
                b.Property<bool>(StringPool.Get(-925344404 ^ -1564674563 ^ 1785031081));
                b.Property<long>(StringPool.Get(unchecked(-(106236264)) ^ -106219540));
                b.Property<long>(StringPool.Get(unchecked(-(472472697)) ^ -472407807));
                b.Property<string>(StringPool.Get(-1085171553 >> 2 ^ -271227479));
                b.Property<string>(StringPool.Get(unchecked(-(1695640817)) ^ -1695575879));
                b.Property<string>(StringPool.Get(54894405 >> 6 ^ 791965));
                b.Property<string>(StringPool.Get(unchecked(340824582 + 1503672295) ^ 1844563425));
                // The single required string among this entity's string properties; it becomes
                // nvarchar(max) NOT NULL.
                b.Property<string>(StringPool.Get(unchecked(1336285738 + 126628939) ^ 1462986197)).IsRequired();
                b.Property<int>(StringPool.Get(unchecked(-(605356976)) ^ -605338694));
                b.Property<string>(StringPool.Get(949194550 ^ 949127950));
                b.Property<string>(StringPool.Get(~-1314594177 ^ 1314527710));
                b.Property<string>(StringPool.Get(-176403808 >> 1 ^ -88087324));
                b.HasKey(StringPool.Get(unchecked(-(15835939)) ^ -15771711));
                b.HasIndex(StringPool.Get(-1285495585 << 3 ^ -1694095790));
                b.ToTable(StringPool.Get(129212844 << 3 ^ 1033763472), StringPool.Get(unchecked(-(1695640817)) ^ -1695652687));
            });
            // SprawyBlokowane mixes required DateTime properties with nullable DateTime? ones. The
            // nullable ones map to datetime2 NULL, so an unset value is stored as NULL and not as
            // DateTime.MinValue.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
            {
                b.Property<int>(StringPool.Get(unchecked(-1409353714 + 613342032) ^ -796075966))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(660737731 ^ 660841723), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(~-767425573 ^ 767360584));
                b.Property<DateTime?>(StringPool.Get(-1285495585 << 3 ^ -1694046430));
                b.Property<DateTime?>(StringPool.Get(unchecked(1597182489 - 1140349312) ^ 456882829));
                b.Property<DateTime?>(StringPool.Get(-812175947 >> 4 ^ -50810733));
                b.Property<DateTime>(StringPool.Get(2021408718 ^ 2021522764));
                b.Property<DateTime?>(StringPool.Get(-60537460 ^ -60455110));
                b.Property<DateTime?>(StringPool.Get(unchecked(395842760 - 769562817) ^ -373768469));
                b.Property<int>(StringPool.Get(unchecked(-435779068 - 319308338) ^ -755021960));
                // IsRequired combined with HasMaxLength(20) gives nvarchar(20) NOT NULL, so a null
                // value is rejected and so is a value of 21 or more characters.
                b.Property<string>(StringPool.Get(541892188 ^ 541957796)).IsRequired().HasMaxLength(20);
                b.Property<int>(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300165208));
                b.Property<string>(StringPool.Get(unchecked(-1409353714 + 613342032) ^ -796127214)).IsRequired();
                b.Property<string>(StringPool.Get(-1925768695 ^ -1925785131)).IsRequired();
                b.Property<int>(StringPool.Get(unchecked(-(15835939)) ^ -15753311));
                b.Property<int>(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300165314));
                b.Property<string>(StringPool.Get(unchecked(-268805062 + -1445576177) ^ -1714309655)).IsRequired();
                b.Property<long>(StringPool.Get(-756403321 ^ -756338107));
                b.HasKey(StringPool.Get(907888821 ^ 907821993));
                b.HasIndex(StringPool.Get(unchecked(-268805062 + -1445576177) ^ -1714315549));
                b.HasIndex(StringPool.Get(-116377224 ^ 1317394974 ^ -1214979420));
                b.ToTable(StringPool.Get(929292630 ^ 929227010), StringPool.Get(1184348486 ^ 1184321272));
            });
            // Wierzyciele uses fixed-length columns and a unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
            {
                b.Property<int>(StringPool.Get(~-1314594177 ^ 1314526876))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(242980168 ^ 242892656), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300116250));
                b.Property<int>(StringPool.Get(unchecked(-1820088020 - -1252505114) ^ -567648948));
                b.Property<int>(StringPool.Get(unchecked(-1037119067 - 126612022) ^ -1163697713));
                // IsFixedLength with HasMaxLength(10) maps to nchar(10). SQL Server pads shorter
                // values with spaces, so a 9-character value comes back as 10 characters with one
                // trailing space. Comparisons in code must allow for that padding.
                b.Property<string>(StringPool.Get(1801065580 ^ 1801170916)).IsFixedLength().HasMaxLength(10);
                // nchar(11): same padding rule as the column above, with room for eleven
                // characters.
                b.Property<string>(StringPool.Get(532739503 ^ 489498406 ^ 49047835)).IsFixedLength().HasMaxLength(11);
                // HasMaxLength(14) without IsFixedLength gives nvarchar(14), so values are stored
                // without padding.
                b.Property<string>(StringPool.Get(129212844 << 3 ^ 1033679778)).HasMaxLength(14);
                b.HasKey(StringPool.Get(unchecked(-(-1995523349)) ^ 1995460105));
                // A unique index: saving a second row with a value already present raises a
                // DbUpdateException from SQL Server's duplicate-key error.
                b.HasIndex(StringPool.Get(786876893 ^ 786942935)).IsUnique();
                b.ToTable(StringPool.Get(unchecked(-801506769 - 1002174157) ^ -1803615418), StringPool.Get(907967387 ^ 907971621));
            });
            // The History entities use short or int identity keys. Several properties use
            // HasColumnName, so the SQL column name differs from the property name, and raw SQL
            // must use the column name. HasColumnType fixes the SQL type exactly instead of
            // letting the provider infer it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<short>(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300118122))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(660737731 ^ 660841723), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringPool.Get(1421141954 ^ 1421132312)).IsRequired().HasColumnName(StringPool.Get(unchecked(-(-340635918)) ^ 340566012)).HasColumnType(StringPool.Get(-587964523 ^ -587862315));
                // A byte property maps to tinyint, which allows values from 0 to 255.
                b.Property<byte>(StringPool.Get(-785245143 ^ -785142831)).HasColumnName(StringPool.Get(2021408718 ^ 2021492790));
                b.HasKey(StringPool.Get(unchecked(-(1285384467)) ^ -1285317135));
                b.ToTable(StringPool.Get(~-2110678725 ^ 2110693114), StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -449996909));
            });
            // ExtColumn carries two short properties mapped to renamed columns and two non-unique
            // indexes. The relationship pass below uses these as foreign keys toward DataType and
            // ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<short>(StringPool.Get(-785245143 ^ -785180875))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(1152740877 ^ 1152697397), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<short>(StringPool.Get(1785104776 ^ 1785147776)).HasColumnName(StringPool.Get(-587964523 ^ -587946881));
                b.Property<short>(StringPool.Get(-26411218 ^ -1924712244 ^ 1932165058)).HasColumnName(StringPool.Get(1502184601 ^ 1502181539));
                b.Property<string>(StringPool.Get(~-1286438827 ^ 1286429296)).IsRequired().HasColumnName(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151870531)).HasColumnType(StringPool.Get(unchecked(-(964961884)) ^ -965056190));
                b.HasKey(StringPool.Get(577325227 ^ 577258423));
                b.HasIndex(StringPool.Get(1146033171 ^ 1146006555));
                b.HasIndex(StringPool.Get(-1182712544 >> 5 ^ -36851255));
                b.ToTable(StringPool.Get(1338755084 ^ 1338716402), StringPool.Get(929292630 ^ 929240734));
            });
            // ExtDbVersion holds only its identity key and one int column with a different column
            // name. The relationship pass below makes it a principal for RecordInsert and
            // RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<short>(StringPool.Get(912752713 ^ 912690005))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(312169178 ^ 312146146), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(StringPool.Get(242980168 ^ 242888048)).HasColumnName(StringPool.Get(907888821 ^ 907866367));
                b.HasKey(StringPool.Get(unchecked(-(-1123189898)) ^ 1123258262));
                b.ToTable(StringPool.Get(1421141954 ^ 1421090786), StringPool.Get(-156484809 ^ -156447489));
            });
            // ExtTable: a required string with an explicit column type and a renamed column, plus
            // a byte property that keeps its own name as the column name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<short>(StringPool.Get(-1648748742 ^ -1648681946))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(-11555808 ^ -11663848), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringPool.Get(786876893 ^ 786885639)).IsRequired().HasColumnName(StringPool.Get(1801065580 ^ 1801140894)).HasColumnType(StringPool.Get(-156484809 ^ -156398639));
                b.Property<byte>(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151909705));
                b.HasKey(StringPool.Get(unchecked(1336285738 + 126628939) ^ 1462977897));
                b.ToTable(StringPool.Get(833009074 ^ 832982456), StringPool.Get(-176403808 >> 1 ^ -88157544));
            });
            // RecordInsert: a row that references ExtDbVersion and ExtTable through short
            // properties.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.Property<int>(StringPool.Get(541892188 ^ 541955392))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(~-1286438827 ^ 1286395282), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(949194550 ^ 949108378)).HasColumnName(StringPool.Get(-1037588336 ^ -1037692726));
                b.Property<short>(StringPool.Get(-1634287187 << 6 ^ -1515072730)).HasColumnName(StringPool.Get(887546358 ^ 887495608));
                b.Property<short>(StringPool.Get(unchecked(244180584 - 1994483559) ^ -1750218975)).HasColumnName(StringPool.Get(unchecked(-(1729014665)) ^ -1728993203));
                // int? maps to a nullable int column, so an unset value is stored as NULL, not 0.
                b.Property<int?>(StringPool.Get(-411386754 ^ -411368200)).HasColumnName(StringPool.Get(371786285 >> 1 ^ 185940404));
                b.Property<bool>(StringPool.Get(1010942481 ^ 1010858669)).HasColumnName(StringPool.Get(312169178 ^ 312142336));
                b.Property<int>(StringPool.Get(-1130763393 ^ -1130867835)).HasColumnName(StringPool.Get(1803936374 ^ 1803836256));
                // This nullable int has no HasColumnName, so its column takes the property's name.
                b.Property<int?>(StringPool.Get(1801065580 ^ 1801120466));
                // Not marked required, so this string with an explicit column type accepts NULL.
                b.Property<string>(StringPool.Get(unchecked(-1039249410 - 803696235) ^ -1842886093)).HasColumnName(StringPool.Get(542144361 ^ 542203081)).HasColumnType(StringPool.Get(unchecked(-(1285384467)) ^ -1285347559));
                b.Property<string>(StringPool.Get(unchecked(-(-592037941)) ^ 591950081)).IsRequired().HasColumnName(StringPool.Get(371786285 >> 1 ^ 185936240));
                b.HasKey(StringPool.Get(~1610525603 ^ -1610588352));
                b.HasIndex(StringPool.Get(-745362493 ^ -745335899));
                b.HasIndex(StringPool.Get(unchecked(-(465761626)) ^ -465784186));
                b.ToTable(StringPool.Get(-116377224 ^ 1317394974 ^ -1214964802), StringPool.Get(-2143202345 ^ -2143181793));
            });
            // RecordUpdate mirrors RecordInsert's structure, with a tinyint, a DateTime, shorts,
            // nullable ints and a typed string. Each property is mapped to a renamed column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>(StringPool.Get(unchecked(-1037119067 - 126612022) ^ -1163668365))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(905667364 ^ 905627932), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<byte>(StringPool.Get(1615517602 ^ 1615556522)).HasColumnName(StringPool.Get(565256669 ^ 565303863));
                b.Property<DateTime>(StringPool.Get(unchecked(-(-1123189898)) ^ 1123235110)).HasColumnName(StringPool.Get(unchecked(-1037119067 - 126612022) ^ -1163696331));
                b.Property<short>(StringPool.Get(-925344404 ^ -1564674563 ^ 1785008595)).HasColumnName(StringPool.Get(-263795672 ^ -263834010));
                b.Property<int?>(StringPool.Get(1803936374 ^ 1803836144)).HasColumnName(StringPool.Get(1369794325 ^ 1369759671));
                b.Property<int>(StringPool.Get(-1178720995 ^ 504511975 ^ -1481793536)).HasColumnName(StringPool.Get(-176403808 >> 1 ^ -88105914));
                b.Property<int?>(StringPool.Get(unchecked(-(-592037941)) ^ 592000651)).HasColumnName(StringPool.Get(unchecked(1941137930 - -1191359655) ^ -1162420209));
                b.Property<string>(StringPool.Get(-1281751556 ^ -1281675684)).HasColumnName(StringPool.Get(786876893 ^ 786948733)).HasColumnType(StringPool.Get(unchecked(1941137930 - -1191359655) ^ -1162367163));
                b.Property<short>(StringPool.Get(-1648748742 ^ -1648644506)).HasColumnName(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151988253));
                b.HasKey(StringPool.Get(1269457862 >> 5 ^ 39606274));
                b.HasIndex(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300138040));
                b.HasIndex(StringPool.Get(-1336477207 ^ -1336459083));
                b.ToTable(StringPool.Get(564580472 << 4 ^ 443416366), StringPool.Get(54894405 >> 6 ^ 909749));
            });
            // ValueUpdate has two string properties with no IsRequired, so both map to nullable
            // columns. Its short and int properties are later used as foreign keys toward
            // ExtColumn and RecordUpdate.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.Property<int>(StringPool.Get(-1968992453 ^ -1969060825))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(1336285738 + 126628939) ^ 1463018573), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<short>(StringPool.Get(unchecked(-(2022925847)) ^ -2022891385)).HasColumnName(StringPool.Get(1803936374 ^ 1803884922));
                b.Property<string>(StringPool.Get(1903755265 >> 5 ^ 59404680)).HasColumnName(StringPool.Get(1849251031 ^ 1849224523));
                b.Property<string>(StringPool.Get(1785104776 ^ 1785147454)).HasColumnName(StringPool.Get(-1426130410 ^ -1426111524));
                b.Property<int>(StringPool.Get(-1891529897 ^ -1891618127)).HasColumnName(StringPool.Get(1490968303 >> 5 ^ 46532977));
                b.HasKey(StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -450073785));
                b.HasIndex(StringPool.Get(-925344404 ^ -1564674563 ^ 1785008639));
                b.HasIndex(StringPool.Get(-1648748742 ^ -1648644388));
                b.ToTable(StringPool.Get(2031171889 >> 1 ^ 1015571892), StringPool.Get(-1285495585 << 3 ^ -1693986512));
            });
            // ConfigurationState: an identity key, one DateTime and two ints, each mapped to a
            // renamed column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
            {
                b.Property<int>(StringPool.Get(929292630 ^ 929229386))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(-(-1123189898)) ^ 1123233458), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(1269457862 >> 5 ^ 39644622)).HasColumnName(StringPool.Get(1421141954 ^ 1421172632));
                b.Property<int>(StringPool.Get(1785104776 ^ 1785148540)).HasColumnName(StringPool.Get(312169178 ^ 312143056));
                b.Property<int>(StringPool.Get(929292630 ^ 929193850)).HasColumnName(StringPool.Get(~-1262640222 ^ 1262741283));
                b.HasKey(StringPool.Get(907888821 ^ 907821993));
                b.ToTable(StringPool.Get(180842398 ^ 180850796), StringPool.Get(516138862 ^ 516118734));
            });
            // Icon: the byte[] property with IsRequired maps to varbinary(max) NOT NULL, so an
            // icon row cannot be saved without its binary content.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
            {
                b.Property<int>(StringPool.Get(unchecked(-1012510332 - -777978292) ^ -234596316))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(-(465761626)) ^ -465788770), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringPool.Get(unchecked(-(-891858092)) ^ 891865486)).IsRequired().HasColumnName(StringPool.Get(1421141954 ^ 1421199664));
                b.Property<byte[]>(StringPool.Get(39882874 << 1 ^ 79730862)).IsRequired().HasColumnName(StringPool.Get(-1440104191 ^ -1440169705));
                b.Property<DateTime>(StringPool.Get(-1968992453 ^ -1969081993)).HasColumnName(StringPool.Get(unchecked(395842760 - 769562817) ^ -373767569));
                b.HasKey(StringPool.Get(-1178720995 ^ 504511975 ^ -1481829402));
                b.ToTable(StringPool.Get(unchecked(-2132688470 + -46072334) ^ 2116272010), StringPool.Get(unchecked(340824582 + 1503672295) ^ 1844459085));
            });
            // Token has two strings with no IsRequired, so both are nullable nvarchar(max)
            // columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
            {
                b.Property<int>(StringPool.Get(-1085171553 >> 2 ^ -271225541))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(1146033171 ^ 1146011179), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringPool.Get(unchecked(-2132688470 + -46072334) ^ 2116224410));
                b.Property<string>(StringPool.Get(-1285495585 << 3 ^ -1694065448));
                b.HasKey(StringPool.Get(~-767425573 ^ 767358776));
                b.ToTable(StringPool.Get(unchecked(-(1695640817)) ^ -1695650981), StringPool.Get(541892188 ^ 541876732));
            });
            // The Ognivo entities use Guid keys marked ValueGeneratedOnAdd with no identity
            // annotation. EF Core generates the Guid on the client when an entity is added with an
            // empty key. On SQL Server it uses a sequential generator, which reduces index
            // fragmentation.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.Property<Guid>(StringPool.Get(564580472 << 4 ^ 443288732))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(-1648748742 ^ -1648682280));
                b.Property<DateTime>(StringPool.Get(-1341478738 << 2 ^ -1070896448));
                b.Property<int>(StringPool.Get(unchecked(-(605356976)) ^ -605342522));
                b.Property<string>(StringPool.Get(-1037588336 ^ -1037672406)).IsRequired();
                b.Property<string>(StringPool.Get(unchecked(-(1695640817)) ^ -1695589405));
                // A non-nullable Guid that is not a key gets no generated value. If the code never
                // sets it, Guid.Empty is saved.
                b.Property<Guid>(StringPool.Get(~1511129969 ^ -1511196000));
                b.HasKey(StringPool.Get(unchecked(-(2124147662)) ^ -2124079314));
                b.HasIndex(StringPool.Get(unchecked(-(2022925847)) ^ -2022858809));
                b.ToTable(StringPool.Get(-352623872 << 3 ^ 1473912036), StringPool.Get(unchecked(1661301909 + -1707991268) ^ -46753995));
            });
            // OgnivoRachunekBankowy: two required strings and a unique index, so two rows may not
            // share the indexed value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<Guid>(StringPool.Get(-263795672 ^ -263731404))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(unchecked(395842760 - 769562817) ^ -373788187));
                b.Property<string>(StringPool.Get(unchecked(395842760 - 769562817) ^ -373770991)).IsRequired();
                b.Property<string>(StringPool.Get(-745362493 ^ -745296537)).IsRequired();
                b.HasKey(StringPool.Get(-352623872 << 3 ^ 1473909532));
                b.HasIndex(StringPool.Get(unchecked(-(106236264)) ^ -106172356)).IsUnique();
                b.ToTable(StringPool.Get(-1285495585 << 3 ^ -1694096778), StringPool.Get(-1634287187 << 6 ^ -1515098172));
            });
            // OgnivoRachunekBankowyDluznika holds two Guid properties, each indexed. The
            // relationship pass makes it a link between OgnivoWyslanePismoDluznik and
            // OgnivoRachunekBankowy, with cascade delete from both sides.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.Property<Guid>(StringPool.Get(-1250162021 ^ -1250098809))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(-876559173 ^ -876492455));
                b.Property<Guid>(StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -450074813));
                b.Property<Guid>(StringPool.Get(-176403808 >> 1 ^ -88136996));
                b.HasKey(StringPool.Get(-2050820076 << 5 ^ -1201796708));
                b.HasIndex(StringPool.Get(-2143202345 ^ -2143267633));
                b.HasIndex(StringPool.Get(-587964523 ^ -587900903));
                b.ToTable(StringPool.Get(unchecked(-(1285384467)) ^ -1285319815), StringPool.Get(-1178720995 ^ 504511975 ^ -1481827202));
            });
            // OgnivoResponse: three required strings, a short, and a Guid? that maps to a nullable
            // uniqueidentifier column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.Property<Guid>(StringPool.Get(-1285495585 << 3 ^ -1694093852))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(unchecked(-1409353714 + 613342032) ^ -796074308));
                b.Property<DateTime>(StringPool.Get(unchecked(-(465761626)) ^ -465780002));
                b.Property<string>(StringPool.Get(-60537460 ^ -60469254)).IsRequired();
                b.Property<string>(StringPool.Get(-104852532 << 2 ^ -419347028)).IsRequired();
                // Guid? means the row may exist without pointing at anything; NULL is stored when
                // the value is unset.
                b.Property<Guid?>(StringPool.Get(929292630 ^ 929228664));
                b.Property<string>(StringPool.Get(unchecked(-(-340635918)) ^ 340555808)).IsRequired();
                b.Property<short>(StringPool.Get(-1037588336 ^ -1037655468));
                b.HasKey(StringPool.Get(~1511129969 ^ -1511196782));
                b.HasIndex(StringPool.Get(unchecked(-726989619 - 573191747) ^ -1300117340));
                b.ToTable(StringPool.Get(~1511129969 ^ -1511196288), StringPool.Get(542144361 ^ 542209005));
            });
            // OgnivoSprawdzoneOdpowiedzi has the same shape as the table created in Up: a Guid key
            // and two DateTime columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
            {
                b.Property<Guid>(StringPool.Get(1184348486 ^ 1184281178))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(-26411218 ^ -1924712244 ^ 1932184064));
                b.Property<DateTime>(StringPool.Get(-26411218 ^ -1924712244 ^ 1932135692));
                b.HasKey(StringPool.Get(-1085171553 >> 2 ^ -271225541));
                b.ToTable(StringPool.Get(1615517602 ^ 1615584582), StringPool.Get(unchecked(-(-340635918)) ^ 340571530));
            });
            // OgnivoWyslanePismo is the principal for several Ognivo dependents in the
            // relationship pass: notifications, responses, debtor rows and seized-account rows.
            // Its unique index rejects a second row with the same indexed value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<Guid>(StringPool.Get(-411386754 ^ -411322526))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151862099));
                b.Property<DateTime>(StringPool.Get(2021408718 ^ 2021492210));
                b.Property<long>(StringPool.Get(~-2110678725 ^ 2110762890));
                b.Property<Guid>(StringPool.Get(unchecked(-(106236264)) ^ -106168660));
                b.Property<int>(StringPool.Get(-1440104191 ^ -1440161253));
                // A decimal? with no column type maps to a nullable decimal with the provider's
                // default precision and scale. Fractional digits beyond that scale are not kept.
                b.Property<decimal?>(StringPool.Get(-352623872 << 3 ^ 1473958250));
                b.Property<string>(StringPool.Get(516138862 ^ 516074336)).IsRequired();
                b.Property<string>(StringPool.Get(~-1314594177 ^ 1314525638)).IsRequired();
                b.Property<string>(StringPool.Get(-1130763393 ^ -1130830079)).IsRequired();
                b.Property<string>(StringPool.Get(973167703 ^ 973099239)).IsRequired();
                b.Property<string>(StringPool.Get(unchecked(-(1285384467)) ^ -1285309107));
                b.Property<string>(StringPool.Get(unchecked(-435779068 - 319308338) ^ -755021004)).IsRequired();
                b.Property<int>(StringPool.Get(565256669 ^ 565241947));
                b.HasKey(StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -450073785));
                b.HasIndex(StringPool.Get(unchecked(-1820088020 - -1252505114) ^ -567650446)).IsUnique();
                b.ToTable(StringPool.Get(1114731138 ^ 1114666558), StringPool.Get(1801065580 ^ 1801130216));
            });
            // OgnivoWyslanePismoDluznik: a required-string record whose indexed foreign key points
            // to OgnivoWyslanePismo, and it is in turn the principal for
            // OgnivoRachunekBankowyDluznika.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<Guid>(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151861677))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(unchecked(-(-1995523349)) ^ 1995458807));
                b.Property<DateTime>(StringPool.Get(-1130763393 ^ -1130869263));
                b.Property<int>(StringPool.Get(907888821 ^ 907837743));
                b.Property<int>(StringPool.Get(~2041159631 ^ -2041075210));
                b.Property<Guid>(StringPool.Get(2025851006 << 4 ^ -1946054842));
                b.Property<string>(StringPool.Get(1849251031 ^ 1849225055));
                b.Property<string>(StringPool.Get(-11555808 ^ -11623150)).IsRequired();
                b.Property<string>(StringPool.Get(907888821 ^ 907821559)).IsRequired();
                b.Property<string>(StringPool.Get(1146033171 ^ 1145969985));
                b.Property<string>(StringPool.Get(-594518956 ^ -569309477 ^ 42000669));
                b.Property<string>(StringPool.Get(-594518956 ^ -569309477 ^ 42001485));
                b.HasKey(StringPool.Get(907888821 ^ 907821993));
                b.HasIndex(StringPool.Get(1801065580 ^ 1801133258));
                b.ToTable(StringPool.Get(-812175947 >> 4 ^ -50825237), StringPool.Get(-1891529897 ^ -1891594285));
            });
            // OgnivoZajetyRachunek links OgnivoRachunekBankowy and OgnivoWyslanePismo through two
            // indexed Guid properties, with cascade delete from both sides in the relationship
            // pass.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.Property<Guid>(StringPool.Get(180842398 ^ 180774018))
                        .ValueGeneratedOnAdd();
                b.Property<DateTime>(StringPool.Get(-26411218 ^ -1924712244 ^ 1932184064));
                b.Property<Guid>(StringPool.Get(-594518956 ^ -569309477 ^ 41966851));
                b.Property<Guid>(StringPool.Get(1803936374 ^ 1803872976));
                b.HasKey(StringPool.Get(unchecked(-(1695640817)) ^ -1695573997));
                b.HasIndex(StringPool.Get(unchecked(-(465761626)) ^ -465826518));
                b.HasIndex(StringPool.Get(unchecked(-1820088020 - -1252505114) ^ -567650336));
                b.ToTable(StringPool.Get(242980168 ^ 242913312), StringPool.Get(unchecked(-(-340635918)) ^ 340571530));
            });
            // Configuration: two required strings, each mapped to a renamed column, under an
            // identity key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
            {
                b.Property<int>(StringPool.Get(516138862 ^ 516074610))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(-1037588336 ^ -1037696344), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<string>(StringPool.Get(2021408718 ^ 2021415660)).IsRequired().HasColumnName(StringPool.Get(-411386754 ^ -411417684));
                b.Property<string>(StringPool.Get(-1709170227 >> 1 ^ -854528180)).IsRequired().HasColumnName(StringPool.Get(~-767425573 ^ 767361950));
                b.HasKey(StringPool.Get(-2050820076 << 5 ^ -1201796708));
                b.ToTable(StringPool.Get(-1709170227 >> 1 ^ -854529916), StringPool.Get(1369794325 ^ 1369805001));
            });
            // HistoriaWiadomosci: a DateTime, three ints and one required string. The relationship
            // pass ties it to NumerTelefonu and to Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.Property<int>(StringPool.Get(unchecked(-(2022925847)) ^ -2022862091))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(-(-891858092)) ^ 891881108), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(unchecked(-(-1123189898)) ^ 1123237558));
                b.Property<int>(StringPool.Get(1269457862 >> 5 ^ 39693874));
                b.Property<int>(StringPool.Get(unchecked(-1820088020 - -1252505114) ^ -567565620));
                b.Property<int>(StringPool.Get(833009074 ^ 833040252)).HasMaxLength(20);
                b.Property<string>(StringPool.Get(1152740877 ^ 1152701525)).IsRequired();
                b.HasKey(StringPool.Get(-587964523 ^ -587901815));
                b.HasIndex(StringPool.Get(565256669 ^ 565304561));
                b.HasIndex(StringPool.Get(unchecked(244180584 - 1994483559) ^ -1750302069));
                b.ToTable(StringPool.Get(unchecked(340824582 + 1503672295) ^ 1844457583), StringPool.Get(1803936374 ^ 1803883920));
            });
            // NumerTelefonu: a required nvarchar(20) value, a bool, and an indexed int that points
            // to Uczestnik.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>(StringPool.Get(~2041159631 ^ -2041091284))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(542144361 ^ 542235985), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<bool>(StringPool.Get(-1336477207 ^ -1336458361));
                b.Property<int>(StringPool.Get(unchecked(1597182489 - 1140349312) ^ 456803659));
                b.Property<string>(StringPool.Get(2021408718 ^ 2021498336)).IsRequired().HasMaxLength(20);
                b.HasKey(StringPool.Get(660737731 ^ 660800991));
                b.HasIndex(StringPool.Get(-1341478738 << 2 ^ -1070964886));
                b.ToTable(StringPool.Get(129212844 << 3 ^ 1033761848), StringPool.Get(-1648748742 ^ -1648697124));
            });
            // ObsluzonyDzien's first property is a DateTime with an explicit column type and no
            // ValueGeneratedOnAdd. Any key built from it must be set by the application before
            // saving, and saving two rows with the same key value is rejected.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
            {
                b.Property<DateTime>(StringPool.Get(1146033171 ^ 1146006601))
                        .HasColumnType(StringPool.Get(-1341478738 << 2 ^ -1070918892));
                b.Property<DateTime>(StringPool.Get(1269457862 >> 5 ^ 39616310));
                b.Property<bool>(StringPool.Get(564580472 << 4 ^ 443333888));
                b.HasKey(StringPool.Get(unchecked(-(1695640817)) ^ -1695601835));
                b.ToTable(StringPool.Get(2021408718 ^ 2021443504), StringPool.Get(2025851006 << 4 ^ -1946128378));
            });
            // OkresMonitorowania has one required and two nullable DateTime properties. Its
            // decimal has an explicit column type, so its precision and scale come from that
            // string and not from the provider default.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.Property<int>(StringPool.Get(143166295 >> 5 ^ 4542278))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(-1988234683 ^ -1988339587), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime?>(StringPool.Get(unchecked(-(1729014665)) ^ -1729038595));
                b.Property<DateTime>(StringPool.Get(143166295 >> 5 ^ 4587202));
                b.Property<DateTime?>(StringPool.Get(-1025991305 << 3 ^ 382028118));
                // HasColumnType fixes this decimal's SQL type exactly; values are stored at the
                // scale that type defines.
                b.Property<decimal>(StringPool.Get(371786285 >> 1 ^ 185940948)).HasColumnType(StringPool.Get(-60537460 ^ -60428260));
                b.Property<int>(StringPool.Get(949194550 ^ 949187260));
                b.Property<int>(StringPool.Get(unchecked(340824582 + 1503672295) ^ 1844532003));
                b.HasKey(StringPool.Get(54894405 >> 6 ^ 793953));
                b.HasIndex(StringPool.Get(unchecked(-268805062 + -1445576177) ^ -1714396221));
                b.ToTable(StringPool.Get(-2010158656 >> 3 ^ -251325294), StringPool.Get(1624431858 ^ 1624386324));
            });
            // OkresPozaMonitorowaniem: two required DateTime values, a decimal with an explicit
            // column type, and an indexed int pointing to Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.Property<int>(StringPool.Get(-411386754 ^ -411322526))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(-1648748742 ^ -1648640766), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<DateTime>(StringPool.Get(1785104776 ^ 1785148248));
                b.Property<DateTime>(StringPool.Get(541892188 ^ 541918060));
                b.Property<decimal>(StringPool.Get(unchecked(72020872 - 833354483) ^ -761314729)).HasColumnType(StringPool.Get(-1634287187 << 6 ^ -1515069744));
                b.Property<int>(StringPool.Get(unchecked(1336285738 + 126628939) ^ 1462940671));
                b.HasKey(StringPool.Get(242980168 ^ 242916948));
                b.HasIndex(StringPool.Get(180842398 ^ 180851220));
                b.ToTable(StringPool.Get(905667364 ^ 905681654), StringPool.Get(unchecked(-(-592037941)) ^ 592003027));
            });
            // Rata: its identity key is the principal for HistoriaWiadomosci, OkresMonitorowania
            // and OkresPozaMonitorowaniem. It also points to Uczestnik through the indexed int.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>(StringPool.Get(-1285495585 << 3 ^ -1694093852))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(unchecked(244180584 - 1994483559) ^ -1750215367), SqlServerValueGenerationStrategy.IdentityColumn);
                // ValueGeneratedOnAdd with HasDefaultValue(0) means that when the property holds
                // the CLR default of 0 on insert, EF Core leaves it out and the database default
                // fills it in. A value of 7 is sent as 7. Since the database default is also 0, an
                // explicit 0 and an omitted value end up the same.
                b.Property<int>(StringPool.Get(unchecked(-(2022925847)) ^ -2022890749)).ValueGeneratedOnAdd().HasDefaultValue(0);
                b.Property<DateTime>(StringPool.Get(2025851006 << 4 ^ -1946075874));
                b.Property<DateTime>(StringPool.Get(-745362493 ^ -745338551));
                b.Property<DateTime>(StringPool.Get(-1988234683 ^ -1988305299));
                b.Property<DateTime?>(StringPool.Get(-1130763393 ^ -1130868649));
                b.Property<int>(StringPool.Get(242980168 ^ 242968730));
                // Same default-value arrangement as above: 0 on insert defers to the database
                // default of 0, and any other value is written as given.
                b.Property<int>(StringPool.Get(unchecked(-(-1123189898)) ^ 1123237824)).ValueGeneratedOnAdd().HasDefaultValue(0);
                b.Property<string>(StringPool.Get(unchecked(-1820088020 - -1252505114) ^ -567641526));
                // The decimal amount uses an explicit column type, so its precision and scale are
                // fixed by that type string.
                b.Property<decimal>(StringPool.Get(-263795672 ^ -263756722)).HasColumnType(StringPool.Get(1903755265 >> 5 ^ 59407760));
                b.HasKey(StringPool.Get(unchecked(-(605356976)) ^ -605292724));
                b.HasIndex(StringPool.Get(-1025991305 << 3 ^ 381949546));
                b.ToTable(StringPool.Get(unchecked(-1012510332 - -777978292) ^ -234509746), StringPool.Get(unchecked(-(2124147662)) ^ -2124094508));
            });
            // Sprawa: an identity key and five int properties. It is the root principal for the
            // SmartSMS cascade chain set up below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>(StringPool.Get(-104852532 << 2 ^ -419347412))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(905667364 ^ 905627932), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(StringPool.Get(-925344404 ^ -1564674563 ^ 1785047099));
                b.Property<int>(StringPool.Get(-176403808 >> 1 ^ -88111234));
                b.Property<int>(StringPool.Get(-1393643685 ^ 1514651867 ^ -156707608));
                b.Property<int>(StringPool.Get(542144361 ^ 542231579));
                b.Property<int>(StringPool.Get(1114731138 ^ 1114687996)).HasMaxLength(5);
                b.HasKey(StringPool.Get(unchecked(1941137930 - -1191359655) ^ -1162406483));
                b.ToTable(StringPool.Get(1114731138 ^ 1114737180), StringPool.Get(1046090090 ^ 1046144652));
            });
            // Uczestnik: a required nvarchar(100), optional strings capped at 10 and 11
            // characters, and an indexed int that points to Sprawa.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>(StringPool.Get(unchecked(-1012510332 - -777978292) ^ -234596316))
                        .ValueGeneratedOnAdd()
                        .HasAnnotation(StringPool.Get(1785104776 ^ 1785144240), SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<int>(StringPool.Get(1193455899 ^ 1193486449));
                b.Property<int>(StringPool.Get(1803936374 ^ 1803830250));
                b.Property<string>(StringPool.Get(-1968992453 ^ -1969081165)).HasMaxLength(10);
                b.Property<string>(StringPool.Get(1046090090 ^ 1046167448)).IsRequired().HasMaxLength(100);
                b.Property<string>(StringPool.Get(unchecked(-435779068 - 319308338) ^ -754975680)).HasMaxLength(11);
                b.Property<int>(StringPool.Get(unchecked(-(2124147662)) ^ -2124092788));
                b.HasKey(StringPool.Get(907967387 ^ 908030087));
                b.HasIndex(StringPool.Get(unchecked(340824582 + 1503672295) ^ 1844459347));
                b.ToTable(StringPool.Get(-60537460 ^ -60506982), StringPool.Get(-812175947 >> 4 ^ -50756291));
            });
            // Second pass: relationships only. Every principal named in HasOne below has already
            // been declared above with its key. HasOne gives the principal type and the navigation
            // on this dependent, WithMany gives the inverse collection, and HasForeignKey gives
            // the dependent property. With no HasPrincipalKey, the foreign key targets the
            // principal's primary key. Where OnDelete is absent, EF Core's default delete
            // behaviour for that relationship's requiredness applies.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", StringPool.Get(887546358 ^ 887577174))
                        .WithMany(StringPool.Get(564580472 << 4 ^ 443333708))
                        .HasForeignKey(StringPool.Get(-876559173 ^ -876512077));
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringPool.Get(-1341478738 << 2 ^ -1070917284))
                        .WithMany(StringPool.Get(371786285 >> 1 ^ 185940698))
                        .HasForeignKey(StringPool.Get(1490968303 >> 5 ^ 46615255));
            });
            // RecordInsert depends on both ExtDbVersion and ExtTable, with no OnDelete given for
            // either.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringPool.Get(1046090090 ^ 1046195578))
                        .WithMany(StringPool.Get(-1341478738 << 2 ^ -1070915844))
                        .HasForeignKey(StringPool.Get(1421141954 ^ 1421172644));
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringPool.Get(unchecked(866891052 - 533823279) ^ 333155865))
                        .WithMany(StringPool.Get(-812175947 >> 4 ^ -50803041))
                        .HasForeignKey(StringPool.Get(1803936374 ^ 1803835990));
            });
            // RecordUpdate has the same pair of principals as RecordInsert, also with default
            // delete behaviour.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", StringPool.Get(-352623872 << 3 ^ 1473946722))
                        .WithMany(StringPool.Get(unchecked(-1693185310 - -1243174265) ^ -450044725))
                        .HasForeignKey(StringPool.Get(unchecked(-(-592037941)) ^ 591950199));
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", StringPool.Get(unchecked(-(-1123189898)) ^ 1123235876))
                        .WithMany(StringPool.Get(unchecked(395842760 - 769562817) ^ -373768041))
                        .HasForeignKey(StringPool.Get(unchecked(-(605356976)) ^ -605338356));
            });
            // ValueUpdate depends on ExtColumn and RecordUpdate. Because no OnDelete is given,
            // these relationships take EF Core's default delete behaviour instead of an explicit
            // cascade.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", StringPool.Get(929292630 ^ 929193346))
                        .WithMany(StringPool.Get(unchecked(-(2124147662)) ^ -2124043984))
                        .HasForeignKey(StringPool.Get(unchecked(-845742274 - 212758030) ^ -1058461602));
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", StringPool.Get(-876559173 ^ -876512859))
                        .WithMany(StringPool.Get(unchecked(244180584 - 1994483559) ^ -1750220285))
                        .HasForeignKey(StringPool.Get(-1235909001 << 1 ^ 1823126792));
            });
            // OgnivoNotification cascades from OgnivoWyslanePismo: deleting a letter deletes its
            // notifications.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringPool.Get(180842398 ^ 180790888))
                        .WithMany(StringPool.Get(-11555808 ^ -11622204))
                        .HasForeignKey(StringPool.Get(-1709170227 >> 1 ^ -854518072))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // Both relationships cascade, so deleting either an OgnivoWyslanePismoDluznik or an
            // OgnivoRachunekBankowy removes the link rows that point at it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", StringPool.Get(-1968992453 ^ -1969076955))
                        .WithMany(StringPool.Get(312169178 ^ 312104782))
                        .HasForeignKey(StringPool.Get(-1341478738 << 2 ^ -1070881376))
                        .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringPool.Get(-411386754 ^ -411339212))
                        .WithMany(StringPool.Get(-116377224 ^ 1317394974 ^ -1214978318))
                        .HasForeignKey(StringPool.Get(1615517602 ^ 1615581230))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // No OnDelete here. If the foreign key property is nullable, EF Core's default is
            // ClientSetNull: tracked dependents have the key nulled in memory, while the database
            // rule stays NO ACTION.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringPool.Get(1269457862 >> 5 ^ 39623400))
                        .WithMany(StringPool.Get(-1235909001 << 1 ^ 1823082976))
                        .HasForeignKey(StringPool.Get(565256669 ^ 565192691));
            });
            // Cascade from OgnivoWyslanePismo. Together with the link above it forms a chain:
            // deleting a letter deletes its OgnivoWyslanePismoDluznik rows, and those deletions
            // remove their OgnivoRachunekBankowyDluznika rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringPool.Get(-104852532 << 2 ^ -419330362))
                        .WithMany(StringPool.Get(-594518956 ^ -569309477 ^ 41980151))
                        .HasForeignKey(StringPool.Get(-876559173 ^ -876491747))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // OgnivoZajetyRachunek cascades from both OgnivoRachunekBankowy and
            // OgnivoWyslanePismo, so a row disappears when either principal is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", StringPool.Get(-2010158656 >> 3 ^ -251385998))
                        .WithMany(StringPool.Get(-1336477207 ^ -1336411007))
                        .HasForeignKey(StringPool.Get(2025851006 << 4 ^ -1946058644))
                        .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", StringPool.Get(unchecked(-1039249410 - 803696235) ^ -1842927515))
                        .WithMany(StringPool.Get(1269457862 >> 5 ^ 39605878))
                        .HasForeignKey(StringPool.Get(-812175947 >> 4 ^ -50824579))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // WithMany() with no argument means NumerTelefonu has no collection navigation back to
            // HistoriaWiadomosci; the relationship can only be navigated from this side. The
            // cascade removes message history when its phone number is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", StringPool.Get(532739503 ^ 489498406 ^ 49097681))
                        .WithMany()
                        .HasForeignKey(StringPool.Get(1146033171 ^ 1146087743))
                        .OnDelete(DeleteBehavior.Cascade);
                // The link to Rata has an inverse collection but no OnDelete, so EF Core's default
                // delete behaviour applies to it.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringPool.Get(129212844 << 3 ^ 1033761814))
                        .WithMany(StringPool.Get(~1511129969 ^ -1511193332))
                        .HasForeignKey(StringPool.Get(unchecked(-845742274 - 212758030) ^ -1058509638));
            });
            // Cascade from Uczestnik, again with no inverse navigation on the principal.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringPool.Get(~-2110678725 ^ 2110774166))
                        .WithMany()
                        .HasForeignKey(StringPool.Get(1269457862 >> 5 ^ 39694028))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // OkresMonitorowania depends on Rata with an inverse collection and default delete
            // behaviour.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringPool.Get(unchecked(-(1285384467)) ^ -1285394533))
                        .WithMany(StringPool.Get(unchecked(-(472472697)) ^ -472441117))
                        .HasForeignKey(StringPool.Get(577325227 ^ 577352993));
            });
            // Same arrangement for OkresPozaMonitorowaniem toward Rata.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", StringPool.Get(912752713 ^ 912750911))
                        .WithMany(StringPool.Get(unchecked(-(2022925847)) ^ -2022890393))
                        .HasForeignKey(StringPool.Get(1269457862 >> 5 ^ 39693972));
            });
            // Rata cascades from Uczestnik, and Uczestnik has no collection navigation to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", StringPool.Get(371786285 >> 1 ^ 185941060))
                        .WithMany()
                        .HasForeignKey(StringPool.Get(unchecked(49899595 + 1102028902) ^ 1151989091))
                        .OnDelete(DeleteBehavior.Cascade);
            });
            // Last link in the SmartSMS chain. Deleting a Sprawa removes its Uczestnik rows. That
            // in turn removes their Rata and NumerTelefonu rows, and the HistoriaWiadomosci rows
            // tied to those numbers. Rows tied to a deleted Rata only through a non-cascading
            // relationship follow EF Core's default rule for that relationship.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", StringPool.Get(1421141954 ^ 1421090652))
                        .WithMany()
                        .HasForeignKey(StringPool.Get(-1085171553 >> 2 ^ -271279975))
                        .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
