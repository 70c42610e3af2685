/*
 * Changes one string column of one table in the Npgsql-backed schema from NOT NULL to nullable,
 * and reverses that change on rollback. Up and Down each issue a single AlterColumn on the same
 * column, table and schema. The two calls differ only in their nullability arguments, so the
 * column stays a string throughout. BuildTargetModel touches no database. It rebuilds the full EF
 * model as it stands once Up has run, across the EPU, History, Launcher, Ognivo, Shared and
 * SmartSMS entity types: first their properties, keys, indexes and tables, then the relationships
 * between them. EF runs Up when migrating forward past this migration's ID and Down when migrating
 * back below it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Binds this migration to NpgsqlIxnoriaContext only. Another context type never picks it up,
    /// even if its schema looks the same.
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20221017133808_UpdateIxnoriaOgnivoStructure_3")]
    public class UpdateIxnoriaOgnivoStructure_3 : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward to this migration. EF then records the
        /// migration ID in its history table, so Up is not applied a second time. The single
        /// operation below is the whole schema change; no other table or column is altered.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drops the NOT NULL rule on the column. oldNullable is left at its default of false,
            // which tells the SQL generator that the column was required before. oldClrType equals
            // the new string type, so only nullability changes and no type conversion is asked
            // for. Existing rows keep their values, and from now on inserts and updates may store
            // NULL there.
            migrationBuilder.AlterColumn<string>(
                name: "8Ki16q",
                table: "iiANX2ng",
                schema: "ykslMo/Xypn4QGkATgQ139o=",
                nullable: true,
                oldClrType: typeof(string));
        }

        /// <summary>
        /// Reverses Up when migrating back to an earlier migration, after which EF removes this
        /// migration's ID from its history table. It restores the NOT NULL rule only and does not
        /// touch data. Any NULLs written while the column was nullable are therefore still present
        /// when the constraint is added back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Sets the column back to NOT NULL, with oldNullable true describing the state Up left
            // behind. PostgreSQL checks existing rows when the constraint is added. If even one
            // row holds NULL in this column, the ALTER fails and the rollback stops, so those rows
            // need a value before Down can succeed. For example, 1,000 rows with 3 NULLs are
            // rejected, while 0 NULLs succeed.
            migrationBuilder.AlterColumn<string>(
                name: "8Ki16q",
                table: "iiANX2ng",
                schema: "ykslMo/Xypn4QGkATgQ139o=",
                nullable: false,
                oldClrType: typeof(string),
                oldNullable: true);
        }

        /// <summary>
        /// Describes the complete EF model that this migration leads to. EF reads it as the target
        /// state of the migration; it does not run it against the database. Entity types are named
        /// by strings rather than typeof, so this model does not depend on the current entity
        /// classes compiling or matching. Each Entity block lists properties, then the key, indexes
        /// and table. The relationship blocks come after every type has been declared.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("fLR7N58Xdtx5CHl4Jg==", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("4X6CE7PbLgVir3Wo4Zfk268o5ok=", "GPvb")
                .HasAnnotation("4X6CE7PbLgVir2u3251wg==", 63);

            // EPU entity with a database-generated int property under the serial strategy. Its
            // three IsRequired strings become NOT NULL columns. The int, decimal and DateTime
            // properties are non-nullable value types, so their columns are NOT NULL as well. In
            // ToTable the table name comes first and the schema second.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Adnotacje", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("xqcmrtVW");

                    b.Property<DateTime>("KO6Soi9p+w==");

                    b.Property<DateTime>("2kaReo7Ud4b3");

                    b.Property<int>("5EDx+RVJz/8=");

                    b.Property<string>("V1sku5bmzBrbgQ==")
                        .IsRequired();

                    b.Property<decimal>("KO6Soi9p+69AABMRBzs=");

                    b.Property<string>("GECUoCMkXuz2+g==")
                        .IsRequired();

                    b.Property<int>("KO6Sog4x4vD+ojTh8hbf8QE2");

                    b.Property<int>("XLDtgCXi3C2kjSs1twyf+w==");

                    b.Property<int>("KO6SoT5X7gbQ7h3bLA==");

                    b.Property<string>("XBxFBVXYvkKNO4DYy0MMCnHFOsbu+W4xLw==")
                        .IsRequired();

                    b.Property<int>("XLDtgCX/1R2m8Av1DA==");

                    b.HasKey("KO6Sog5L4efG");

                    // Both indexes here are non-unique. They speed lookups on their columns
                    // without stopping two rows from sharing a value.
                    b.HasIndex("5EDx+QVO2P8=");

                    b.HasIndex("dDiLpwxO2v9iNUCl");

                    b.ToTable("IgRxsklv/Rnm/CbtWe0=", "JADy7Hlv/RnmUgPk");
                });

            // EPU entity in which every string except the one marked IsRequired is optional. A
            // missing value in those optional strings is stored as NULL rather than rejected. It
            // has one generated int property and a single non-unique index.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.KodyKlauzul", b =>
                {
                    b.Property<int>("cUK7")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("MA6KlAk92A==");

                    b.Property<DateTime>("KO6SqiBX6g==");

                    b.Property<string>("SEMo9yw2XCQ=");

                    b.Property<string>("ZFMcpDU7UiM=");

                    b.Property<string>("fzotolg47x0eJfc=");

                    b.Property<string>("R0Ya9go5UjM=");

                    b.Property<string>("XLEUoyk7");

                    b.Property<string>("SEIkoz45UiM=");

                    b.Property<int>("ZFYctqBXzw==");

                    b.Property<bool>("KHRb7kf1zA==");

                    // HasMaxLength(20) maps to a character varying column limited to 20
                    // characters, and the three strings that follow share that limit. The database
                    // accepts a 20-character value and rejects a 21-character one.
                    b.Property<string>("fD8Yow6gZFSnbBcK2S+ej71n")
                        .HasMaxLength(20);

                    b.Property<string>("R0Ya9go/VmPaZRXJzpE=")
                        .HasMaxLength(20);

                    b.Property<string>("fD8Yow4xU0qnPAk=")
                        .HasMaxLength(20);

                    b.Property<string>("fzotoAQkRsKnPAk=")
                        .HasMaxLength(20);

                    b.Property<bool>("fzotohQpRuo=");

                    b.Property<bool>("fzotohQpQ9o=");

                    b.Property<string>("gzJxsklv/Rn2Zib/Kiw=");

                    b.Property<bool>("fzotoBRxmss=");

                    b.Property<bool>("fzotohQpQ9o=");

                    b.Property<bool>("ZFYctqBXzw==");

                    b.Property<long>("fzotohRw1LyXLMNS");

                    b.Property<long>("SGMctg0pUholOw==");

                    b.Property<string>("SEIkoyw7XCECXjkC3Q==");

                    b.Property<string>("1SAVS0sz1ALBLyihgQc=");

                    b.Property<string>("KO6NlAAvO+vwEg==");

                    b.Property<string>("0CwasXA7L2yxIRe1TRk=");

                    b.Property<string>("SmQ9qFI=")
                        .IsRequired();

                    b.Property<int>("K+5X5kI=");

                    b.Property<string>("0wwZyShJreRloVi6tA==");

                    b.Property<string>("/W9mi2NN+w==");

                    b.Property<string>("34I54C0=");

                    b.HasKey("cAa6/VU+b3w=");

                    b.HasIndex("fzotohQxQ/4a");

                    b.ToTable("HG50xDNje1LZXqNQ1R0=", "gzJxsklld0WkUhuM8KdTOg==");
                });

            // EPU entity that mixes plain DateTime properties, which are NOT NULL, with DateTime?
            // properties, which accept NULL. The long property maps to a 64-bit bigint column.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.SprawyBlokowane", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("MA6KlAk92Ag=");

                    b.Property<DateTime?>("U1CqJEtM5XP1XAE=");

                    b.Property<DateTime?>("KO6So1dw+g==");

                    b.Property<DateTime?>("2FbQOD09wQ==");

                    b.Property<DateTime>("2iM+H3k0bQ==");

                    b.Property<DateTime?>("NRRJmACB9NaiHic=");

                    b.Property<DateTime?>("EsaOPBKCgmr0X3M=");

                    b.Property<int>("lV6mubjh4WRX4pT8sA==");

                    // IsRequired and HasMaxLength(20) apply together. NULL is rejected, and so is
                    // a 21-character value.
                    b.Property<string>("PQDPeIrVygvuuuNOFvEMv1KR0QA=")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<int>("KO6Sog41MP4=");

                    b.Property<string>("MxTOLgNAXQ==")
                        .IsRequired();

                    b.Property<string>("Fg/3PAsub+sTTFdHdQ==")
                        .IsRequired();

                    b.Property<int>("PQDPeIrVyneu4EFMNg==");

                    b.Property<int>("Fg/3PAsufNSrF+uNdFA==");

                    b.Property<string>("xFNW7IyElifPT5FCwg==")
                        .IsRequired();

                    b.Property<long>("aryduGJctQ==");

                    b.HasKey("oVBfW9ZPRClyrbNFtn0=");

                    b.HasIndex("TCZHyRsV1P3b");

                    b.HasIndex("za6rCZEogA==");

                    b.ToTable("IgRxqUBvwvTg1XW530A=", "SmQ9qF9Bw/zz");
                });

            // EPU entity combining fixed-length strings, a variable-length string and a unique
            // index, alongside a generated int property and two int columns.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.EPU.Wierzyciele", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("cFSjtwgBAA==");

                    b.Property<int>("Ordhlw8EilUcUnlW");

                    b.Property<int>("2EOz1AQz/ly2EWOv");

                    // IsFixedLength with HasMaxLength(10) maps to a blank-padded character(10)
                    // column rather than character varying. A 7-character value is stored padded
                    // with 3 spaces, and a longer value is rejected unless the excess is only
                    // spaces. The next property follows the same rule with a length of 11.
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.IsFixedLength<string>(
b.Property<string>("Fg/3PAsuby+/HKar5Ec="), true)
.HasMaxLength(10);

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.IsFixedLength<string>(
b.Property<string>("SFII6QpDyOG8"), true)
.HasMaxLength(11);

                    // Unlike the two strings above, this one has a maximum length but not a fixed
                    // one. It maps to a variable-length column of up to 14 characters with no
                    // padding, and it is optional.
                    b.Property<string>("WRHKJCstcoqDMILSsk9/")
                        .HasMaxLength(14);

                    b.HasKey("gRreUWcNi5jiXg==");

                    // Unique index. A second row with the same indexed value fails with a unique
                    // violation instead of being stored.
                    b.HasIndex("K+Xx7AlX7fHF+XzK5Q==")
                        .IsUnique();

                    b.ToTable("PmGP7Cf8lHf6GKgf", "Orphjk43r9qSbS1=");
                });

            // History entity whose generated property is a short, giving a smallint column filled
            // from a sequence. The static RelationalPropertyBuilderExtensions calls have the same
            // effect as the fluent extension syntax. Here they give the required string both an
            // explicit column name and a store type that overrides the one Npgsql would otherwise
            // pick.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
                {
                    b.Property<short>("ykc4")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("MxTOLgFIUnajaEc=").IsRequired(), "MxTOLgFIUnajaEc="), "d2fRLGlotH31dXPilLE=");

                    // The byte property is mapped to a column whose name differs from the property
                    // name. SQL must therefore use the column name given in the second argument.
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<byte>(
b.Property<byte>("XhzcmXBn8zKdnIT5dCY2"), "/B3AqA1LVie4/F/qcB8q");

                    b.HasKey("XhzcmXBn8zKdnIT5dCY2");

                    b.ToTable("wSq8M2S3vDVxyU6wozQ=", "DL+hVDNxmT3CbLstMg==");
                });

            // History entity whose two short properties keep column names equal to their property
            // names. Its required string gets both a name and an explicit store type. It is the
            // dependent side of two relationships declared further down, to DataType and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.Property<short>("py2927HkhPGBMJq7")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("26tdDrhI6w==")
, "26tdDrhI6w==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("XdHej8SHVg==")
, "XdHej8SHVg==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("EDJX+VQMI46nZ0zSIE3letnpyA==")
.IsRequired()
, "EDJX+VQMI46nZ0zSIE3letnpyA=="), "d2fRLGlotH06DVow0JE=");

                    b.HasKey("py2927HkhPGBMJq7");

                    b.HasIndex("EDJX+VQMI46nZ0zSIE3letnpyA==");

                    b.HasIndex("Ordhlw8EilU=");

                    b.ToTable("x4kTUY8ZuGAxMzRpiZs=", "Ordhlw8EilWzWJx3CA==");
                });

            // Small History entity made of a generated short property and one explicitly named int
            // column. RecordInsert and RecordUpdate both point to it through foreign keys declared
            // below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
                {
                    b.Property<short>("1DKpxQAFljmnB1vG+w==")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("6mH19gfFvQ==")
, "6mH19gfFvQ==");

                    b.HasKey("1DKpxQAFljmnB1vG+w==");

                    b.ToTable("wSq8M2S3vDVte7Q3Iw==", "34I5xz5TnC6wEGMR4g==");
                });

            // History entity that is the principal for ExtColumn, RecordInsert and RecordUpdate.
            // Its byte property has no explicit column name, unlike its string property, so EF's
            // naming convention supplies that column name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
                {
                    b.Property<short>("py2927HkhPGBMJq7")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
                        Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("EDJX+VQMI46dSlLX").IsRequired()
, "EDJX+VQMI46dSlLX"), "d2fRLGlotH1IDqBRKg==");

                    b.Property<byte>("FK/RrAhlq/4=");

                    b.HasKey("py2927HkhPGBMJq7");

                    b.ToTable("EDJX+VQMI46dSlLX", "aB7PsGYojdPktE3s");
                });

            // History entity with a generated int property. Three properties are mapped to column
            // names that differ from their property names: the DateTime, one int and the required
            // string. Raw SQL must use those column names. Both int? properties are nullable and
            // store NULL when no value is set.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.Property<int>("py2927HkhPGBMJq7")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
b.Property<DateTime>("MA6KlAk92A==")
, "jlnDLNVODVzj5qae");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("cFSjtwhdu4GZB87P")
, "cFSjtwhdu4GZB87P");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("H0m+JT+mnw==")
, "H0m+JT+mnw==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int?>(
b.Property<int?>("SFII6QoFxt+tww==")
, "SFII6QoFxt+tww==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>(
b.Property<bool>("d1x3/QVFzw==")
, "d1x3/QVFzw==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("WJHZ6nqj1P2yvdLn")
, "0CwasXH63NSruA==");

                    b.Property<int?>("SEIkoyQ3Uwg=");

                    // This string has a store type but no IsRequired, so it is a nullable column
                    // of that type. The string that follows is required and stored under a
                    // different column name.
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("xUgwLUJ7uC8=")
, "xUgwLUJ7uC8="), "+VU+qiiLSX3L/rfBaE4=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("KO6NlAAvO+vnPwXnDuU=")
.IsRequired()
, "gzJxsklld0VbmWfytA==");

                    b.HasKey("d1x3/QVFRCEGuPZP");

                    b.HasIndex("cFSjtwhdu4GZB87P");

                    b.HasIndex("/Hmu/3x8C/P+Hkm5AA==");

                    b.ToTable("MHKV2Egm7/SUwASPk+U=", "olxKyjumF0+naYI=");
                });

            // History entity in which every property after the generated one is mapped to a column
            // name equal to its property name, and the string also gets an explicit store type.
            // The byte, DateTime, short and int properties are NOT NULL, while both int?
            // properties accept NULL. It is the principal for ValueUpdate and a dependent of
            // ExtDbVersion and ExtTable.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<byte>(
b.Property<byte>("+80RKYDKd9YaEZ0=")
, "+80RKYDKd9YaEZ0=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
b.Property<DateTime>("dsee2YA3ouo=")
, "dsee2YA3ouo=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("g8v/VX9AU6s=")
, "g8v/VX9AU6s=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int?>(
b.Property<int?>("fWekwUoxzw==")
, "fWekwUoxzw==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("K+3gq30NvQ==")
, "K+3gq30NvQ==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int?>(
b.Property<int?>("xN3OCWmYnw==")
, "xN3OCWmYnw==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(
Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("34I54C0=")
, "34I54C0="), "d2fRLGlotH2IC6XitNI=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("mXPV8YBDmw==")
, "mXPV8YBDmw==");

                    b.HasKey("+80RKYDKdw==");

                    b.HasIndex("Eu3e9XY=");

                    b.HasIndex("TmjxsilmxQ==");

                    b.ToTable("Bc2tdY6kvxb9wjXW", "ZFYcoHNE");
                });

            // History entity that depends on both ExtColumn and RecordUpdate. Its two strings lack
            // IsRequired and so are nullable, while the short and int are NOT NULL. The int is
            // stored under a column name different from its property name.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>(
b.Property<short>("fUanlWnxy8Wvh8g="), "fUanlWnxy8Wvh8g=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("5UPriGvu4Lm42s8="), "5UPriGvu4Lm42s8=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("HzU6k8eO0/u4q8c="), "HzU6k8eO0/u4q8c=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("WeBZqidG0LRwrQ=="), "elwosEpFyKQ=");

                    b.HasKey("XLDtgCX90SGnwxy8IQ==");

                    b.HasIndex("SFII6QoF3w==");

                    b.HasIndex("2EOz1BEa9zw=");

                    b.ToTable("IgRxqUBvyPnm2E+t8g==", "gzJxskBvyPnmcOqvGw==");
                });

            // Launcher entity holding one DateTime and two int columns, each explicitly named
            // after its property, plus a generated int property.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.ConfigurationState", b =>
                {
                    b.Property<int>("lmmg6k/F+Cago/4kzw==")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
b.Property<DateTime>("ZFcUlQ0vQg==")
, "ZFcUlQ0vQg==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("ZFcUlQ0hRA==")
, "ZFcUlQ0hRA==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(
b.Property<int>("34I54C0obQ==")
, "34I54C0obQ==");

                    b.HasKey("lmmg6k/F+Cai");

                    b.ToTable("M2Oy303x630lc3DpMQ==", "LFPVrFUlzOjjJIE=");
                });

            // Launcher entity whose required byte[] property maps to a PostgreSQL bytea column
            // that rejects NULL. The required string and the DateTime are NOT NULL too.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Icon", b =>
                {
                    b.Property<int>("KO6NlAAvO+s=")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("HzU6k8eO0/vAuN86XQ==")
.IsRequired()
, "HzU6k8eO0/vAuN86XQ==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<byte[]>(
b.Property<byte[]>("dQhN3jOCMow=")
.IsRequired()
, "dQhN3jOCMow=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<DateTime>(
b.Property<DateTime>("Fg/3PAsubig=")
, "Fg/3PAsubig=");

                    b.HasKey("KO6NlAAvO+vwEg==");

                    b.ToTable("v68a50sA8h+Bhi4QFN8=", "K2jtu3Ub4EfI");
                });

            // Launcher entity with two optional strings and a generated int key. It takes part in
            // none of the relationships declared below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Launcher.Token", b =>
                {
                    b.Property<int>("PR2gmkw3+s0=")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("7Uu2ZhVKjT+QTUGzIA==");

                    b.Property<string>("Ordhlw8EilUUE0CYQQ==");

                    b.HasKey("PR2gmkw3+s0=");

                    b.ToTable("HG50xDNje1KRWKM=", "ZFYcunQl");
                });

            // Ognivo entity types use Guid properties for their generated values. The serial
            // strategy applies only to integer columns, so for a Guid with ValueGeneratedOnAdd EF
            // supplies the value when the entity is added, not a sequence. This entity depends on
            // OgnivoWyslanePismo with cascade delete, declared below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.Property<Guid>("vyOG1WFB3omtWq+C")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("yZTUOF810A==");

                    b.Property<DateTime>("MA6KlAk92A==");

                    b.Property<int>("34I54GM=");

                    b.Property<string>("MA6KlA==").IsRequired();

                    b.Property<string>("5UPriGJl69DUN8s=");

                    b.Property<Guid>("dDiLpwo=");

                    b.HasKey("gzJtpkxur/7K");

                    b.HasIndex("K+Xx7AlKyA==");

                    b.ToTable("DL+hVD48/Vu9odOiKQ==", "MHKV2Egm7w==");
                });

            // Ognivo entity with a unique index, so each indexed value may appear only once in the
            // table. It is the principal for OgnivoRachunekBankowyDluznika and
            // OgnivoZajetyRachunek, both with cascade delete. Removing a row here also removes
            // their rows that reference it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
                {
                    b.Property<Guid>("dDiLpwo=")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("NRVDovrU");

                    b.Property<string>("dkooww==")
                        .IsRequired();

                    b.Property<string>("venGpSS92sEWYsY=")
                        .IsRequired();

                    b.HasKey("dkooww==");

                    b.HasIndex("HGbu7zFA")
                        .IsUnique();

                    b.ToTable("2pRflCwot1vUHt8U", "HGbu7zFAq3M=");
                });

            // Ognivo entity holding two Guid properties and a DateTime besides its generated Guid.
            // Declared below as a dependent of both OgnivoWyslanePismoDluznik and
            // OgnivoRachunekBankowy. It shares its schema with OgnivoNotification.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.Property<Guid>("vyOG1WFB3onbgw==")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("QxV8ES4xdQ==");

                    b.Property<Guid>("xUgwLUJCB0A=");

                    b.Property<Guid>("dkooww==");

                    b.HasKey("35XCQ2bála0e2KFzGA==");

                    b.HasIndex("O8vcDgJhXQ==");

                    b.HasIndex("KOe6FBwq");

                    b.ToTable("YXZ5IdFpvF/cp3AAPQ==", "MHKV2Egm7w==");
                });

            // Ognivo entity whose Guid? property is nullable, unlike the other Guid columns in
            // this group, and whose short maps to smallint. Its relationship to OgnivoWyslanePismo
            // below sets no OnDelete, so EF's convention for that foreign key decides what a
            // delete does. Every other Ognivo relationship here cascades explicitly.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.Property<Guid>("lmmg6k/F+Cai")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("hk6PR2gmfA==");

                    b.Property<DateTime>("0CwasXI=");

                    b.Property<string>("682Apl422Q==")
                        .IsRequired();

                    b.Property<string>("flsYlhM7Pg==");

                    b.Property<Guid?>("flsYlhM7Ow==");

                    b.Property<string>("flsYlhM7Wg==")
                        .IsRequired();

                    b.Property<short>("fzotolg2S3SQQg==");

                    b.HasKey("lmmg6k/F+Cai");

                    b.HasIndex("mCvUDtCTmg==");

                    b.ToTable("dyqbkVqUDPPdOhln", "pZinKoc7Kw==");
                });

            // Ognivo entity made of a generated Guid and two DateTime columns. None of the
            // relationships declared below involves it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoSprawdzoneOdpowiedzi", b =>
                {
                    b.Property<Guid>("vyOG1WFB3onbgw==")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("NRVDovrU");

                    b.Property<DateTime>("NRVDovrN");

                    b.HasKey("vyOG1WFB3oltog==");

                    b.ToTable("FN13r3k9X6ptq9iApg==", "8CecQgt+w/y3NkE=");
                });

            // OgnivoNotification, OgnivoResponse, OgnivoWyslanePismoDluznik and
            // OgnivoZajetyRachunek all hold foreign keys to this entity. The decimal? accepts
            // NULL, and the long maps to bigint.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
                {
                    b.Property<Guid>("cFSjtwhdu4E=")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("aAW3qx0bkA==");

                    b.Property<DateTime>("dUiyFBMAdA==");

                    b.Property<long>("1T+1f7dgtVk=");

                    b.Property<Guid>("cFSjtwgexninGeSq");

                    b.Property<int>("cFSjtwgekYA=");

                    b.Property<decimal?>("Ordhlw8EilUUuULUQQ==");

                    b.Property<string>("cFSjtwgelcM=")
                        .IsRequired();

                    b.Property<string>("5UPriGji")
                        .IsRequired();

                    b.Property<string>("3L9KsmKb8g==")
                        .IsRequired();

                    b.Property<string>("Ordhlw8EikxYyG65")
                        .IsRequired();

                    b.Property<string>("KO6ShyBE55TlNuQUZw==");

                    b.Property<string>("0CwTpxY9UiM=")
                        .IsRequired();

                    b.Property<int>("HG50xDNjWx2x9IngI9o=");

                    b.HasKey("ykc4");

                    // Unique index. Inserting a second row with an indexed value that already
                    // exists fails.
                    b.HasIndex("CdEAij8d5A==")
                        .IsUnique();

                    b.ToTable("NAhDBYomRRlG1HiJzppG", "cLusoy0JmrX9x9/Q");
                });

            // Dependent of OgnivoWyslanePismo with cascade delete and principal of
            // OgnivoRachunekBankowyDluznika, so it sits in the middle of a cascade chain. Two of
            // its strings are required; the others accept NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.Property<Guid>("lmmg6k/F+A==")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("FBoOLBB2");

                    b.Property<DateTime>("pZPDUYIrUA==");

                    b.Property<int>("HUfSfDQzSIBwmJM=");

                    b.Property<int>("348L2FkXmQ==");

                    b.Property<Guid>("Fg/3PAsub3g=");

                    b.Property<string>("GywhpUIu");

                    b.Property<string>("MHKV2Egm7w==")
                        .IsRequired();

                    b.Property<string>("yZCS331ECLP6qo19z2LPz79L")
                        .IsRequired();

                    b.Property<string>("fzotohQxS2cM8uY=");

                    b.Property<string>("KO6Soi9p+w==");

                    b.Property<string>("VwnQrH4zU12wW8Mw");

                    b.HasKey("lmmg6k/F+A==");

                    b.HasIndex("xUgwLUJDzQ==");

                    b.ToTable("+80RKYDJ3KNFZBSJ", "zwJZn1OzrY0GnAg=");
                });

            // Ognivo entity with two cascade-delete parents, OgnivoRachunekBankowy and
            // OgnivoWyslanePismo. Deleting either parent row removes the rows here that reference
            // it.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.Property<Guid>("4prHfWQjEg==")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("FxQIJgBX+ts=");

                    b.Property<Guid>("FyBueWY/ojGAHL827g==");

                    b.Property<Guid>("lV6uubg=");

                    b.HasKey("gpDFH207giA=");

                    b.HasIndex("XBySMA01AQ==");

                    b.HasIndex("QGiOkee87G0=");

                    b.ToTable("d2DfIns76beEKiBIAA==", "h0fPkDBu9llaRaQ=");
                });

            // Shared entity with two required strings, each stored under a column name different
            // from its property name, plus a generated int property.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Shared.Configuration", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("VgnDrXIOVuqQUQ==")
.IsRequired()
, "KKyQA06gOkO+66Ba75M=");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(
b.Property<string>("DL+hVD48+ZShCh8L9Q==")
.IsRequired()
, "mKJBItPPewWZyJT+pw==");

                    b.HasKey("VgnDrXIOVuo=");

                    b.ToTable("2rcwJUDxeorZdrqq3EA=", "Mq4b7swa+sHq");
                });

            // SmartSMS entity that depends on NumerTelefonu with cascade delete and on Rata with
            // no OnDelete set. The required string maps to a NOT NULL column, and both indexes are
            // non-unique.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.Property<int>("PR2gmkw3+s0=")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("sXpOZB9G+w==");

                    b.Property<int>("K+5X5kI=");

                    b.Property<int>("lV6mubhk3w==");

                    b.Property<int>("qYe3TAVOncTsqoCrVA==")
                        .HasMaxLength(20);

                    b.Property<string>("UorjslNeitOL")
                        .IsRequired();

                    b.HasKey("PR2gmkw3+s0=");

                    b.HasIndex("fzotoBdLw5HNI8Ob");

                    b.HasIndex("fzotohRqy6LP");

                    b.ToTable("IZuVu1yZl1brx0pukI8=", "QxV8Ejgh7vOUr18=");
                });

            // SmartSMS entity whose required string is limited to 20 characters, so a 21-character
            // value is rejected. It depends on Uczestnik with cascade delete and is the principal
            // of HistoriaWiadomosci.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.Property<int>("PR2gmkw3+s0=")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("25TOlWTSLg==");

                    b.Property<int>("K+5X5kI=");

                    b.Property<string>("ZBr6AKvAeA==")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.HasKey("PR2gmkw3+s0=");

                    b.HasIndex("cFSjtwhdu4HbL9P/");

                    b.ToTable("KkPyrEZit63TPDhr6fs=", "bxxG31DNh0V0FRFZmg==");
                });

            // SmartSMS entity in which no property is marked ValueGeneratedOnAdd, so none of its
            // columns is filled from a sequence. The first DateTime gets an explicit store type
            // through HasColumnType.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.ObsluzonyDzien", b =>
                {
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
b.Property<DateTime>("RiwUsA==")
, "KO6Soi9p+w==");

                    b.Property<DateTime>("HG6DolE1AQ==");

                    b.Property<bool>("eyyWpwk6");

                    b.HasKey("IcgZnAB3ICY=");

                    b.ToTable("2NY/pQ0+y7w+hINQ", "2kaRoQ5tx8fQKw==");
                });

            // SmartSMS entity with two nullable DateTime? properties and one required DateTime.
            // The decimal has an explicit store type that overrides Npgsql's default numeric
            // mapping. It depends on Rata, with no OnDelete given.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("yZCS331ECK3vyrHF");

                    b.Property<DateTime>("NRVDovrN");

                    b.Property<DateTime?>("KO6SqiBX6g==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
b.Property<decimal>("EDJX+VQMI46JlSAX608="), "fyk1fOyOm75XIAPiJQ==");

                    b.Property<int>("0CwasXI=");

                    b.Property<int>("Ordhlw8EilUdV3w8");

                    b.HasKey("ykc4");

                    b.HasIndex("O8vcDgJhXgsh/3ya");

                    b.ToTable("/Hmu/3x8C/P1KHdMwg==", "Ordhlw8Eikxf4w==");
                });

            // Also a dependent of Rata with no OnDelete given, but both of its DateTime properties
            // are required. Its decimal carries the same explicit store type that Rata uses for
            // its decimal below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("oD30Uq1RQA==");

                    b.Property<DateTime>("FRsiJBpl");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
b.Property<decimal>("yZCS331ECK13wRhT8Eo="), "ywHqhO87/cZXIAPiJQ==");

                    b.Property<int>("pZjDXpgrfg==");

                    b.HasKey("pZjDXpgrfh1boJhgJw==");

                    b.HasIndex("Fg/3PAsufPKrF+uN");

                    b.ToTable("0CwasXAonUBsuv6Ovw==", "IgRxqUYtndJqr0fq");
                });

            // SmartSMS entity that is the principal of HistoriaWiadomosci, OkresMonitorowania and
            // OkresPozaMonitorowaniem, and a dependent of Uczestnik with cascade delete.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    // HasDefaultValue(0) with ValueGeneratedOnAdd gives the column DEFAULT 0, and
                    // EF leaves the property out of the INSERT while it still holds the CLR
                    // default. Setting 5 sends 5. Leaving it at 0 omits the column and the
                    // database fills in 0, so the stored result matches writing 0. The second
                    // defaulted int below behaves the same way.
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(
b.Property<int>("lmmg6k/F+A==")
.ValueGeneratedOnAdd()
, 0);

                    b.Property<DateTime>("hk6PR2gm");

                    b.Property<DateTime>("EDLX+VQMI453");

                    b.Property<DateTime>("eRbOSG434Q==");

                    b.Property<DateTime?>("Fg/3PAsubs0=");

                    b.Property<int>("lVW3uwBpyg==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(
b.Property<int>("yZCS331ECKm95v4Kow==")
.ValueGeneratedOnAdd()
, 0);

                    b.Property<string>("ZFYcoHBxNg==");

                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<decimal>(
b.Property<decimal>("K+3gq30NvQ==")
, "ywHqhO87/cZXIAPiJQ==");

                    b.HasKey("HG50xDNj970w5v8S");

                    b.HasIndex("Ordhlw8nj1SrJQ==");

                    b.ToTable("l9gPrUOX7/B66ZO4", "WeBZqid2xqAhP18=");
                });

            // SmartSMS entity at the top of a cascade chain. Deleting a Sprawa removes its
            // Uczestnik rows. Each of those removes its Rata and NumerTelefonu rows, and each
            // NumerTelefonu removes its HistoriaWiadomosci rows. Sprawa and Uczestnik share one
            // schema.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
                {
                    b.Property<int>("lmmg6k/F+Cai")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Ordhlw8EilV3WsxWpA==");

                    b.Property<int>("0CwasXI=");

                    b.Property<int>("fWekwUof");

                    b.Property<int>("682Apl422Q==");

                    b.Property<int>("Ordhlw8EilU=")
                        .HasMaxLength(5);

                    b.HasKey("lmmg6k/F+Cai");

                    b.ToTable("DL+hVD4R69eELT5v6a09qQ==", "/Hmu/3x8C/M=");
                });

            // SmartSMS entity whose three strings are capped at 10, 100 and 11 characters. Only
            // the 100-character one is required; the other two accept NULL.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.Property<int>("ykc4")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("0CwasXI=");

                    b.Property<int>("KO6NlAQwOTC8GIWDMIb4");

                    b.Property<string>("Ordhlw8EilUcUnlW")
                        .HasMaxLength(10);

                    b.Property<string>("w60/igV5Pw==")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("ywHqhO89fJmz3ufQuEpJ")
                        .HasMaxLength(11);

                    b.Property<int>("HUfSfCkKT/GaU0E=");

                    b.HasKey("ykc4");

                    b.HasIndex("/Hmu/3x8C/PtBb3HgTwFQ==");

                    b.ToTable("DL+hVD4R69egr0y3", "/Hmu/3x8C/M=");
                });

            // Relationship pass. Calling Entity again with the ExtColumn name extends the type
            // declared above rather than creating a new one. HasOne names the principal type and
            // this side's navigation, WithMany names the principal's collection, and HasForeignKey
            // names the dependent's key property. No History relationship sets OnDelete, so EF's
            // convention for each foreign key applies.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "4Bk+vumQV2gHZRoY/cnRsp5d4c8fniJn7R+2P+Pn")
                        .WithMany("L8QvifBJYIU=")
                        .HasForeignKey("gzJxsklkk0ibnCo=");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "F6Hmn0TnMfSxq1yfjCjFrIGV8x2qY6Dwfv/0EGc7p3MowTFIASNeupqwqzslOgly")
                        .WithMany("fANs4l6IrKjwCq/X")
                        .HasForeignKey("cVdYoRw0XCQC36/UI7k=");
                });

            // Each RecordInsert row points to one ExtDbVersion row and one ExtTable row. ExtTable
            // also receives references from RecordUpdate and ExtColumn, which gives it three
            // collection navigations in this model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordInsert", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "dSRSdwlOpHEhHkSAbFs=")
                        .WithMany("K7rpj1FdUDT7W///QRI2K8Rdmj1ZwDORqpPXm5a4I6SgIZ2+AqA=")
                        .HasForeignKey("d2fRLGlotH03DA==");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "aXTLVayb3+txIUa3eg==")
                        .WithMany("jlzOKU0Ca8j6/lbbrHEGG3X9ZBBDgruAuZRMlH8gqbg=")
                        .HasForeignKey("/Hmu/3x8C/P4m3c5HYgdsgu6VIu8Xg==");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "9/ajZIR6Vmnn+gP2F8wiyQmLguQq/3TO0+wPqbkecpKhGji1lg==")
                        .WithMany("sWWgJnX5mKQ=")
                        .HasForeignKey("mCvUDtCTmiUvzlUz8SELyCmO09S0tLilBqaAX4Vg/Sg=");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "ZwthX9xPjWr4LvLneiJ6")
                        .WithMany("6p+5WwcHqbomybev5Jdh0cXOk/5ZG5m36B/AQmnLlB9d8JuwMQ==")
                        .HasForeignKey("gm3FiylEYDGvAI37i/3GbHn5l7CWSEkhGKdWUVitpw==");
                });

            // ValueUpdate depends on both an ExtColumn and a RecordUpdate. RecordUpdate is
            // therefore both a dependent, of ExtDbVersion and ExtTable, and a principal in this
            // model.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ValueUpdate", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "1M7Gu2hot8t4a4X3BBRjTGfjPS0Ku+lY")
                        .WithMany("IDE45KBRdbvxgNnBjNmztLpiRH1YXg==")
                        .HasForeignKey("cVdYoRw0XCQC5sZakRZQLERvgcnIhg==");

                    b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "BMTLnUR1+OhpIV6x0/gYhli6n7Y=")
                        .WithMany("cVdYoRw0XCQC1soPMhGf")
                        .HasForeignKey("WeBZqid2xqAvJQA=");
                });

            // OnDelete(DeleteBehavior.Cascade) makes EF create the database foreign key with ON
            // DELETE CASCADE. EF also deletes tracked dependents when the principal is deleted
            // through the same context.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoNotification", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "ZwthX9xPjWr4LvLn")
                        .WithMany("bRGYMg1ls83w8SHLjCQyuGCt7M0=")
                        .HasForeignKey("cVdYoRw0XCQC18UKMD0XLg==").OnDelete(DeleteBehavior.Cascade);
                });

            // Both parents cascade. A row here goes away when either its OgnivoWyslanePismoDluznik
            // row or its OgnivoRachunekBankowy row is deleted.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowyDluznika", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "4yOS70aYk0zy2kzydHTWpO2uV/5ag6/n/OAtmmHh")
                        .WithMany("tMUVUupGnB9mqHKQMBNm")
                        .HasForeignKey("cVdYoRw0XCQC2KFzGK6av7Qy/tw==").OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "1M7Gu2hox9s1Z344CA==")
                        .WithMany("D6K/g14q2h9NmdL9WUkCIP8=")
                        .HasForeignKey("gzJxsklkk0iGFIc=").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoResponse", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "NQZQaINPpkQ=")
                        .WithMany("PH20ZXjOGynWYAa4")
                        .HasForeignKey("ocR0Qo0/aiHRB3jetyA=");
                });

            // This cascade and the one below feed into each other. For example, deleting one
            // OgnivoWyslanePismo that has 2 OgnivoWyslanePismoDluznik rows, each linked to 3
            // OgnivoRachunekBankowyDluznika rows, removes 2 + 6 rows, plus its OgnivoNotification
            // and OgnivoZajetyRachunek rows.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "HpN/L6orUmFHsjKOmlCGoqFJzTlOwEmfiAEblXoC")
                        .WithMany("+VcsoA84Ty0=")
                        .HasForeignKey("cVdYoRw0XCQ=").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoZajetyRachunek", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "zxxb1X0wr0leRlBsdQ/6SA==")
                        .WithMany("1DKpxQAFljmnB1vG+w==")
                        .HasForeignKey("wUH44kdnjiXBEWrAMg==").OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "9qeHU/L6Mfqh1OxQ/SuCzBj1tlk=")
                        .WithMany("qbi7ZiyIQNhEWaLIuQ==")
                        .HasForeignKey("jVPw3xFRFe4Nk4S7rA==").OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() without a navigation name means NumerTelefonu has no collection of these
            // rows. The link exists only from the dependent side and through the foreign key. The
            // same holds for the other unnamed WithMany calls below.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.HistoriaWiadomosci", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "Hzo6q81IxtdtspUfojLX4NNX/Q==")
                        .WithMany()
                        .HasForeignKey("K+zA4XYapuQ0WSloKSI=").OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "sCOeJ/4SF5as09zb1xPL5iWQjasUgfU4aPhCFyWj")
                        .WithMany("KO6Sog4x4vD3+g==")
                        .HasForeignKey("K+Xx7AlKyA==");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "7uXkFyJv55jpu+gvxD5CaeGm")
                        .WithMany()
                        .HasForeignKey("0ODQmFKY084EBShKuZo=").OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresMonitorowania", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "mH7s6tFabeI/ueY3XyKRwNSRolqefj2QbyuO1KMJ0LFWVQqf")
                        .WithMany("d2fRLGlotH3c68RoLN8=")
                        .HasForeignKey("5SqJqQs+OI2dp4vk3Ao=");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.OkresPozaMonitorowaniem", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "jsFzWM6DQn6zhlm+OycvTYUlaKx2zemGAVlM4hlbBD4eWY/f1WJu")
                        .WithMany("RC4RlgMhQ/an6mYaGgE=")
                        .HasForeignKey("DL+hVD4R69dA788=");
                });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "NQZQaIOKRkQ=")
                        .WithMany()
                        .HasForeignKey("TPgZfaSXqQtuk30ZDOA8psQ63Q==").OnDelete(DeleteBehavior.Cascade);
                });

            // Top link of the SmartSMS cascade. Removing one Sprawa that has 2 Uczestnik rows,
            // each with 3 Rata rows, removes 2 + 6 rows through these cascades, plus any
            // NumerTelefonu and HistoriaWiadomosci rows below them.
            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "ejUGNtf9yphntwdTrgk5yIt+0F5s44k/7eC8MiAJnA==")
                        .WithMany()
                        .HasForeignKey("b3AHA4EKmYURZbwu2wuWZw2zMYUW7LdevShwI2GjtmE=").OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
