/*
 * Describes the shape of six tables in the Zusilla schema for this migration's model, using
 * properties named by strings. Each method takes an EntityTypeBuilder and declares each column's
 * CLR type and PostgreSQL type. It then sets the primary key, any indexes, and finally the table
 * and schema name. Key columns use Npgsql identity-by-default generation. The methods share no
 * state, so they can run in any order, one per entity.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        [Serializable]
        private sealed class EntityBuilders
        {
            internal void BuildDepartament(EntityTypeBuilder b)
            {
                // Identity by default lets PostgreSQL generate the key on insert and still accept
                // a value that is supplied explicitly. With ValueGeneratedOnAdd, EF leaves out an
                // unset key of 0 so the database fills it.
                b.Property<int>("ДепартаментID").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // Keeps microsecond precision and no offset, so the column does not record a
                // DateTime's Kind.
                b.Property<DateTime>("DataAktualizacji").HasColumnType("timestamp(6) without time zone");
                b.Property<int>("NazwaSkrocona").HasColumnType("int");
                b.Property<int>("Skrot").HasColumnType("int");
                // char(10) is fixed length, so PostgreSQL pads a shorter value with trailing
                // spaces. Without IsRequired the column allows null.
                b.Property<string>("ZusillaFirmaNIP").IsFixedLength(true).HasMaxLength(10).HasColumnType("char(10)");
                b.Property<string>("ZusillaFirmaPESEL").IsFixedLength(true).HasMaxLength(11).HasColumnType("char(11)");
                b.Property<string>("ZusillaFirmaREGON").HasMaxLength(14).HasColumnType("character varying(14)");
                b.HasKey("ДепартаментID");
                // Unique index, so inserting a second row with an existing NazwaSkrocona value
                // fails in the database.
                b.HasIndex("NazwaSkrocona").IsUnique();
                b.ToTable("Departamenty", "Zusilla");
            }

            internal void BuildDataImport(EntityTypeBuilder b)
            {
                b.Property<short>("DataImportId").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // IsRequired makes the column NOT NULL. The value is kept as text, not as a date
                // type.
                b.Property<string>("DataWygenerowania").IsRequired().HasColumnName("DataWygenerowania").HasColumnType("text");
                // PostgreSQL has no one-byte integer, so the byte is held in smallint. The 0 to
                // 255 range comes only from the CLR type.
                b.Property<byte>("Typ").HasColumnName("Typ").HasColumnType("smallint");
                b.HasKey("DataImportId");
                b.ToTable("DataImports", "Zusilla");
            }

            internal void BuildImportZusillaDepartament(EntityTypeBuilder b)
            {
                b.Property<short>("ImportZusillaDepartamentId").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                b.Property<short>("DataImportId").HasColumnName("DataImportId").HasColumnType("smallint");
                b.Property<short>("ВнешИД").HasColumnName("ВнешИД").HasColumnType("smallint");
                b.Property<string>("ПолноеНаименование").IsRequired().HasColumnName("ПолноеНаименование").HasColumnType("text");
                b.HasKey("ImportZusillaDepartamentId");
                // Non-unique index, so many rows may carry the same DataImportId.
                b.HasIndex("DataImportId");
                b.HasIndex("ВнешИД");
                b.ToTable("ImportZusillaDepartamenty", "Zusilla");
            }

            internal void BuildImportKraj(EntityTypeBuilder b)
            {
                b.Property<short>("ImportKrajId").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // The property name Kod differs from the column name Код, so raw SQL must use Код.
                b.Property<int>("Kod").HasColumnName("Код").HasColumnType("int");
                b.HasKey("ImportKrajId");
                b.ToTable("ImportKraje", "Zusilla");
            }

            internal void BuildImportKategoriiSotrudnikow(EntityTypeBuilder b)
            {
                b.Property<short>("ImportKategoriiSotrudnikowId").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                b.Property<string>("Наименование").IsRequired().HasColumnName("Наименование").HasColumnType("text");
                // Here Удалено is a byte stored as smallint, whereas in BuildImportSotrudnik the
                // same name is a boolean column.
                b.Property<byte>("Удалено").HasColumnType("smallint");
                b.HasKey("ImportKategoriiSotrudnikowId");
                b.ToTable("ImportKategoriiSotrudnikow", "Zusilla");
            }

            internal void BuildImportSotrudnik(EntityTypeBuilder b)
            {
                b.Property<int>("ImportSotrudnikId").ValueGeneratedOnAdd().HasColumnType("int").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                // A date column keeps no time of day, so the DateTime's time part is dropped on
                // save.
                b.Property<DateTime>("DataImport").HasColumnName("DataImport").HasColumnType("date");
                b.Property<short>("ДепартаментID").HasColumnName("ДепартаментID").HasColumnType("smallint");
                b.Property<short>("КатегорияСотрудниковID").HasColumnName("КатегорияСотрудниковID").HasColumnType("smallint");
                // int? makes this column nullable, unlike the int columns around it.
                b.Property<int?>("ИдентификаторПолный").HasColumnName("ИдентификаторПолный").HasColumnType("int");
                b.Property<bool>("Удалено").HasColumnName("Удалено").HasColumnType("boolean");
                b.Property<int>("ВнешИД").HasColumnName("ВнешИД").HasColumnType("int");
                // Without HasColumnName, the column takes the property name ИдентификаторШтрихкод.
                b.Property<int?>("ИдентификаторШтрихкод").HasColumnType("int");
                b.Property<string>("Код").HasColumnName("Код").HasColumnType("text");
                b.Property<string>("Фамилия").IsRequired().HasColumnName("Фамилия").HasColumnType("text");
                b.HasKey("ImportSotrudnikId");
                b.HasIndex("ДепартаментID");
                b.HasIndex("КатегорияСотрудниковID");
                b.ToTable("ImportSotrudnicy", "Zusilla");
            }
        }
    }
}
