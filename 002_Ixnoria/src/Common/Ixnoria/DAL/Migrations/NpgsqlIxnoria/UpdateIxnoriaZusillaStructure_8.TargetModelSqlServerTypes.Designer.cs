using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("Polish_CI_AS")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "6.0.10")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ixnoria.DAL.Models.IxnoriaZusillaField", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<int>("IxnoriaField")
                        .HasColumnName("catobefield")
                        .HasColumnType("integer");

                    b.Property<int>("IxnoriaId")
                        .HasColumnName("catobeid")
                        .HasColumnType("integer");

                    b.Property<string>("ZusillaField")
                        .IsRequired()
                        .HasColumnName("zusillafield")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_zusillafield", (string)null);
                });

            modelBuilder.Entity("Ixnoria.DAL.Models.IxnoriaZusillaTag", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<string>("IxnoriaTag")
                        .IsRequired()
                        .HasColumnName("catobetag")
                        .HasColumnType("text");

                    b.Property<string>("ZusillaTag")
                        .IsRequired()
                        .HasColumnName("zusillatag")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_zusillatag", (string)null);
                });

            modelBuilder.Entity("Ixnoria.DAL.Models.IxnoriaZusillaValue", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("Date")
                        .HasColumnName("date")
                        .HasColumnType("date");

                    b.Property<string>("DateFormat")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TimeFormat")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("Year4Digits")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("catobezusillavalue", "public");

                    b.HasData(
                        new
                        {
                            Id = (short)1,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DDMMYY",
                            TimeFormat = "HHMM",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)2,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YY",
                            TimeFormat = "hh:mm A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)3,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM-DD-YY",
                            TimeFormat = "hh:mm A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)4,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YYYY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)5,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM-DD-YYYY",
                            TimeFormat = "hh:mm:ss A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)6,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YYYY",
                            TimeFormat = "HH:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)7,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YYYY",
                            TimeFormat = "hh:mm:ss A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)8,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM-DD-YYYY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)9,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YYYY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)10,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YY",
                            TimeFormat = "HH:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)11,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM-DD-YY",
                            TimeFormat = "hh:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)12,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DDMMYYYY",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)13,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYY/MM/DD",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)14,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYY-MM-DD",
                            TimeFormat = "HH:mm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)15,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYYMMDD",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)16,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YYYY",
                            TimeFormat = "hh:mm:ss A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)17,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "hh:mm A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)18,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YYYY",
                            TimeFormat = "HH:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)19,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYYMMDD",
                            TimeFormat = "HHmmss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)20,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYYMMDD",
                            TimeFormat = "HH:mm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)21,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD.MM.YYYY",
                            TimeFormat = "hh:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)22,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MMDDYYYY",
                            TimeFormat = "HH:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)23,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYMMDD",
                            TimeFormat = "HHMM",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)24,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YYYY",
                            TimeFormat = "hh:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)25,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)26,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YMD",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)27,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD.MM.YYYY",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)28,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YYYY",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)29,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DDMMYYYY",
                            TimeFormat = "HHmmss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)30,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "HHmmss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)31,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "HH:mm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)32,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)33,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MM/DD/YYYY",
                            TimeFormat = "HH:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)34,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)35,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YY",
                            TimeFormat = "HH:mm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)36,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD/MM/YY",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)37,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYY/MM/DD",
                            TimeFormat = "hh:mm A",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)38,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DDMMYY",
                            TimeFormat = "HHmm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)39,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YY",
                            TimeFormat = "HHmmss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)40,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYMMDD",
                            TimeFormat = "HHmm",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)41,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YY",
                            TimeFormat = "hh:mm:ss A",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)42,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYYMMDD",
                            TimeFormat = "hh:mm:ss",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)43,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYYDDMM",
                            TimeFormat = "HHmmss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)44,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "MMDDYY",
                            TimeFormat = "HH:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)45,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYY-MM-DD",
                            TimeFormat = "hh:mm:ss",
                            Year4Digits = true
                        },
                        new
                        {
                            Id = (short)46,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "DD-MM-YYYY",
                            TimeFormat = "hh:mm",
                            Year4Digits = false
                        },
                        new
                        {
                            Id = (short)47,
                            Date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            DateFormat = "YYYY-MM-DD",
                            TimeFormat = "HH:mm",
                            Year4Digits = true
                        });
                });

            modelBuilder.Entity("Ixnoria.DAL.Models.DestinationDataObject", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<string>("DestinationObject1C")
                        .IsRequired()
                        .HasColumnName("destination_object_1c")
                        .HasColumnType("text");

                    b.Property<string>("DestinationObjectTag")
                        .IsRequired()
                        .HasColumnName("destination_object_tag")
                        .HasColumnType("text");

                    b.Property<DateTime>("AddDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("DoNotUpdate")
                        .HasColumnType("boolean");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_destinationobject", "public");
                });
#pragma warning restore 612, 618
        }
    }
}
