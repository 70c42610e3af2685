/*
 * Builds one EF Core schema migration for the SQL Server Ixnoria context. Up adds the table
 * ognivo.ognivo_wyslane_pisma_tresc, with a cascading foreign key to ognivo.ognivo_wyslane_pisma
 * and an index on that key column. Down removes the table again. BuildTargetModel declares the
 * whole entity model as it stands once Up has run, across the epu, history, launcher, ognivo,
 * shared and smartsms schemas. It first sets up every entity's columns, keys and indexes, then in
 * a second pass adds the relationships between them.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
    /// <summary>
    /// EF Core records this id string in its migrations history table after Up succeeds, and it
    /// applies pending migrations in id order. Renaming the id makes an applied database treat this
    /// migration as new and unapplied.
    /// </summary>
    [Migration("20221024112659_UpdateIxnoriaOgnivoStructure_5")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public class UpdateIxnoriaOgnivoStructure_5 : Migration {
        /// <summary>
        /// Adds the letter-content table. The principal table ognivo.ognivo_wyslane_pisma and the
        /// ognivo schema must already exist when this runs, or creating the foreign key fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            // Every column is created NOT NULL, so an insert must supply all five values.
            // PismoTresc has no length limit, so on SQL Server it becomes nvarchar(max). Type is a
            // smallint, and any meaning of its values is left to the code that writes it.
            _ = migrationBuilder.CreateTable(
                name: "ognivo_wyslane_pisma_tresc",
                schema: "ognivo",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreatedOn = table.Column<DateTime>(nullable: false),
                    OgnivoWyslanePismoId = table.Column<Guid>(nullable: false),
                    PismoTresc = table.Column<string>(nullable: false),
                    Type = table.Column<short>(nullable: false)
                },
                constraints: table => {
                    // The Guid Id is the only key, and no identity or default is set for it here.
                    // The inserting code therefore has to give each row its own value; EF Core
                    // fills in Guid keys itself when the property is left empty.
                    _ = table.PrimaryKey("pk_ognivo_wyslane_pisma_tresc", x => x.Id);
                    // Each content row must point at an existing sent-letter row. Cascade means
                    // deleting a sent letter also deletes all of its content rows in the database,
                    // with no separate step needed.
                    table.ForeignKey(
                        name: "fk_ognivo_wyslane_pisma_tresc_ognivo_wyslane_pisma_OgnivoWyslanePismoId",
                        column: x => x.OgnivoWyslanePismoId,
                        principalSchema: "ognivo",
                        principalTable: "ognivo_wyslane_pisma",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
            // SQL Server does not index foreign key columns on its own. This index supports
            // fetching the contents of one letter and finding child rows during the cascade
            // delete. It is created after the table, because it refers to it.
            _ = migrationBuilder.CreateIndex(
                name: "ix_ognivo_wyslane_pisma_tresc_OgnivoWyslanePismoId",
                schema: "ognivo",
                table: "ognivo_wyslane_pisma_tresc",
                column: "OgnivoWyslanePismoId");
        }
        /// <summary>
        /// Reverses Up. Dropping the table also removes its primary key, its foreign key and its
        /// index, so none of them is dropped one by one. All stored letter content is lost, while
        /// the parent table ognivo_wyslane_pisma stays untouched.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) {
            _ = migrationBuilder.DropTable(
                name: "ognivo_wyslane_pisma_tresc",
                schema: "ognivo");
        }
        /// <summary>
        /// Declares the full model this migration leads to, which EF Core reads as the migration's
        /// target model. No SQL runs here. Entities are named by string instead of by CLR type, so
        /// this description stays fixed even if the model classes change later.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder) {
            // MaxIdentifierLength 128 matches SQL Server's limit on names. IdentityColumn is the
            // default way values are generated for integer keys that are created on add, so those
            // keys come from IDENTITY columns.
            _ = modelBuilder
                .HasAnnotation("ProductVersion", "6.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
            // Entity in the epu schema with an int IDENTITY key. The database fills in the key, so
            // an insert leaves Id at 0 and EF Core reads the new value back.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("CreateDate");
                _ = b.Property<DateTime>("EventCreateDate");
                _ = b.Property<DateTime>("EventDate");
                _ = b.Property<int>("IdEvent");
                // IsRequired makes the string column NOT NULL. String properties without it, here
                // and in every entity below, map to nullable columns, and without HasMaxLength
                // they are nvarchar(max).
                _ = b.Property<string>("IdSpr")
                            .IsRequired();
                _ = b.Property<decimal>("Kwota");
                _ = b.Property<string>("Miasto")
                            .IsRequired();
                _ = b.Property<int>("OrdinalNumber");
                _ = b.Property<int>("Quantity");
                _ = b.Property<int>("Waluta");
                _ = b.Property<string>("WierzycielNazwa")
                            .IsRequired();
                _ = b.Property<int>("Wniosek");
                // Besides the key there are two non-unique indexes, on IdEvent and IdSpr. Several
                // rows may share either value.
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdEvent");
                _ = b.HasIndex("IdSpr");
                _ = b.ToTable("adnotacje", "epu");
            });
            // Entity in the epu schema with an int IDENTITY key and one non-unique index on
            // IdEvent. Most of its string columns are nullable nvarchar(max). The only required
            // string is opis_dzialania_i_podstawy_prawnej.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("CreateDate");
                _ = b.Property<DateTime>("EventCreateDate");
                _ = b.Property<string>("IdEpu");
                _ = b.Property<string>("KodWierzyciela");
                _ = b.Property<string>("KodWierzytelnosci");
                _ = b.Property<string>("Klauzula");
                _ = b.Property<string>("NrSpr");
                _ = b.Property<string>("ogloszenia_id");
                _ = b.Property<int>("IdEvent");
                _ = b.Property<bool>("IsDeleted");
                // HasMaxLength(20) maps to nvarchar(20). The database rejects a longer value for
                // this and the next three columns, so a 21-character string makes the insert fail.
                _ = b.Property<string>("NrWierz")
                            .HasMaxLength(20);
                _ = b.Property<string>("RachunekBankowy")
                            .HasMaxLength(20);
                _ = b.Property<string>("Rodzaj_naleznosci")
                            .HasMaxLength(20);
                _ = b.Property<string>("WyplatDokonywanychz_Dfron")
                            .HasMaxLength(20);
                // The bool columns map to bit NOT NULL, and the long columns zrodlo_powstania and
                // IdWierz map to bigint NOT NULL. A row cannot leave any of them unset.
                _ = b.Property<bool>("suma_nieocena");
                _ = b.Property<bool>("wyplata_dokonywana_z_dfron");
                _ = b.Property<string>("label");
                _ = b.Property<bool>("zaznaczenie_rat");
                _ = b.Property<bool>("zweryfikowany");
                _ = b.Property<bool>("zaznaczenie_robot");
                _ = b.Property<long>("zrodlo_powstania");
                _ = b.Property<long>("IdWierz");
                _ = b.Property<string>("wielkosc_wierzytelnosci");
                _ = b.Property<string>("naleznosci_glowne");
                _ = b.Property<string>("naleznosci_uboczne");
                _ = b.Property<string>("zwykla_klauzula");
                _ = b.Property<string>("opis_dzialania_i_podstawy_prawnej")
                            .IsRequired();
                _ = b.Property<int>("IdDoc");
                _ = b.Property<string>("adres_prywatny");
                _ = b.Property<string>("adres_sprawy");
                _ = b.Property<string>("WysokoscRat");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdEvent");
                _ = b.ToTable("kody_klauzul", "epu");
            });
            // Entity in the epu schema whose five nullable DateTime columns may stay NULL until
            // the matching event is recorded. CreatedAt and EventCreateDate are always required.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("CreatedAt");
                _ = b.Property<DateTime?>("DataZablokowania");
                _ = b.Property<DateTime?>("DataZdjeciaBlokady");
                _ = b.Property<DateTime?>("DataOdblokowania");
                _ = b.Property<DateTime>("EventCreateDate");
                _ = b.Property<DateTime?>("DataWeryfikacji");
                _ = b.Property<DateTime?>("DataModyfikacji");
                _ = b.Property<int>("IdEvent");
                // IdSpr is both required and capped at 20 characters, so an empty value is allowed
                // but a missing or longer one is rejected.
                _ = b.Property<string>("IdSpr")
                            .IsRequired()
                            .HasMaxLength(20);
                _ = b.Property<int>("UserId");
                _ = b.Property<string>("UserReasonCustom")
                            .IsRequired();
                _ = b.Property<string>("NrSpr")
                            .IsRequired();
                _ = b.Property<int>("UserReasonId");
                _ = b.Property<int>("Status");
                _ = b.Property<string>("WierzycielNazwa")
                            .IsRequired();
                _ = b.Property<long>("IdWierz");
                // Non-unique indexes on IdEvent and IdWierz let one creditor id or event appear on
                // many rows.
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdEvent");
                _ = b.HasIndex("IdWierz");
                _ = b.ToTable("sprawy_blokowane", "epu");
            });
            // Entity in the epu schema for creditor records. Its unique index on IdWierz allows at
            // most one row per IdWierz value.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("CreateDate");
                _ = b.Property<int>("IdWierz");
                _ = b.Property<int>("Bank");
                // IsFixedLength with HasMaxLength(10) gives a fixed-width column. SQL Server pads
                // shorter values with spaces, so a stored 7-character code reads back as 10
                // characters. KodWierzytelnosci below works the same way with width 11.
                _ = b.Property<string>("KodWierzyciela")
                            .IsFixedLength()
                            .HasMaxLength(10);
                _ = b.Property<string>("KodWierzytelnosci")
                            .IsFixedLength()
                            .HasMaxLength(11);
                // Variable-length nvarchar(14), unlike the fixed-width code columns above it.
                _ = b.Property<string>("StatusWierzytelnosci")
                            .HasMaxLength(14);

                _ = b.HasKey("Id");

                // Unique index: a second insert with an IdWierz value already present fails at the
                // database.
                _ = b.HasIndex("IdWierz")
                            .IsUnique();

                _ = b.ToTable("wierzyciele", "epu");
            });
            // First of the history-schema entities. Unlike the epu and ognivo entities, these map
            // most properties to explicit snake_case column names through HasColumnName.
            // Properties without it keep the property name as the column name.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b => {
                _ = b.Property<short>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // Name is required, non-Unicode varchar(50), unlike the nvarchar(128) names of
                // ExtTable and ExtColumn.
                _ = b.Property<string>("Name")
                            .IsRequired()
                            .HasColumnName("name")
                            .HasColumnType("varchar(50)");

                _ = b.Property<byte>("TypeCode")
                            .HasColumnName("type_code");

                _ = b.HasKey("Id");

                _ = b.ToTable("data_types", "history");
            });
            // Describes one column of a tracked table. Its DataTypeId and ExtTableId become
            // foreign keys in the relationship section at the end of this method, and both are
            // indexed here.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => {
                _ = b.Property<short>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<short>("DataTypeId")
                            .HasColumnName("data_type_id");

                _ = b.Property<short>("ExtTableId")
                            .HasColumnName("ext_table_id");

                _ = b.Property<string>("Name")
                            .IsRequired()
                            .HasColumnName("name")
                            .HasColumnType("nvarchar(128)");

                _ = b.HasKey("Id");

                _ = b.HasIndex("DataTypeId");

                _ = b.HasIndex("ExtTableId");

                _ = b.ToTable("ext_columns", "history");
            });
            // Holds version numbers as plain int values. RecordInsert and RecordUpdate refer to
            // its short Id as their version key.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b => {
                _ = b.Property<short>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<int>("Version")
                            .HasColumnName("version");

                _ = b.HasKey("Id");

                _ = b.ToTable("ext_db_versions", "history");
            });
            // Describes a tracked table by name. DbVersionId is a byte column that no relationship
            // in this model uses, so the database does not check it against ext_db_versions.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b => {
                _ = b.Property<short>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<string>("Name")
                            .IsRequired()
                            .HasColumnName("name")
                            .HasColumnType("nvarchar(128)");

                _ = b.Property<byte>("DbVersionId");

                _ = b.HasKey("Id");

                _ = b.ToTable("ext_tables", "history");
            });
            // History row for an inserted record. ExtDbVersionId and ExtTableId are indexed and
            // become foreign keys later in this method.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("CreatedAt")
                            .HasColumnName("created_at");

                _ = b.Property<short>("ExtDbVersionId")
                            .HasColumnName("ext_db_version_id");

                _ = b.Property<short>("ExtTableId")
                            .HasColumnName("ext_table_id");

                // The two nullable int columns differ: RollbackByActionId maps to
                // rollback_by_action_id, while RollbackById has no HasColumnName and keeps its
                // property name as the column name. NULL in either means no value is set.
                _ = b.Property<int?>("RollbackByActionId")
                            .HasColumnName("rollback_by_action_id");

                _ = b.Property<bool>("IsRolledBack")
                            .HasColumnName("is_rolled_back");

                _ = b.Property<int>("Pid")
                            .HasColumnName("pid");

                _ = b.Property<int?>("RollbackById");

                // Guid here is a string property stored as nvarchar(max), not a uniqueidentifier,
                // and it is nullable.
                _ = b.Property<string>("Guid")
                            .HasColumnName("guid")
                            .HasColumnType("nvarchar(max)");

                _ = b.Property<string>("Login")
                            .IsRequired()
                            .HasColumnName("login");

                _ = b.HasKey("Id");

                _ = b.HasIndex("ExtDbVersionId");

                _ = b.HasIndex("ExtTableId");

                _ = b.ToTable("record_inserts", "history");
            });
            // History row for an update. Its foreign key columns are named
            // DbVersionId/db_version_id and TableId/table_id, not the Ext-prefixed names used by
            // RecordInsert, so queries joining both must use each entity's own column names.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<byte>("Action")
                            .HasColumnName("action");

                _ = b.Property<DateTime>("CreatedAt")
                            .HasColumnName("created_at");

                _ = b.Property<short>("DbVersionId")
                            .HasColumnName("db_version_id");

                // Pid is nullable here but a required int on RecordInsert. RollbackIdentifier is a
                // required int.
                _ = b.Property<int?>("Pid")
                            .HasColumnName("pid");

                _ = b.Property<int>("RollbackIdentifier")
                            .HasColumnName("rollback_identifier");

                _ = b.Property<int?>("RollbackById")
                            .HasColumnName("rollback_by_id");

                _ = b.Property<string>("Guid")
                            .HasColumnName("guid")
                            .HasColumnType("nvarchar(max)");

                _ = b.Property<short>("TableId")
                            .HasColumnName("table_id");

                _ = b.HasKey("Id");

                _ = b.HasIndex("DbVersionId");

                _ = b.HasIndex("TableId");

                _ = b.ToTable("record_updates", "history");
            });
            // One changed column value within a RecordUpdate. It holds both the old and the new
            // value as nullable strings, so NULL can stand for a null value on either side.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<short>("ExtColumnId")
                            .HasColumnName("ext_column_id");

                _ = b.Property<string>("NewValue")
                            .HasColumnName("new_value");

                _ = b.Property<string>("OldValue")
                            .HasColumnName("old_value");

                _ = b.Property<int>("RecordUpdateId")
                            .HasColumnName("record_update_id");

                _ = b.HasKey("Id");

                _ = b.HasIndex("ExtColumnId");

                _ = b.HasIndex("RecordUpdateId");

                _ = b.ToTable("value_updates", "history");
            });
            // Launcher settings state keyed by an int IDENTITY. It has no index besides the key,
            // so several rows may share a ConfigType.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("ModifiedOn")
                            .HasColumnName("modified_on");
                _ = b.Property<int>("ConfigType")
                            .HasColumnName("config_type");
                _ = b.Property<int>("Version")
                            .HasColumnName("version");
                _ = b.HasKey("Id");
                _ = b.ToTable("configuration_states", "launcher");
            });
            // IconData is a required byte array, which maps to varbinary(max) on SQL Server. An
            // empty array is stored, but null is rejected.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<string>("IconPath")
                            .IsRequired()
                            .HasColumnName("icon_path");
                _ = b.Property<byte[]>("IconData")
                            .IsRequired()
                            .HasColumnName("icon_data");
                _ = b.Property<DateTime>("ModifiedOn")
                            .HasColumnName("modified_on");
                _ = b.HasKey("Id");
                _ = b.ToTable("icons", "launcher");
            });
            // Both token strings are nullable nvarchar(max), so a row may be saved with neither
            // Flavor nor Jwt.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<string>("Flavor");
                _ = b.Property<string>("Jwt");
                _ = b.HasKey("Id");
                _ = b.ToTable("tokens", "launcher");
            });
            // First of the ognivo-schema entities, all keyed by Guid with no IDENTITY annotation,
            // so their keys come from the application or from EF Core rather than from the
            // database. OgnivoWyslanePismoId links each notification to one sent letter.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<DateTime>("DateTime");
                _ = b.Property<int>("Status");
                _ = b.Property<string>("Message")
                            .IsRequired();
                _ = b.Property<string>("UserIdsNotified");
                _ = b.Property<Guid>("OgnivoWyslanePismoId");
                _ = b.HasKey("Id");
                _ = b.HasIndex("OgnivoWyslanePismoId");
                _ = b.ToTable("ognivo_notifications", "ognivo");
            });
            // The unique index on NrRachunku stores each account number at most once. Other rows
            // share an account by referring to its Id, as the debtor-account and seized-account
            // entities below do.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<string>("NazwaBanku")
                            .IsRequired();
                _ = b.Property<string>("NrRachunku")
                            .IsRequired();
                _ = b.HasKey("Id");
                _ = b.HasIndex("NrRachunku")
                            .IsUnique();
                _ = b.ToTable("ognivo_rachunki_bankowe", "ognivo");
            });
            // Links one debtor of a sent letter to one bank account, with an int Kolejnosc and a
            // Status. Both foreign keys are indexed and become cascading relationships later in
            // this method.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<Guid>("OgnivoWyslanePismoDluznikId");
                _ = b.Property<int>("Kolejnosc");
                _ = b.Property<Guid>("RachunekBankowyId");
                _ = b.Property<int>("Status");
                _ = b.HasKey("Id");
                _ = b.HasIndex("OgnivoWyslanePismoDluznikId");
                _ = b.HasIndex("RachunekBankowyId");
                _ = b.ToTable("ognivo_rachunki_bankowe_dluznika", "ognivo");
            });
            // OgnivoWyslanePismoId is a nullable Guid here, unlike the other ognivo children, so a
            // response row can exist without being matched to a sent letter.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<DateTime>("DataDokumentu");
                _ = b.Property<string>("PismoId")
                            .IsRequired();
                _ = b.Property<string>("Sygnatura");
                _ = b.Property<Guid?>("OgnivoWyslanePismoId");
                _ = b.Property<string>("Tresc")
                            .IsRequired();
                _ = b.Property<short>("Typ");
                _ = b.HasKey("Id");
                _ = b.HasIndex("OgnivoWyslanePismoId");
                _ = b.ToTable("ognivo_odpowiedzi", "ognivo");
            });
            // Stands alone: it has no foreign keys and no relationship declared anywhere in this
            // model.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<DateTime>("DataDokumentu");
                _ = b.HasKey("Id");
                _ = b.ToTable("ognivo_sprawdzone_odpowiedzi", "ognivo");
            });
            // Principal of five relationships declared below: Notifications, Odpowiedzi, Dluznicy,
            // Tresci and ZajeteRachunki. Deleting one row cascades to all of them except
            // Odpowiedzi, whose relationship sets no delete behavior.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<DateTime>("RequestDateTime");
                _ = b.Property<long>("Nip");
                _ = b.Property<Guid>("RequestId");
                _ = b.Property<int>("Type");
                // Kwota is a nullable decimal with no column type given here, so NULL is a valid
                // stored value. DataJson, PismoId, Sygnatura, Organ and Adresat are all required.
                _ = b.Property<decimal?>("Kwota");
                _ = b.Property<string>("DataJson")
                            .IsRequired();
                _ = b.Property<string>("PismoId")
                            .IsRequired();
                _ = b.Property<string>("Sygnatura")
                            .IsRequired();
                _ = b.Property<string>("Organ")
                            .IsRequired();
                _ = b.Property<string>("Uwagi");
                _ = b.Property<string>("Adresat")
                            .IsRequired();
                _ = b.Property<int>("Wersja");
                _ = b.HasKey("Id");
                // The unique index on RequestId allows one sent-letter row per request Guid, so
                // saving the same request twice fails at the database.
                _ = b.HasIndex("RequestId")
                            .IsUnique();
                _ = b.ToTable("ognivo_wyslane_pisma", "ognivo");
            });
            // A debtor named on a sent letter. WyslanePismoId is its indexed parent key, and only
            // Nazwa and Adres are required among its strings.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<DateTime>("ModifiedOn");
                _ = b.Property<int>("Kolejnosc");
                _ = b.Property<int>("Status");
                _ = b.Property<Guid>("WyslanePismoId");
                _ = b.Property<string>("Nip");
                _ = b.Property<string>("Nazwa")
                            .IsRequired();
                _ = b.Property<string>("Adres")
                            .IsRequired();
                _ = b.Property<string>("Pesel");
                _ = b.Property<string>("Regon");
                _ = b.Property<string>("Uwagi");
                _ = b.HasKey("Id");
                _ = b.HasIndex("WyslanePismoId");
                _ = b.ToTable("ognivo_wyslane_pismo_dluznik", "ognivo");
            });
            // Matches the table created in Up exactly: the same five columns, the required
            // PismoTresc, the index on OgnivoWyslanePismoId and the table name. Keeping this
            // description and Up in line is what lets later migrations be diffed against this
            // state.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<Guid>("OgnivoWyslanePismoId");
                _ = b.Property<string>("PismoTresc")
                            .IsRequired();
                _ = b.Property<short>("Type");
                _ = b.HasKey("Id");
                _ = b.HasIndex("OgnivoWyslanePismoId");
                _ = b.ToTable("ognivo_wyslane_pisma_tresc", "ognivo");
            });
            // Join row between a bank account and a sent letter, with both foreign keys indexed.
            // Each side cascades on delete, so removing either the account or the letter removes
            // the row.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => {
                _ = b.Property<Guid>("Id")
                            .ValueGeneratedOnAdd();
                _ = b.Property<DateTime>("CreatedOn");
                _ = b.Property<Guid>("RachunekBankowyId");
                _ = b.Property<Guid>("WyslanePismoId");
                _ = b.HasKey("Id");
                _ = b.HasIndex("RachunekBankowyId");
                _ = b.HasIndex("WyslanePismoId");
                _ = b.ToTable("ognivo_zajete_rachunki", "ognivo");
            });
            // Key-value settings in the shared schema. Key and Value are required, but Key has no
            // unique index, so the database does not stop two rows with the same key.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<string>("Key")
                            .IsRequired()
                            .HasColumnName("key");
                _ = b.Property<string>("Value")
                            .IsRequired()
                            .HasColumnName("value");
                _ = b.HasKey("Id");
                _ = b.ToTable("configurations", "shared");
            });
            // First of the smartsms entities. Each message row belongs to one phone number and one
            // installment, and both foreign keys are indexed.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("DataWyslania");
                _ = b.Property<int>("IdNumeruTelefonu");
                _ = b.Property<int>("IdRaty");
                _ = b.Property<int>("Status")
                            .HasMaxLength(20);
                _ = b.Property<string>("Tresc")
                            .IsRequired();
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdNumeruTelefonu");
                _ = b.HasIndex("IdRaty");
                _ = b.ToTable("historia_wiadomosci", "smartsms");
            });
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<bool>("Aktywny");
                _ = b.Property<int>("IdUczestnika");
                _ = b.Property<string>("Numer")
                            .IsRequired()
                            .HasMaxLength(20);
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdUczestnika");
                _ = b.ToTable("numery_telefonow", "smartsms");
            });
            // Keyed by the calendar date itself, mapped to SQL date, so any time part of Dzien is
            // dropped and at most one row exists per day.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b => {
                _ = b.Property<DateTime>("Dzien")
                            .HasColumnType("date");
                _ = b.Property<DateTime>("DataObsluzenia");
                _ = b.Property<bool>("Obsluzony");
                _ = b.HasKey("Dzien");
                _ = b.ToTable("obsluzone_dni", "smartsms");
            });
            // Monitoring period of an installment. DataOd is required, while DataDo and
            // DataZakonczenia may stay NULL while the period is open.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime?>("DataDo");
                _ = b.Property<DateTime>("DataOd");
                _ = b.Property<DateTime?>("DataZakonczenia");
                // decimal(18,2) keeps two decimal places and up to 16 digits before the point, so
                // 1234.5 is stored as 1234.50. The same type is used for Kwota in
                // OkresPozaMonitorowaniem and Rata.
                _ = b.Property<decimal>("Kwota")
                            .HasColumnType("decimal(18,2)");
                _ = b.Property<int>("IdRaty");
                _ = b.Property<int>("Status");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdRaty");
                _ = b.ToTable("okresy_monitorowania", "smartsms");
            });
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<DateTime>("DataDo");
                _ = b.Property<DateTime>("DataOd");
                _ = b.Property<decimal>("Kwota")
                            .HasColumnType("decimal(18,2)");
                _ = b.Property<int>("IdRaty");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdRaty");
                _ = b.ToTable("okresy_poza_monitorowaniem", "smartsms");
            });
            // Installment entity with an int IDENTITY key. It is the parent of the message history
            // and of both period entities, and it belongs to one Uczestnik.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // With a database default of 0 and ValueGeneratedOnAdd, EF Core leaves the column
                // out of the INSERT when the property holds 0 and the database supplies 0. A
                // non-zero value is sent as is. LiczbaPrzypomnien below behaves the same way.
                _ = b.Property<int>("NumerRaty")
                            .ValueGeneratedOnAdd()
                            .HasDefaultValue(0);
                _ = b.Property<DateTime>("CreateDate");
                _ = b.Property<DateTime>("DataRaty");
                _ = b.Property<DateTime>("DataKoncaMonitorowania");
                // DataSplaty is the only nullable date here, so a row can be saved before that
                // date is known.
                _ = b.Property<DateTime?>("DataSplaty");
                _ = b.Property<int>("IdUczestnika");
                _ = b.Property<int>("LiczbaPrzypomnien")
                            .ValueGeneratedOnAdd()
                            .HasDefaultValue(0);
                _ = b.Property<string>("IdSpr");
                _ = b.Property<decimal>("Kwota")
                            .HasColumnType("decimal(18,2)");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdUczestnika");
                _ = b.ToTable("raty", "smartsms");
            });
            // Root of the smartsms cascade chain. Deleting a row removes its Uczestnik rows, then
            // their NumerTelefonu and Rata rows, and the HistoriaWiadomosci rows of those phone
            // numbers.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<int>("NrSprawy");
                _ = b.Property<int>("IdWierzyciela");
                _ = b.Property<int>("IdDluznika");
                _ = b.Property<int>("IdKomornika");
                _ = b.Property<int>("Rok")
                            .HasMaxLength(5);
                _ = b.HasKey("Id");
                _ = b.ToTable("sprawy", "smartsms");
            });
            // Nip is capped at 10 characters and Pesel at 11, and both may be NULL. Nazwa is
            // required and at most 100 characters.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => {
                _ = b.Property<int>("Id")
                            .ValueGeneratedOnAdd()
                            .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                _ = b.Property<int>("Rola");
                _ = b.Property<int>("Typ");
                _ = b.Property<string>("Nip")
                            .HasMaxLength(10);
                _ = b.Property<string>("Nazwa")
                            .IsRequired()
                            .HasMaxLength(100);
                _ = b.Property<string>("Pesel")
                            .HasMaxLength(11);
                _ = b.Property<int>("IdSprawy");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdSprawy");
                _ = b.ToTable("uczestnicy", "smartsms");
            });
            // From here on each entity is named a second time only to add relationships. These
            // calls extend the entities declared above and must come after them. The history
            // relationships use the foreign key columns already indexed there and give no delete
            // behavior.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DataType")
                            .WithMany("ExtColumns")
                            .HasForeignKey("DataTypeId");

                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                            .WithMany("ExtColumns")
                            .HasForeignKey("ExtTableId");
            });
            // RecordInsert gets its version and table through ExtDbVersionId and ExtTableId. The
            // inverse collections are named RecordInserts on both principals.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                            .WithMany("RecordInserts")
                            .HasForeignKey("ExtDbVersionId");
                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                            .WithMany("RecordInserts")
                            .HasForeignKey("ExtTableId");

            });
            // The same two principals as for RecordInsert, reached through DbVersionId and
            // TableId, with inverse collections named RecordUpdates.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtDbVersion")
                            .WithMany("RecordUpdates")
                            .HasForeignKey("DbVersionId");

                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ExtTable")
                            .WithMany("RecordUpdates")
                            .HasForeignKey("TableId");
            });
            // Ties each ValueUpdate to the column it changed and to the RecordUpdate it belongs
            // to, so one update row can list many changed values.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                            .WithMany("ValueUpdates")
                            .HasForeignKey("ExtColumnId");

                _ = b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                            .WithMany("ValueUpdates")
                            .HasForeignKey("RecordUpdateId");
            });
            // Deleting a sent letter deletes its notifications in the database.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                            .WithMany("Notifications")
                            .HasForeignKey("OgnivoWyslanePismoId")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // A debtor-account link depends on two parents, and deleting either the debtor or the
            // bank account deletes the link. Because debtors cascade from sent letters, deleting a
            // letter removes its debtors' links as well.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                            .WithMany("RachunkiBankowe")
                            .HasForeignKey("OgnivoWyslanePismoDluznikId")
                            .OnDelete(DeleteBehavior.Cascade);
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                            .WithMany("RachunkiBankoweDluznikow")
                            .HasForeignKey("RachunekBankowyId")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // No delete behavior is set and the key is nullable, unlike the cascading ognivo
            // relationships around it.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                            .WithMany("Odpowiedzi")
                            .HasForeignKey("OgnivoWyslanePismoId");
            });
            // Deleting a sent letter deletes its debtors, and through the relationship above their
            // account links too.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                            .WithMany("Dluznicy")
                            .HasForeignKey("WyslanePismoId")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // Same cascade as the foreign key created in Up, so the model and the database agree
            // on what deleting a sent letter removes.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoTresc", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                            .WithMany("Tresci")
                            .HasForeignKey("OgnivoWyslanePismoId")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // Two cascade paths reach ognivo_zajete_rachunki, one from the bank account and one
            // from the sent letter, and a row goes away when either parent is deleted.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                            .WithMany("ZajeteRachunki")
                            .HasForeignKey("RachunekBankowyId")
                            .OnDelete(DeleteBehavior.Cascade);
                _ = b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                            .WithMany("ZajeteRachunki")
                            .HasForeignKey("WyslanePismoId")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // WithMany() with no name means NumerTelefonu has no navigation back to its messages,
            // while Rata does, through HistoriaWiadomosci. Only the phone-number relationship
            // cascades.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                            .WithMany()
                            .HasForeignKey("IdNumeruTelefonu")
                            .OnDelete(DeleteBehavior.Cascade);
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                            .WithMany("HistoriaWiadomosci")
                            .HasForeignKey("IdRaty");
            });
            // A phone number belongs to one participant and is deleted with it. Uczestnik has no
            // collection of numbers.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                            .WithMany()
                            .HasForeignKey("IdUczestnika")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // Links the period to its installment through the Rata navigation, with the inverse
            // collection OkresyMonitorowania. No delete behavior is set.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                            .WithMany("OkresyMonitorowania")
                            .HasForeignKey("IdRaty");
            });
            // Same shape as the monitoring-period relationship above, with the inverse collection
            // OkresyPozaMonitorowaniem.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                            .WithMany("OkresyPozaMonitorowaniem")
                            .HasForeignKey("IdRaty");
            });
            // An installment belongs to one participant and is deleted with it, which in turn
            // cascades to the installment's phone-independent children only where they declare a
            // cascade.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                            .WithMany()
                            .HasForeignKey("IdUczestnika")
                            .OnDelete(DeleteBehavior.Cascade);
            });
            // Each participant belongs to one Sprawa and is deleted with it, which starts the
            // smartsms cascade chain.
            _ = modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b => {
                _ = b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                            .WithMany()
                            .HasForeignKey("IdSprawy")
                            .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
