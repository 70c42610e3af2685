/*
 * Declares the Npgsql mapping of five tables in the VPLDALLink schema, each through a static
 * helper that takes a weakly typed EntityTypeBuilder. Each helper declares its properties by
 * string name, with explicit column names and PostgreSQL column types, then sets the key, the
 * indexes and the table name. The helpers share no state and do not call one another.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230724140539_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
        private static void ConfigureZusillaDictstan(EntityTypeBuilder b)
        {
            // IdentityByDefaultColumn maps to GENERATED BY DEFAULT AS IDENTITY, so PostgreSQL
            // fills id on insert but still accepts an explicitly supplied value.
            b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            // The byte property is stored as a single-bit column rather than as a numeric type.
            b.Property<byte>("stnrozchod").HasColumnName("stnrozchod").HasColumnType("bit(1)");
            b.Property<DateTime>("stnczas").HasColumnName("stnczas").HasColumnType("timestamp with time zone");
            b.Property<short>("stnidjm").HasColumnName("stnidjm").HasColumnType("smallint");
            // The nullable int lets this column hold NULL, while the non-nullable value types
            // around it are required.
            b.Property<int?>("stnprodbaza").HasColumnName("stnprodbaza").HasColumnType("integer");
            b.Property<int>("stnidzasob").HasColumnName("stnidzasob").HasColumnType("integer");
            b.Property<int?>("txid").HasColumnName("txid").HasColumnType("integer");
            // With no IsRequired call, this string column is nullable, and its length is limited
            // to one character.
            b.Property<string>("stnstaticvat").HasColumnName("stnstaticvat").HasColumnType("character varying(1)");
            b.Property<short>("stnstaticreverse").HasColumnName("stnstaticreverse").HasColumnType("smallint");
            b.HasKey("id");
            b.HasIndex("stnidjm");
            b.HasIndex("stnstaticreverse");
            b.ToTable("Ixnoria_ZusillaDictstan", "VPLDALLink");
        }

        private static void ConfigureZusillaDictcaja(EntityTypeBuilder b)
        {
            b.Property<int>("id").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<short>("cajaarchiwizacja2").HasColumnName("cajaarchiwizacja2").HasColumnType("smallint");
            // JSON is held as a raw string on the model side; without IsRequired this column may
            // be NULL, unlike NAMEJSON and cenaoper below.
            b.Property<string>("cajaskladnikidywersyfikacji").HasColumnName("cajaskladnikidywersyfikacji").HasColumnType("json");
            b.Property<string>("cajapanelcustom").HasColumnName("cajapanelcustom").HasColumnType("json");
            b.Property<int>("cajapanelid").HasColumnName("cajapanelid").HasColumnType("integer");
            b.HasKey("id");
            b.HasIndex("cajaarchiwizacja2");
            b.HasIndex("cajapanelid");
            b.ToTable("Ixnoria_ZusillaDictcaja", "VPLDALLink");
        }

        private static void ConfigureUprawnienieKaruzelaFunkcje(EntityTypeBuilder b)
        {
            // A Guid key marked ValueGeneratedOnAdd with no Npgsql strategy gets its value from EF
            // Core's client-side Guid generation rather than from a database identity.
            b.Property<Guid>("id").ValueGeneratedOnAdd().HasColumnType("uuid");
            b.Property<DateTime>("ROZPOCZECIE").HasColumnName("ROZPOCZECIE").HasColumnType("timestamp with time zone");
            b.Property<int>("UPRAWNIENIEACTIONID").HasColumnName("UPRAWNIENIEACTIONID").HasColumnType("integer");
            b.Property<DateTime>("UTWORZENIE").HasColumnName("UTWORZENIE").HasColumnType("timestamp with time zone");
            b.Property<string>("NAMEJSON").IsRequired(true).HasColumnName("NAMEJSON").HasColumnType("json");
            b.Property<Guid>("UPRAWNIENIE_ID").HasColumnName("UPRAWNIENIE_ID").HasColumnType("uuid");
            b.Property<Guid>("RODZINA_ID").HasColumnName("RODZINA_ID").HasColumnType("uuid");
            // The end timestamp is nullable, whereas ROZPOCZECIE and UTWORZENIE are required.
            b.Property<DateTime?>("ZAKONCZENIE").HasColumnName("ZAKONCZENIE").HasColumnType("timestamp with time zone");
            b.HasKey("id");
            b.HasIndex("UPRAWNIENIEACTIONID");
            b.HasIndex("UPRAWNIENIE_ID");
            // The unique index allows at most one row for each RODZINA_ID value.
            b.HasIndex("RODZINA_ID").IsUnique();
            b.ToTable("Ixnoria_UprawnienieKaruzelaFunkcje", "VPLDALLink");
        }

        private static void ConfigureZusillaDictcena(EntityTypeBuilder b)
        {
            // Unlike the int keys at the top, this id declares no value generation or identity
            // strategy.
            b.Property<int>("id").HasColumnType("integer");
            b.Property<int>("cenatxidtpcennprzed").HasColumnName("cenatxidtpcennprzed").HasColumnType("integer");
            b.Property<string>("cenaoper").IsRequired(true).HasColumnName("cenaoper").HasColumnType("json");
            b.HasKey("id");
            b.ToTable("Ixnoria_ZusillaDictcena", "VPLDALLink");
        }

        private static void ConfigureZusillaDictcenaWydzial(EntityTypeBuilder b)
        {
            b.Property<int>("id").HasColumnType("integer");
            b.Property<int>("cenatxidtpcennwydzia").HasColumnName("cenatxidtpcennwydzia").HasColumnType("integer");
            b.Property<string>("cenaoper").IsRequired(true).HasColumnName("cenaoper").HasColumnType("json");
            b.HasKey("id");
            // Only the department variant indexes its integer column; cenatxidtpcennprzed in the
            // table above has no index.
            b.HasIndex("cenatxidtpcennwydzia");
            b.ToTable("Ixnoria_ZusillaDictcenaWydzial", "VPLDALLink");
        }
    }
}
