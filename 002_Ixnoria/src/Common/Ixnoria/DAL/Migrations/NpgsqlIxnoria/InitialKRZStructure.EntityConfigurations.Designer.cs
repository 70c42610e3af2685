using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class InitialKRZStructure : Migration
    {
        [System.Serializable]
        private sealed class EntityConfigurations
        {
            internal void ConfigureKrz(EntityTypeBuilder b)
            {
                b.Property<int>("C_KRZ_ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer")
                    .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<DateTime>("DateTimeIn")
                    .HasColumnType("timestamp without time zone");

                b.Property<DateTime>("DateCreated")
                    .HasColumnType("timestamp without time zone");

                b.Property<DateTime>("DateTimeOut")
                    .HasColumnType("timestamp without time zone");

                b.Property<int>("El_Opr_ID")
                    .HasColumnType("integer");

                b.Property<string>("KrzName")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<decimal>("Lat")
                    .HasColumnType("numeric");

                b.Property<string>("Lng")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<int>("Mg_Krz_ID")
                    .HasColumnType("integer");

                b.Property<int>("St_Krz_ID")
                    .HasColumnType("integer");

                b.Property<int>("St_Ost_ID")
                    .HasColumnType("integer");

                b.Property<string>("UserCreated")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<int>("UserId")
                    .HasColumnType("integer");

                b.HasKey("C_KRZ_ID");

                b.HasIndex("El_Opr_ID");

                b.HasIndex("KrzName");

                b.ToTable("C_KRZ", "dk");
            }

            internal void ConfigureRzkam(EntityTypeBuilder b)
            {
                b.Property<int>("C_KRZ_ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer")
                    .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<bool>("C_Zbzo")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("boolean")
                    .HasDefaultValue(true);

                b.Property<bool>("C_Znep")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("boolean")
                    .HasDefaultValue(false);

                b.Property<DateTime>("DateCreated")
                    .HasColumnType("timestamp without time zone");

                b.Property<DateTime?>("DateTimeDelete")
                    .HasColumnType("timestamp without time zone");

                b.Property<DateTime?>("DateTimeModify")
                    .HasColumnType("timestamp without time zone");

                b.Property<DateTime>("DataZgloszenia")
                    .HasColumnType("timestamp without time zone");

                b.Property<string>("DjrBuHmatAimIdDd")
                    .HasColumnType("text");

                b.Property<string>("DjrBuHmatAimIdDk")
                    .HasColumnType("text");

                b.Property<string>("DjrBuHmatSpdIdDd")
                    .HasColumnType("text");

                b.Property<string>("DjrBuHmatSpdIdDk")
                    .HasColumnType("text");

                b.Property<string>("DjrBuHmatSpdNoDd")
                    .HasColumnType("text");

                b.Property<string>("DjrBuHmatSpdNoDk")
                    .HasColumnType("text");

                b.Property<int>("El_Opr_ID")
                    .HasColumnType("integer");

                b.Property<bool>("ER_ZcsEt")
                    .HasColumnType("boolean");

                b.Property<string>("DrzBuIdDd")
                    .HasColumnType("character varying(20)")
                    .HasMaxLength(20);

                b.Property<string>("DrzBuIdDk")
                    .HasColumnType("character varying(20)")
                    .HasMaxLength(20);

                b.Property<string>("Wsp_X")
                    .HasColumnType("character varying(20)")
                    .HasMaxLength(20);

                b.Property<string>("Wsp_Y")
                    .HasColumnType("character varying(20)")
                    .HasMaxLength(20);

                b.Property<bool>("ER_Zdrug")
                    .HasColumnType("boolean");

                b.Property<bool>("RZ_HasPeoples")
                    .HasColumnType("boolean");

                b.Property<string>("W_OpusGmina")
                    .HasColumnType("text");

                b.Property<bool>("IsConfirmed")
                    .HasColumnType("boolean");

                b.Property<bool>("IsClosed")
                    .HasColumnType("boolean");

                b.Property<bool>("IsArchived")
                    .HasColumnType("boolean");

                b.Property<long>("IdZgloszeniaKRZ")
                    .HasColumnType("bigint");

                b.Property<long>("Id_Zgloszenia")
                    .HasColumnType("bigint");

                b.Property<string>("W_OpusKraj")
                    .HasColumnType("text");

                b.Property<string>("W_OpusMiejscowosc")
                    .HasColumnType("text");

                b.Property<string>("W_OpusNrDom")
                    .HasColumnType("text");

                b.Property<string>("W_OpusNrLok")
                    .HasColumnType("text");

                b.Property<string>("UserCreated")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<int>("UserId")
                    .HasColumnType("integer");

                b.Property<string>("W_OpusPowiat")
                    .HasColumnType("text");

                b.Property<string>("W_OpusUlica")
                    .HasColumnType("text");

                b.Property<string>("W_OpusWoj")
                    .HasColumnType("text");

                b.HasKey("C_KRZ_ID");
                b.HasIndex("El_Opr_ID");

                b.ToTable("C_RZKAM", "dk");
            }
        }
    }
}
