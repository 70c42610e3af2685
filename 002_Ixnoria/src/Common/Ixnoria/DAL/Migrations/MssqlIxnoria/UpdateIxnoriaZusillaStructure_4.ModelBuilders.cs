/*
 * Describes, for an Entity Framework Core migration against SQL Server, six tables in the dbo
 * schema: Kwalifikacje, Firmy, Statusy, HaslaUrzadzen, TPP and Slownik. Each Configure method
 * takes an EntityTypeBuilder and declares properties with explicit SQL column types, then a key,
 * any indexes, and the table mapping. The methods share no state and each changes only the builder
 * passed to it, so that builder decides which entity is shaped.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230710104246_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        [Serializable]
        private sealed partial class ModelBuilders
        {
            internal void ConfigureKwalifikacje(EntityTypeBuilder b)
            {
                // Identity column: SQL Server generates the value on insert, so new rows need no
                // value supplied for it.
                b.Property<int>("int").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("datetime").HasColumnType("datetime");

                b.Property<DateTime?>("datetime").HasColumnType("datetime");

                b.Property<DateTime?>("datetime").HasColumnType("datetime");

                b.Property<DateTime?>("datetime").HasColumnType("datetime");

                b.Property<DateTime>("datetime").HasColumnType("datetime");

                b.Property<DateTime?>("datetime").HasColumnType("datetime");

                b.Property<DateTime?>("datetime").HasColumnType("datetime");

                b.Property<int>("int").HasColumnType("int");

                // IsRequired makes the column NOT NULL; HasMaxLength records 20 in the model while
                // HasColumnType still states nvarchar(max) for the database column.
                b.Property<string>("nvarchar(max)").IsRequired(true).HasColumnType("nvarchar(max)").HasMaxLength(20);

                b.Property<int>("int").HasColumnType("int");

                b.Property<string>("nvarchar(max)").IsRequired(true).HasColumnType("nvarchar(max)");

                b.Property<string>("varchar(8000)").IsRequired(true).HasColumnType("varchar(8000)");

                b.Property<int>("int").HasColumnType("int");

                b.Property<int>("int").HasColumnType("int");

                b.Property<string>("nvarchar(max)").IsRequired(true).HasColumnType("nvarchar(max)");

                b.Property<long>("bigint").HasColumnType("bigint");

                // Primary key on Id; the two indexes that follow are non-unique because IsUnique
                // is not called on them.
                b.HasKey("Id");

                b.HasIndex("DataAktualizacjiKwalifikacji");

                b.HasIndex("IdPrzedsiebiorstwa");

                // Maps the entity to table Kwalifikacje in schema dbo rather than relying on the
                // default table name.
                b.ToTable("Kwalifikacje", "dbo");
            }

            internal void ConfigureFirmy(EntityTypeBuilder b)
            {
                b.Property<int>("int").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>("datetime").HasColumnType("datetime");

                b.Property<int>("int").HasColumnType("int");

                b.Property<int>("int").HasColumnType("int");

                // IsFixedLength together with char(10) gives a fixed-width column, so SQL Server
                // pads shorter strings with trailing spaces up to 10 characters.
                b.Property<string>("char(10)").IsFixedLength(true).HasColumnType("char(10)").HasMaxLength(10);

                b.Property<string>("char(11)").IsFixedLength(true).HasColumnType("char(11)").HasMaxLength(11);

                // Unlike the two columns above, this one is not marked fixed length in the model,
                // though the char(14) SQL type is itself fixed width.
                b.Property<string>("char(14)").HasColumnType("char(14)").HasMaxLength(14);

                b.HasKey("Id");

                // Unique index: the database rejects a second row with the same Nip value.
                b.HasIndex("Nip").IsUnique();

                b.ToTable("Firmy", "dbo");
            }

            internal void ConfigureStatusy(EntityTypeBuilder b)
            {
                b.Property<short>("smallint").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // HasColumnName fixes the database column as Status regardless of the name passed
                // to Property.
                b.Property<string>("varchar(500)").IsRequired(true).HasColumnName("Status").HasColumnType("varchar(500)");

                // byte maps to tinyint, so stored values range from 0 to 255.
                b.Property<byte>("tinyint").HasColumnName("IdFirmy").HasColumnType("tinyint");

                b.HasKey("Id");

                b.ToTable("Statusy", "dbo");
            }

            internal void ConfigureHaslaUrzadzen(EntityTypeBuilder b)
            {
                // smallint identity, so generated keys can go no higher than 32767.
                b.Property<short>("smallint").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<short>("smallint").HasColumnName("IdHasla").HasColumnType("smallint");

                b.Property<short>("smallint").HasColumnName("IdElementu").HasColumnType("smallint");

                b.Property<string>("varchar(500)").IsRequired(true).HasColumnName("Toporzadzenia").HasColumnType("varchar(500)");

                b.HasKey("Id");

                b.HasIndex("IdHasla");

                // Adds a separate index on Id alongside the primary key declared above.
                b.HasIndex("Id");

                b.ToTable("HaslaUrzadzen", "dbo");
            }

            internal void ConfigureTpp(EntityTypeBuilder b)
            {
                b.Property<short>("smallint").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                // Stored in a column named IdTPP as int, a wider type than the smallint key of the
                // same table.
                b.Property<int>("int").HasColumnName("IdTPP").HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("TPP", "dbo");
            }

            internal void ConfigureSlownik(EntityTypeBuilder b)
            {
                b.Property<short>("smallint").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("varchar(500)").IsRequired(true).HasColumnName("Nazwa").HasColumnType("varchar(500)");

                // No HasColumnName here, so the column takes the name passed to Property.
                b.Property<byte>("tinyint").HasColumnType("tinyint");

                b.HasKey("Id");

                b.ToTable("Slownik", "dbo");
            }
        }
    }
}
