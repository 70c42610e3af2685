using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    partial class UpdateIxnoriaSmartSMSStructure_3
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                .HasAnnotation("ProductVersion", "6.0.25")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Languages", b =>
                {
                    b.Property<short>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("CreateDate");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("LanguageCode")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("Selectable")
                        .HasColumnType("boolean");

                    b.HasKey("LanguageId");

                    b.ToTable("Languages", (string)null);

                    b.HasData(
                        new
                        {
                            LanguageId = (short)1,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Afrikaans",
                            LanguageCode = "AFK",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)2,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Albanian",
                            LanguageCode = "SQI",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)3,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Amharic",
                            LanguageCode = "AMH",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)4,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Arabic",
                            LanguageCode = "ARA",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)5,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Armenian",
                            LanguageCode = "HYE",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)6,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Chinese",
                            LanguageCode = "ZHO",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)7,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Croatian",
                            LanguageCode = "HRV",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)8,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Czech",
                            LanguageCode = "CES",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)9,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "English",
                            LanguageCode = "ENG",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)10,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Chechen",
                            LanguageCode = "CHC",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)11,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Dutch",
                            LanguageCode = "NLD",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)12,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Finnish",
                            LanguageCode = "FIN",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)13,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "French",
                            LanguageCode = "FRA",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)14,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Galician",
                            LanguageCode = "GLE",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)15,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Georgian",
                            LanguageCode = "KAT",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)16,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "German",
                            LanguageCode = "DEU",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)17,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Greek",
                            LanguageCode = "GRE",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)18,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Gujarati",
                            LanguageCode = "GUJ",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)19,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Hinduism",
                            LanguageCode = "MRI",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)20,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Hungarian",
                            LanguageCode = "HUN",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)21,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Indonesian",
                            LanguageCode = "IND",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)22,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Italian",
                            LanguageCode = "ITA",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)23,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Japanese",
                            LanguageCode = "JAP",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)24,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Korean",
                            LanguageCode = "KOR",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)25,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Khmer",
                            LanguageCode = "KHM",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)26,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kurdish",
                            LanguageCode = "PER",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)27,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Lingala",
                            LanguageCode = "LIN",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)28,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Lithuanian",
                            LanguageCode = "LIT",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)29,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Malay",
                            LanguageCode = "MAY",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)30,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Marathi",
                            LanguageCode = "MAR",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)31,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Montenegrin",
                            LanguageCode = "MNE",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)32,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nepali",
                            LanguageCode = "NEP",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)33,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Norwegian",
                            LanguageCode = "NOR",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)34,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Norwegian",
                            LanguageCode = "NOB",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)35,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nynorsk",
                            LanguageCode = "NNO",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)36,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Oromo",
                            LanguageCode = "ORM",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)37,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Persian",
                            LanguageCode = "FAS",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)38,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Polish",
                            LanguageCode = "POL",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)39,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Portugese",
                            LanguageCode = "POR",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)40,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Romanian",
                            LanguageCode = "RON",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)41,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Russian",
                            LanguageCode = "RUS",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)42,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rwandan",
                            LanguageCode = "RWA",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)43,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Scottish",
                            LanguageCode = "GLA",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)44,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Serbian",
                            LanguageCode = "SRP",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)45,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Shona",
                            LanguageCode = "SNA",
                            Selectable = true
                        },
                        new
                        {
                            LanguageId = (short)46,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Slovak",
                            LanguageCode = "SLK",
                            Selectable = false
                        },
                        new
                        {
                            LanguageId = (short)47,
                            CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Slovenian",
                            LanguageCode = "SLV",
                            Selectable = true
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Timezone", b =>
                {
                    b.Property<int>("TimezoneId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("TimezoneId"));

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("TimezoneDescription");

                    b.Property<string>("TimezoneName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("TimezoneUtc")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("TimezoneId");

                    b.ToTable("Timezones", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
