/*
 * Replaces the IdLogUpdate column of hUpdates with a new IdRecordUpdate column that points at
 * hRecordUpdates. It also adds cascading foreign keys and two indexes that chain hUpdates,
 * tColumns, tTables and tDbVersions together. The Entity Framework Core migrator runs Up to apply
 * these changes and Down to undo them, through the Npgsql PostgreSQL provider. Down removes
 * constraints before the indexes and columns they rely on. BuildTargetModel issues no SQL: it
 * describes, by entity type names given as strings, the model the context should have once Up has
 * run, and it covers every entity group the context maps, not only the tables touched here. The
 * DbContext and Migration attributes bind the class to NpgsqlIxnoriaContext and give it the
 * identifier under which the applied migration is recorded and ordered.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drops IdLogUpdate together with every value stored in it. Nothing in Up copies those
            // values into the new column, so they cannot come back through Down.
            migrationBuilder.DropColumn(
                name: "IdLogUpdate",
                table: "hUpdates");

            // Adds IdRecordUpdate as a NOT NULL integer, so each row already in hUpdates receives
            // the default 0. The foreign key added further down is checked against those rows. If
            // hUpdates holds rows, hRecordUpdates must contain a row whose IdRecordUpdate is 0, or
            // that constraint step fails and the migration stops there.
            migrationBuilder.AddColumn<int>(
                name: "IdRecordUpdate",
                table: "hUpdates",
                type: "integer",
                nullable: false,
                defaultValue: 0);

            // Indexes the existing IdExtColumn column. PostgreSQL does not index the referencing
            // side of a foreign key by itself, so without this index, lookups by column and
            // cascading deletes from tColumns would scan all of hUpdates.
            migrationBuilder.CreateIndex(
                name: "IX_hUpdates_IdExtColumn",
                table: "hUpdates",
                column: "IdExtColumn");

            // Indexes the new IdRecordUpdate column. It can only be created after the AddColumn
            // above, and it lets cascades from hRecordUpdates find their hUpdates rows.
            migrationBuilder.CreateIndex(
                name: "IX_hUpdates_IdRecordUpdate",
                table: "hUpdates",
                column: "IdRecordUpdate");

            // Binds every hUpdates row to one hRecordUpdates row. With Cascade, deleting record
            // update 7 also deletes each hUpdates row whose IdRecordUpdate is 7. From now on,
            // inserting an IdRecordUpdate that matches no hRecordUpdates key is rejected.
            migrationBuilder.AddForeignKey(
                name: "FK_hUpdates_hRecordUpdates_IdRecordUpdate",
                table: "hUpdates",
                column: "IdRecordUpdate",
                principalTable: "hRecordUpdates",
                principalColumn: "IdRecordUpdate",
                onDelete: ReferentialAction.Cascade);

            // Binds hUpdates.IdExtColumn to tColumns. Deleting a tColumns row deletes the hUpdates
            // rows that reference it, and any existing row with an unmatched IdExtColumn makes
            // this step fail.
            migrationBuilder.AddForeignKey(
                name: "FK_hUpdates_tColumns_IdExtColumn",
                table: "hUpdates",
                column: "IdExtColumn",
                principalTable: "tColumns",
                principalColumn: "IdExtColumn",
                onDelete: ReferentialAction.Cascade);

            // Binds tColumns to tTables with Cascade. Through the key above, deleting one tTables
            // row removes its tColumns rows and, in the same statement, all hUpdates rows of those
            // columns.
            migrationBuilder.AddForeignKey(
                name: "FK_tColumns_tTables_IdExtTable",
                table: "tColumns",
                column: "IdExtTable",
                principalTable: "tTables",
                principalColumn: "IdExtTable",
                onDelete: ReferentialAction.Cascade);

            // tTables.IdDbVersion references the key tDbVersions.IdExtDbVersion, not the
            // tDbVersions column that is also named IdDbVersion. This closes the chain: deleting
            // one tDbVersions row removes its tTables rows, their tColumns rows and the hUpdates
            // rows of those columns. Existing tTables rows must already match a key, or the step
            // fails.
            migrationBuilder.AddForeignKey(
                name: "FK_tTables_tDbVersions_IdDbVersion",
                table: "tTables",
                column: "IdDbVersion",
                principalTable: "tDbVersions",
                principalColumn: "IdExtDbVersion",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the four foreign keys first, in the order Up added them, so no constraint
            // still depends on the index or column dropped afterwards.
            migrationBuilder.DropForeignKey(
                name: "FK_hUpdates_hRecordUpdates_IdRecordUpdate",
                table: "hUpdates");

            migrationBuilder.DropForeignKey(
                name: "FK_hUpdates_tColumns_IdExtColumn",
                table: "hUpdates");

            migrationBuilder.DropForeignKey(
                name: "FK_tColumns_tTables_IdExtTable",
                table: "tColumns");

            migrationBuilder.DropForeignKey(
                name: "FK_tTables_tDbVersions_IdDbVersion",
                table: "tTables");

            // Drops IX_hUpdates_IdExtColumn even though IdExtColumn itself stays, because Up
            // created the index and Down must leave the table as it was before Up.
            migrationBuilder.DropIndex(
                name: "IX_hUpdates_IdExtColumn",
                table: "hUpdates");

            migrationBuilder.DropIndex(
                name: "IX_hUpdates_IdRecordUpdate",
                table: "hUpdates");

            // Dropping IdRecordUpdate discards every link to hRecordUpdates. It comes after its
            // foreign key and index are gone, mirroring Up in reverse.
            migrationBuilder.DropColumn(
                name: "IdRecordUpdate",
                table: "hUpdates");

            // Restores IdLogUpdate as a NOT NULL integer, but every row gets 0, since Up discarded
            // the earlier values. After a rollback, code reading IdLogUpdate sees 0 on every row.
            migrationBuilder.AddColumn<int>(
                name: "IdLogUpdate",
                table: "hUpdates",
                type: "integer",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Obsolete-member warnings 612 and 618 are silenced around this body. The
            // identifier-length annotation mirrors PostgreSQL's 63-byte limit on names of tables,
            // keys and indexes. For these ASCII names that means 63 characters, and the longest
            // name created in Up, FK_hUpdates_hRecordUpdates_IdRecordUpdate, has 41.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Declares that the model needs the PostgreSQL postgis extension in the target
            // database.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "postgis");
            // Makes every key marked ValueGeneratedOnAdd below an identity column generated BY
            // DEFAULT. The database supplies the next number when an insert omits the key, yet an
            // insert may still give an explicit key, which an ALWAYS identity would reject.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // Entities are named by full type-name strings rather than CLR types, so this
            // description does not depend on the current classes. ExtColumn maps to tColumns, the
            // principal that hUpdates.IdExtColumn refers to.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    // Identity key of tColumns. hUpdates rows point at this value, so deleting the
                    // row cascades to them.
                    b.Property<int>("IdExtColumn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // The property CompareSql lives in a column named Compare. LINQ uses the
                    // property name, while raw SQL must use the column name.
                    b.Property<string>("CompareSql")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Compare");

                    // Declared as character varying(20), so PostgreSQL rejects a longer Field with
                    // an error instead of truncating it. For example, a 21-character value fails
                    // the insert unless only trailing spaces exceed the limit.
                    b.Property<string>("Field")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<int>("IdExtTable")
                        .HasColumnType("integer");

                    b.Property<int>("IdLogColumn")
                        .HasColumnType("integer");

                    b.Property<bool>("IsSynced")
                        .HasColumnType("boolean");

                    // A timestamp with time zone holds an absolute instant, which PostgreSQL
                    // stores internally in UTC.
                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    // No IsRequired and nullable reference types disabled, so ReferencedField maps
                    // to a nullable text column. Every string here without IsRequired is likewise
                    // optional.
                    b.Property<string>("ReferencedField")
                        .HasColumnType("text");

                    b.Property<string>("Table")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("UpdateSql")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Update");

                    b.HasKey("IdExtColumn");

                    // Non-unique index on IdExtTable. It serves the cascade from tTables that Up
                    // adds.
                    b.HasIndex("IdExtTable");

                    b.HasIndex("Table");

                    // Unique pair: rows may share a Table or a Field but not both. For example,
                    // ("A","x") and ("B","x") coexist, while a second ("A","x") fails with a
                    // unique violation. Null never occurs here because both columns are required.
                    b.HasIndex("Table", "Field")
                        .IsUnique();

                    b.ToTable("tColumns");
                });

            // ExtDbVersion maps to tDbVersions, the head of the cascade chain tDbVersions to
            // tTables to tColumns to hUpdates.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<int>("IdExtDbVersion")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("ExecutedAt")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("IdDbVersion")
                        .HasColumnType("integer");

                    b.Property<int>("IdLogUpdate")
                        .HasColumnType("integer");

                    b.HasKey("IdExtDbVersion");

                    // Non-unique, so several tDbVersions rows may carry the same IdDbVersion.
                    b.HasIndex("IdDbVersion");

                    b.ToTable("tDbVersions");
                });

            // ExtTable maps to tTables. Several properties are stored under shorter column names:
            // ChangeSql as Change, CompareSql as Compare, UpdateSql as Update and PrimaryKey as
            // Key.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<int>("IdExtTable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("ChangeSql")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Change");

                    b.Property<string>("CompareSql")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Compare");

                    b.Property<int>("IdDbVersion")
                        .HasColumnType("integer");

                    b.Property<int>("IdLogTable")
                        .HasColumnType("integer");

                    b.Property<bool>("IsSynced")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    // PrimaryKey is an ordinary required string of at most 20 characters stored in
                    // column Key. The row's real key remains IdExtTable.
                    b.Property<string>("PrimaryKey")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)")
                        .HasColumnName("Key");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("UpdateSql")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Update");

                    b.HasKey("IdExtTable");

                    b.HasIndex("IdDbVersion");

                    // No two tTables rows may share a Name, so a second insert with an existing
                    // Name fails, and a Name over 20 characters is rejected by its column type.
                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("tTables");
                });

            // LogColumn (hColumns) and LogTable (hTables) each hold only an identity key and a
            // timestamp.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.LogColumn", b =>
                {
                    b.Property<int>("IdLogColumn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdLogColumn");

                    b.ToTable("hColumns");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.LogTable", b =>
                {
                    b.Property<int>("IdLogTable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdLogTable");

                    b.ToTable("hTables");
                });

            // LogUpdate maps to hUpdates, the table Up alters. Its links to tColumns and
            // hRecordUpdates appear in the relationship section further down.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.LogUpdate", b =>
                {
                    b.Property<int>("IdLogUpdate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdLogUpdate");

                    b.ToTable("hUpdates");
                });

            // RecordUpdate maps to hRecordUpdates. Its identity key IdRecordUpdate is what the new
            // hUpdates.IdRecordUpdate column points to.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("IdRecordUpdate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("Time")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdRecordUpdate");

                    b.ToTable("hRecordUpdates");
                });

            // Announcement maps to Announcements. Every integer id on it is non-nullable, so each
            // row must carry a value for all of them, and only three of those columns are indexed.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.Property<int>("IdAnnouncement")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdAnnouncementCategory")
                        .HasColumnType("integer");

                    b.Property<int>("IdAnnouncementSubcategory")
                        .HasColumnType("integer");

                    b.Property<int>("IdDebtor")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZad")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZasCho")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZasGl")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZasOdp")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZasSez")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZasWyp")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZbiLic")
                        .HasColumnType("integer");

                    b.Property<int>("IdKrsZbiUdzSp")
                        .HasColumnType("integer");

                    // Unlike the surrounding integer ids, IdKrz is a required string capped at 50
                    // characters.
                    b.Property<string>("IdKrz")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<int>("IdKrzDebtorDeposits")
                        .HasColumnType("integer");

                    b.Property<int>("IdListaOgl")
                        .HasColumnType("integer");

                    b.Property<int>("IdZabezpieczenieOpis")
                        .HasColumnType("integer");

                    b.Property<int>("IdZabezpieczenieTyp")
                        .HasColumnType("integer");

                    b.Property<int>("IdZmianyTypCze")
                        .HasColumnType("integer");

                    b.Property<bool>("IsPublished")
                        .HasColumnType("boolean");

                    b.HasKey("IdAnnouncement");

                    b.HasIndex("IdAnnouncementCategory");

                    // The indexes on IdAnnouncementSubcategory and IdDebtor serve the cascading
                    // relationships declared later, so deleting a subcategory or debtor finds its
                    // announcements without a full scan.
                    b.HasIndex("IdAnnouncementSubcategory");

                    b.HasIndex("IdDebtor");

                    b.ToTable("Announcements");
                });

            // AnnouncementCategory maps to AnnouncementCategories. Its Name is capped at 10
            // characters, so an 11-character name is rejected.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", b =>
                {
                    b.Property<int>("IdAnnouncementCategory")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("IdKrz")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("character varying(10)");

                    b.HasKey("IdAnnouncementCategory");

                    b.ToTable("AnnouncementCategories");
                });

            // Each AnnouncementSubcategory belongs to one category through IdAnnouncementCategory,
            // indexed below. Its Name allows 30 characters, three times the category limit.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.Property<int>("IdAnnouncementSubcategory")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdAnnouncementCategory")
                        .HasColumnType("integer");

                    b.Property<string>("IdKrz")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("character varying(30)");

                    b.HasKey("IdAnnouncementSubcategory");

                    b.HasIndex("IdAnnouncementCategory");

                    b.ToTable("AnnouncementSubcategories");
                });

            // The Debtor in the KRZ group maps to Debtors. All its IdKrz* links are nullable
            // integers, so a debtor may have any or none of them. Its IdKrz is optional unbounded
            // text, unlike the required 50-character IdKrz of announcements.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Debtor", b =>
                {
                    b.Property<int>("IdDebtor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("IdKrz")
                        .HasColumnType("text");

                    b.Property<int?>("IdKrzAddressPerson")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzEntity")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzIndividual")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzRepresentative")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzWorkplace")
                        .HasColumnType("integer");

                    b.HasKey("IdDebtor");

                    b.ToTable("Debtors");
                });

            // OgnivoWyslanePismo maps to OgnivoWyslanePisma. IdOgnivoRachunekBankowy and
            // IdZasobOgnivo are nullable, IdOgnivoWyslanePismoDluznik is not, and both foreign-key
            // candidates in use are indexed below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<int>("IdOgnivoWyslanePismo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("IdOgnivoRachunekBankowy")
                        .HasColumnType("integer");

                    b.Property<int>("IdOgnivoWyslanePismoDluznik")
                        .HasColumnType("integer");

                    b.Property<int?>("IdZasobOgnivo")
                        .HasColumnType("integer");

                    b.Property<int>("Priority")
                        .HasColumnType("integer");

                    b.Property<bool>("Status")
                        .HasColumnType("boolean");

                    // StatusDescription is required text kept beside the boolean Status, so every
                    // row needs a description even when the flag alone would do.
                    b.Property<string>("StatusDescription")
                        .IsRequired()
                        .HasColumnType("text");

                    // WyslanePismoLocked is stored as an integer, not a boolean, so it can hold
                    // more than two states.
                    b.Property<int>("WyslanePismoLocked")
                        .HasColumnType("integer");

                    b.HasKey("IdOgnivoWyslanePismo");

                    b.HasIndex("IdOgnivoRachunekBankowy");

                    b.HasIndex("IdOgnivoWyslanePismoDluznik");

                    b.ToTable("OgnivoWyslanePisma");
                });

            // OgnivoWyslanePismoDluznik maps to OgnivoWyslaneDluznik. Most of its properties are
            // stored under upper-case column names given by HasColumnName.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("IdOgnivoWyslanePismoDluznik")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool>("IdConfig")
                        .HasColumnType("boolean");

                    b.Property<bool>("IdData")
                        .HasColumnType("boolean");

                    b.Property<bool>("IdDataOgniwa")
                        .HasColumnType("boolean");

                    b.Property<bool>("IdUsrogn")
                        .HasColumnType("boolean");

                    // Quoted identifiers are case-sensitive in PostgreSQL. Raw SQL must write
                    // "PESEL" in double quotes, because an unquoted PESEL folds to pesel and
                    // matches no column. The same holds for every upper-case column in this
                    // entity.
                    b.Property<string>("Pesel")
                        .HasColumnType("text")
                        .HasColumnName("PESEL");

                    b.Property<string>("Regon")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("REGON");

                    b.Property<string>("Ssn")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("SSN");

                    b.Property<string>("Z10ary")
                        .HasColumnType("text")
                        .HasColumnName("Z10ARY");

                    b.Property<string>("Z10busubtype")
                        .HasColumnType("text")
                        .HasColumnName("Z10BUSUBTYPE");

                    // Z10datfound is a non-nullable DateTime, so its column is NOT NULL even
                    // though most Z10 text columns beside it are optional.
                    b.Property<DateTime>("Z10datfound")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("Z10DATFOUND");

                    b.Property<string>("Z10firm")
                        .HasColumnType("text")
                        .HasColumnName("Z10FIRM");

                    b.Property<string>("Z10firmsurname")
                        .HasColumnType("text")
                        .HasColumnName("Z10FIRMSURNAME");

                    b.Property<string>("Z10fname")
                        .HasColumnType("text")
                        .HasColumnName("Z10FNAME");

                    b.Property<string>("Z10fulladr")
                        .HasColumnType("text")
                        .HasColumnName("Z10FULLADR");

                    // Z10hisnum, Z10locnum and Z10regstatus are 64-bit bigint columns, unlike the
                    // 32-bit integer ids elsewhere in the model.
                    b.Property<long>("Z10hisnum")
                        .HasColumnType("bigint")
                        .HasColumnName("Z10HISNUM");

                    b.Property<string>("Z10jurstatus")
                        .HasColumnType("text")
                        .HasColumnName("Z10JURSTATUS");

                    b.Property<string>("Z10krs")
                        .HasColumnType("text")
                        .HasColumnName("Z10KRS");

                    b.Property<bool>("Z10legalgrounds")
                        .HasColumnType("boolean")
                        .HasColumnName("Z10LEGALGROUNDS");

                    b.Property<string>("Z10legalgroundsother")
                        .HasColumnType("text")
                        .HasColumnName("Z10LEGALGROUNDSOTHER");

                    b.Property<string>("Z10lname")
                        .HasColumnType("text")
                        .HasColumnName("Z10LNAME");

                    b.Property<long>("Z10locnum")
                        .HasColumnType("bigint")
                        .HasColumnName("Z10LOCNUM");

                    b.Property<string>("Z10nip")
                        .HasColumnType("text")
                        .HasColumnName("Z10NIP");

                    b.Property<bool>("Z10participation")
                        .HasColumnType("boolean")
                        .HasColumnName("Z10PARTICIPATION");

                    b.Property<long>("Z10regstatus")
                        .HasColumnType("bigint")
                        .HasColumnName("Z10REGSTATUS");

                    // creditor, idrecord, idregister and rokwpol have no HasColumnName, so their
                    // columns keep these lower-case names, which raw SQL may write unquoted.
                    b.Property<string>("creditor")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("idrecord")
                        .HasColumnType("integer");

                    b.Property<string>("idregister")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("rokwpol")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("IdOgnivoWyslanePismoDluznik");

                    b.ToTable("OgnivoWyslaneDluznik");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<int>("IdOgnivoWyslanePismo")
                        .HasColumnType("integer");

                    b.HasKey("IdOgnivoWyslanePismoDluznik");

                    b.HasIndex("IdOgnivoWyslanePismo");

                    b.ToTable("OgnivoWyslanePismoDluznik");
                });

            // Each OgnivoZasobOgnivo row may point to one OgnivoWyslanePismo through the nullable,
            // indexed IdOgnivoWyslanePismo.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZasobOgnivo", b =>
                {
                    b.Property<int>("IdOgnivoZasobOgnivo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int?>("IdOgnivoWyslanePismo")
                        .HasColumnType("integer");

                    b.HasKey("IdOgnivoZasobOgnivo");

                    b.HasIndex("IdOgnivoWyslanePismo");

                    b.ToTable("OgnivoZasobOgnivo");
                });

            // Paczka maps to PocztaPaczki. KodPaczki is required unbounded text, NazwaKlienta is
            // capped at 256 characters, and ZpdDate may stay null.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Paczka", b =>
                {
                    b.Property<int>("IdPaczka")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("KodPaczki")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("NazwaKlienta")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<DateTime?>("ZpdDate")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdPaczka");

                    b.ToTable("PocztaPaczki");
                });

            // Przesylka maps to PocztaPrzesylki. The Created and Modified timestamps pair with
            // required CreatedBy and ModifiedBy strings of at most 256 characters, and IsCancelled
            // is a plain flag.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
                {
                    b.Property<int>("IdPrzesylka")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdPaczka")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<bool>("IsCancelled")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("Modified")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("ModifiedBy")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<int>("StatusId")
                        .HasColumnType("integer");

                    b.HasKey("IdPrzesylka");

                    b.ToTable("PocztaPrzesylki");
                });

            // PrzesylkaPismo maps to PocztaPrzesylkiPisma. The main IdZasobOgnivo and all five
            // attachment ids are non-nullable integers, so every row carries six values even when
            // fewer attachments exist.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.Property<int>("IdPrzesylkaPismo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdPrzesylka")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivo")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivoAttachment1")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivoAttachment2")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivoAttachment3")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivoAttachment4")
                        .HasColumnType("integer");

                    b.Property<int>("IdZasobOgnivoAttachment5")
                        .HasColumnType("integer");

                    b.Property<bool>("IsCancelled")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsCorrespondence")
                        .HasColumnType("boolean");

                    // The response date may be absent, while ProPolResponseStatus is a
                    // non-nullable boolean that always holds true or false.
                    b.Property<DateTime?>("ProPolResponseDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("ProPolResponseStatus")
                        .HasColumnType("boolean");

                    b.Property<string>("TrackingNumber")
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("IdPrzesylkaPismo");

                    b.HasIndex("IdPrzesylka");

                    // Non-unique index on the optional TrackingNumber. Several rows may share one
                    // number and any number of rows may leave it null, yet lookups by number stay
                    // indexed.
                    b.HasIndex("TrackingNumber");

                    b.ToTable("PocztaPrzesylkiPisma");
                });

            // This Debtor in the SmartSMS group has the same columns as the KRZ Debtor but its own
            // table, Debtors1, and the SmartSMS2 Debtor uses Debtors2. The three same-named
            // classes are kept apart by their full type names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Debtor", b =>
                {
                    b.Property<int>("IdDebtor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("IdKrz")
                        .HasColumnType("text");

                    b.Property<int?>("IdKrzAddressPerson")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzEntity")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzIndividual")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzRepresentative")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzWorkplace")
                        .HasColumnType("integer");

                    b.HasKey("IdDebtor");

                    b.ToTable("Debtors1");
                });

            // This PhoneNumber maps to NumerTelefonu. IdRata is required, and Number and Type are
            // both capped at 20 characters.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.PhoneNumber", b =>
                {
                    b.Property<int>("IdPhoneNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdRata")
                        .HasColumnType("integer");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.HasKey("IdPhoneNumber");

                    b.ToTable("NumerTelefonu");
                });

            // This Installment maps to Raty with key IdRata. Capital and Charges are numeric
            // without precision, so PostgreSQL stores each value at the scale written; for
            // example, 12.345 keeps all three decimals.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Installment", b =>
                {
                    b.Property<int>("IdRata")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal>("Capital")
                        .HasColumnType("numeric");

                    b.Property<decimal>("Charges")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("Date")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("IdSprawa")
                        .HasColumnType("integer");

                    b.HasKey("IdRata");

                    b.ToTable("Raty");
                });

            // Participant maps to Uczestnicy with generated key IdRole. The six flags pair Direct
            // and Companion with Email, Sms and Voice.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.Property<int>("IdRole")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool>("CompanionEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionVoice")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectVoice")
                        .HasColumnType("boolean");

                    b.Property<int?>("IdCallResult")
                        .HasColumnType("integer");

                    b.Property<int?>("IdCompanion")
                        .HasColumnType("integer");

                    // numeric(38,18) holds 38 digits, 18 of them after the point, leaving 20
                    // before it. For example, 52.229675 is stored padded to 18 decimals, extra
                    // decimals are rounded, and more than 20 integer digits are rejected.
                    b.Property<decimal?>("Latitude")
                        .HasPrecision(38, 18)
                        .HasColumnType("numeric(38,18)");

                    b.Property<decimal?>("Longitude")
                        .HasPrecision(38, 18)
                        .HasColumnType("numeric(38,18)");

                    // Role is capped at 10 characters, so longer role names are rejected.
                    b.Property<string>("Role")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("character varying(10)");

                    b.HasKey("IdRole");

                    b.ToTable("Uczestnicy");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.Property<int>("IdRata")
                        .HasColumnType("integer");

                    b.HasKey("IdRole");

                    b.HasIndex("IdRata");

                    b.ToTable("Uczestnicy-Raty");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.Property<int>("IdSpr")
                        .HasColumnType("integer");

                    b.HasKey("IdRole");

                    b.HasIndex("IdSpr");

                    b.ToTable("Uczestnicy-Sprawy");
                });

            // Case maps to Cases. Status and Type are required strings of at most 50 characters,
            // and Case is the principal of Installments through IdCase.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Case", b =>
                {
                    b.Property<int>("IdCase")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<int>("IdCompany")
                        .HasColumnType("integer");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("IdCase");

                    b.ToTable("Cases");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.Property<int>("IdDebtor")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("IdKrz")
                        .HasColumnType("text");

                    b.Property<int?>("IdKrzAddressPerson")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzEntity")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzIndividual")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzRepresentative")
                        .HasColumnType("integer");

                    b.Property<int?>("IdKrzWorkplace")
                        .HasColumnType("integer");

                    b.HasKey("IdDebtor");

                    b.ToTable("Debtors2");
                });

            // This Installment maps to Installments. Its required IdCase ties each installment to
            // one case, with the cascade declared below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.Property<int>("IdInstallment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<decimal>("Capital")
                        .HasColumnType("numeric");

                    b.Property<decimal>("Charges")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("Date")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("IdCase")
                        .HasColumnType("integer");

                    b.HasKey("IdInstallment");

                    b.ToTable("Installments");
                });

            // ParticipantMultibroker maps to MultiBroker. The key combines IdInstallment and
            // IdParticipant, and neither is generated, so the caller supplies both. For example,
            // (5,9) may appear once: a second (5,9) is rejected while (5,10) is accepted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ParticipantMultibroker", b =>
                {
                    b.Property<int>("IdInstallment")
                        .HasColumnType("integer");

                    b.Property<int>("IdParticipant")
                        .HasColumnType("integer");

                    b.Property<bool>("CompanionEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionVoice")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectVoice")
                        .HasColumnType("boolean");

                    // IdInstallment1 is a separate required integer, indexed below. It carries the
                    // cascading link to Installments declared later.
                    b.Property<int>("IdInstallment1")
                        .HasColumnType("integer");

                    // IdPhoneNumber is a nullable integer, indexed below, referring to
                    // PhoneNumbers.
                    b.Property<int?>("IdPhoneNumber")
                        .HasColumnType("integer");

                    b.Property<string>("Role")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("character varying(50)");

                    b.HasKey("IdInstallment", "IdParticipant");

                    b.HasIndex("IdInstallment1");

                    b.HasIndex("IdPhoneNumber");

                    b.ToTable("MultiBroker");
                });

            // ParticipantPersonal maps to Participants. It has the same flags, coordinates and
            // 10-character Role as Participant, but with key IdParticipant. Its nullable
            // IdCompanion carries the SetNull link declared later.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ParticipantPersonal", b =>
                {
                    b.Property<int>("IdParticipant")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<bool>("CompanionEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("CompanionVoice")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectEmail")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectSms")
                        .HasColumnType("boolean");

                    b.Property<bool>("DirectVoice")
                        .HasColumnType("boolean");

                    b.Property<int?>("IdCallResult")
                        .HasColumnType("integer");

                    b.Property<int?>("IdCompanion")
                        .HasColumnType("integer");

                    b.Property<decimal?>("Latitude")
                        .HasPrecision(38, 18)
                        .HasColumnType("numeric(38,18)");

                    b.Property<decimal?>("Longitude")
                        .HasPrecision(38, 18)
                        .HasColumnType("numeric(38,18)");

                    b.Property<string>("Role")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("character varying(10)");

                    b.HasKey("IdParticipant");

                    b.ToTable("Participants");
                });

            // This PhoneNumber maps to PhoneNumbers. ParticipantMultibrokerIdInstallment and
            // ParticipantMultibrokerIdParticipant are non-nullable, so every row holds both parts
            // of a MultiBroker key value.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", b =>
                {
                    b.Property<int>("IdPhoneNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.Property<int>("ParticipantMultibrokerIdInstallment")
                        .HasColumnType("integer");

                    b.Property<int>("ParticipantMultibrokerIdParticipant")
                        .HasColumnType("integer");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("character varying(20)");

                    b.HasKey("IdPhoneNumber");

                    b.ToTable("PhoneNumbers");
                });

            // ZusillaOdpowiedz and ZusillaPliki each hold only an identity key. Other Zusilla
            // tables refer to them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
                {
                    b.Property<int>("IdOdpowiedz")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("IdOdpowiedz");

                    b.ToTable("ZusillaOdpowiedzi");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", b =>
                {
                    b.Property<int>("IdPliki")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.HasKey("IdPliki");

                    b.ToTable("ZusillaPliki");
                });

            // Rows here link ZusillaPliki to ZusillaOdpowiedz, and the key (IdPliki, IdOdpowiedz)
            // makes each pairing unique. The key's index leads with IdPliki and already serves
            // lookups by it, so only IdOdpowiedz gets its own index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikiOdpowiedz", b =>
                {
                    b.Property<int>("IdOdpowiedz")
                        .HasColumnType("integer");

                    b.Property<int>("IdPliki")
                        .HasColumnType("integer");

                    b.HasKey("IdPliki", "IdOdpowiedz");

                    b.HasIndex("IdOdpowiedz");

                    b.ToTable("ZusillaPlikiOdpowiedz");
                });

            // ZusillaRachunek maps to ZusillaRachunki. Most text columns are required and stored
            // under upper-case underscored names that raw SQL must double-quote, while Kwota and
            // Wstawiono keep their property names.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    b.Property<int>("IdRachunek")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // DataPlatnosci and Termin are nullable timestamps, while Wstawiono below is
                    // required, so every row records when it was stored.
                    b.Property<DateTime?>("DataPlatnosci")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("DATA_PLATNOSCI");

                    b.Property<string>("IdPrator")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ID_PRATOR");

                    b.Property<int>("IdZusillaPliki")
                        .HasColumnType("integer");

                    // Kwota is numeric without precision, so amounts keep whatever scale is
                    // written, for example 100.5 or 100.50.
                    b.Property<decimal>("Kwota")
                        .HasColumnType("numeric");

                    b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NAZWA");

                    b.Property<string>("NrKontrahenta")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NR_KONTRAHENTA");

                    b.Property<string>("NrPostepowania")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NR_POSTEPOWANIA");

                    b.Property<string>("NrRachunku")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("NR_RACHUNKU");

                    b.Property<string>("Poworce")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("POWORCE");

                    b.Property<string>("Rok")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ROK");

                    b.Property<DateTime?>("Termin")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TERMIN");

                    b.Property<DateTime>("Wstawiono")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("IdRachunek");

                    // Indexes IdZusillaPliki so the cascade from ZusillaPliki finds its rows
                    // quickly.
                    b.HasIndex("IdZusillaPliki");

                    b.ToTable("ZusillaRachunki");
                });

            // From here on, each block reopens an entity described above and adds only
            // relationships. WithMany() without an argument means the principal exposes no
            // collection for that link.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "ExtTable")
                        .WithMany()
                        .HasForeignKey("IdExtTable")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "DbVersion")
                        .WithMany()
                        .HasForeignKey("IdDbVersion")
                        .IsRequired();
                });

            // These two required links match the constraints Up creates on hUpdates. With
            // IsRequired and no OnDelete, EF applies its default Cascade for required
            // relationships, matching ReferentialAction.Cascade in Up.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.LogUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "ExtColumn")
                        .WithMany()
                        .HasForeignKey("IdExtColumn")
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                        .WithMany()
                        .HasForeignKey("IdRecordUpdate")
                        .IsRequired();
                });

            // Required cascades: deleting an AnnouncementSubcategories row or a Debtors row
            // deletes every announcement that points to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.Announcement", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "AnnouncementSubcategory")
                        .WithMany()
                        .HasForeignKey("IdAnnouncementSubcategory")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "Debtor")
                        .WithMany()
                        .HasForeignKey("IdDebtor")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Combined with the cascade above, deleting one AnnouncementCategories row removes its
            // subcategories and then every announcement of those subcategories.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "AnnouncementCategory")
                        .WithMany()
                        .HasForeignKey("IdAnnouncementCategory")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                        .WithMany()
                        .HasForeignKey("IdOgnivoRachunekBankowy")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "OgnivoWyslanePismoDluznik")
                        .WithMany()
                        .HasForeignKey("IdOgnivoWyslanePismoDluznik")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "OgnivoWyslanePismo")
                        .WithMany()
                        .HasForeignKey("IdOgnivoWyslanePismo");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZasobOgnivo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                        .WithMany()
                        .HasForeignKey("IdOgnivoWyslanePismo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Deleting a PocztaPrzesylki row deletes every PocztaPrzesylkiPisma row whose
            // IdPrzesylka points to it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                        .WithMany()
                        .HasForeignKey("IdPrzesylka")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "PhoneNumber")
                        .WithMany()
                        .HasForeignKey("IdCompanion")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Installment")
                        .WithMany()
                        .HasForeignKey("IdRata")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Participant")
                        .WithMany()
                        .HasForeignKey("IdRole")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Participant", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Case")
                        .WithMany()
                        .HasForeignKey("IdSpr")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany("Installments") names the collection on Case that lists its installments.
            // Deleting a Cases row deletes each of them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", "Case")
                        .WithMany("Installments")
                        .HasForeignKey("IdCase")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Participant")
                        .WithMany()
                        .HasForeignKey("IdDebtor")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Debtor")
                        .WithMany()
                        .HasForeignKey("IdDebtor")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ParticipantMultibroker", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", "Installment")
                        .WithMany()
                        .HasForeignKey("IdInstallment")
                        .OnDelete(DeleteBehavior.SetNull);

                    // WithMany("ParticipantMultibrokers") names the collection on PhoneNumber.
                    // With NoAction, the database refuses to delete a PhoneNumbers row while
                    // MultiBroker rows still reference it.
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", "PhoneNumber")
                        .WithMany("ParticipantMultibrokers")
                        .HasForeignKey("IdPhoneNumber")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();
                });

            // A null navigation name means MultiBroker rows have no property leading back here.
            // Installment reaches them through its ParticipantMultibrokers collection via
            // IdInstallment1, and deleting an Installments row deletes them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ParticipantMultibroker", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", null)
                        .WithMany("ParticipantMultibrokers")
                        .HasForeignKey("IdInstallment1")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Optional link: deleting a Debtors2 row sets IdCompanion to null in the matching
            // Participants rows instead of deleting them. This works because IdCompanion is
            // nullable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS2.ParticipantPersonal", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", "Companion")
                        .WithMany()
                        .HasForeignKey("IdCompanion")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // IdOdpowiedz is a non-nullable int, so EF treats this link as required even without
            // IsRequired and applies its default Cascade when no OnDelete is given.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPlikiOdpowiedz", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                        .WithMany()
                        .HasForeignKey("IdOdpowiedz");

                    // Deleting a ZusillaPliki row deletes its ZusillaPlikiOdpowiedz link rows.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany()
                        .HasForeignKey("IdPliki")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", b =>
                {
                    // Deleting a ZusillaPliki row also deletes every ZusillaRachunki row whose
                    // IdZusillaPliki points to it.
                    b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                        .WithMany()
                        .HasForeignKey("IdZusillaPliki")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
