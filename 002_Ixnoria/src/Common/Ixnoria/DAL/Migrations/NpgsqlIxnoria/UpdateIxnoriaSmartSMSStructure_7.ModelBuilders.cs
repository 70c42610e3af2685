/*
 * Declares the shapes of five tables for this migration's target model: IxnoriaUsers and
 * IxnoriaUsersKeys in schema_1, and ROD_WNIOSKI_ZOBOWIAZANIA, IxnoriaUsersKeysTypes and
 * ROD_USER_ZOBOWIAZANIA in schema_2. Each Build method receives the builder for one entity type
 * and works through EF Core's string-based API. It declares properties by name with explicit
 * PostgreSQL column types, then the primary key and indexes, then the table and schema mapping.
 * The methods share no state and do not call each other. Keys and indexes refer to properties by
 * name, so a renamed property must be renamed in those calls as well.
 */
#pragma warning disable IDE1006 // https://github.com/dotnet/csharplang/issues/6193
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        private sealed partial class ModelBuilders
        {
            /// <summary>
            /// Describes the columns, key, indexes and schema of the IxnoriaUsers table for the
            /// migration model.
            /// </summary>
            internal void BuildIxnoriaUsers(EntityTypeBuilder EntityTypeBuilder)
            {
                // The identity-by-default strategy makes PostgreSQL number new rows when an insert
                // omits Id, while still accepting an Id that is supplied explicitly.
                EntityTypeBuilder.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // PostgreSQL has no one-byte integer type, so the byte is stored as smallint; its
                // range covers all values from 0 to 255.
                EntityTypeBuilder.Property<byte>("AccountType")
                        .HasColumnType("smallint")
                        .HasColumnName("AccountType");

                EntityTypeBuilder.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("CreateDate");

                EntityTypeBuilder.Property<short>("MoveState")
                        .HasColumnType("smallint")
                        .HasColumnName("MoveState");

                // The int? type makes this column nullable, while RationDetailsId below is int and
                // therefore NOT NULL.
                EntityTypeBuilder.Property<int?>("OwnerRationPointId")
                        .HasColumnType("integer")
                        .HasColumnName("OwnerRationPointId");

                EntityTypeBuilder.Property<int>("RationDetailsId")
                        .HasColumnType("integer")
                        .HasColumnName("RationDetailsId");

                EntityTypeBuilder.Property<int?>("RationPointId")
                        .HasColumnType("integer")
                        .HasColumnName("RationPointId");

                // With no IsRequired call and nullable reference checks disabled, Tag maps to a
                // nullable text column. Name in the schema_2 tables sets IsRequired and so becomes
                // NOT NULL.
                EntityTypeBuilder.Property<string>("Tag")
                        .HasColumnType("text")
                        .HasColumnName("Tag");

                EntityTypeBuilder.Property<short>("UserState")
                        .HasColumnType("smallint")
                        .HasColumnName("UserState");

                EntityTypeBuilder.HasKey("Id");

                // Both indexes are non-unique, so many users can share a MoveState or a UserState
                // value.
                EntityTypeBuilder.HasIndex("MoveState");

                EntityTypeBuilder.HasIndex("UserState");

                EntityTypeBuilder.ToTable("IxnoriaUsers", "schema_1");
            }

            internal void BuildIxnoriaUsersKeys(EntityTypeBuilder EntityTypeBuilder)
            {
                EntityTypeBuilder.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                EntityTypeBuilder.Property<short>("Type")
                        .HasColumnType("smallint")
                        .HasColumnName("Type");

                EntityTypeBuilder.Property<string>("Value")
                        .HasColumnType("text")
                        .HasColumnName("Value");

                EntityTypeBuilder.Property<string>("ZoneName")
                        .HasColumnType("text")
                        .HasColumnName("ZoneName");

                // The lower-case name is kept exactly as written. PostgreSQL treats quoted
                // identifiers as case-sensitive, so hand-written SQL must quote it as "userId".
                EntityTypeBuilder.Property<int>("userId")
                        .HasColumnType("integer")
                        .HasColumnName("userId");

                EntityTypeBuilder.HasKey("Id");

                EntityTypeBuilder.HasIndex("Type");

                // The index on userId speeds up finding all key rows for one user, but no foreign
                // key to IxnoriaUsers is declared here.
                EntityTypeBuilder.HasIndex("userId");

                EntityTypeBuilder.ToTable("IxnoriaUsersKeys", "schema_1");
            }

            internal void BuildRodWnioskiZobowiazania(EntityTypeBuilder EntityTypeBuilder)
            {
                // Unlike the integer keys, no Npgsql value-generation annotation is set, so this
                // uuid column is not an identity column.
                EntityTypeBuilder.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                EntityTypeBuilder.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("CreateDate");

                EntityTypeBuilder.Property<int>("DayNotification")
                        .HasColumnType("integer")
                        .HasColumnName("DayNotification");

                EntityTypeBuilder.Property<DateTime>("EditDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("EditDate");

                EntityTypeBuilder.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Name");

                EntityTypeBuilder.Property<Guid>("PROMISE_ID")
                        .HasColumnType("uuid")
                        .HasColumnName("PROMISE_ID");

                EntityTypeBuilder.Property<Guid>("VALIDITY_ID")
                        .HasColumnType("uuid")
                        .HasColumnName("VALIDITY_ID");

                // This is the only nullable timestamp in the table; CreateDate and EditDate are
                // NOT NULL.
                EntityTypeBuilder.Property<DateTime?>("systemLastModifyDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("systemLastModifyDate");

                EntityTypeBuilder.HasKey("Id");

                EntityTypeBuilder.HasIndex("DayNotification");

                EntityTypeBuilder.HasIndex("PROMISE_ID");

                // The unique index allows at most one row per VALIDITY_ID value, whereas the plain
                // index on PROMISE_ID lets many rows share one PROMISE_ID.
                EntityTypeBuilder.HasIndex("VALIDITY_ID")
                        .IsUnique();

                EntityTypeBuilder.ToTable("ROD_WNIOSKI_ZOBOWIAZANIA", "schema_2");
            }

            internal void BuildIxnoriaUsersKeysTypes(EntityTypeBuilder EntityTypeBuilder)
            {
                // There is no ValueGeneratedOnAdd call and no identity annotation, so an insert
                // must supply Id itself.
                EntityTypeBuilder.Property<int>("Id")
                        .HasColumnType("integer");

                // In this table userId has no index, unlike the same column in IxnoriaUsersKeys.
                EntityTypeBuilder.Property<int>("userId")
                        .HasColumnType("integer")
                        .HasColumnName("userId");

                EntityTypeBuilder.Property<string>("ValueDescription")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("ValueDescription");

                EntityTypeBuilder.HasKey("Id");

                // This table is placed in schema_2, not in schema_1 with the other Ixnoria tables.
                EntityTypeBuilder.ToTable("IxnoriaUsersKeysTypes", "schema_2");
            }

            internal void BuildRodUserZobowiazania(EntityTypeBuilder EntityTypeBuilder)
            {
                // As in IxnoriaUsersKeysTypes, Id has no value generation, so the key must be
                // supplied on insert.
                EntityTypeBuilder.Property<int>("Id")
                        .HasColumnType("integer");

                EntityTypeBuilder.Property<int>("CATOBEUSERS_ID")
                        .HasColumnType("integer")
                        .HasColumnName("CATOBEUSERS_ID");

                EntityTypeBuilder.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("Name");

                EntityTypeBuilder.HasKey("Id");

                // The non-unique index lets several rows share one CATOBEUSERS_ID value.
                EntityTypeBuilder.HasIndex("CATOBEUSERS_ID");

                EntityTypeBuilder.ToTable("ROD_USER_ZOBOWIAZANIA", "schema_2");
            }
        }
    }
}
#pragma warning restore IDE1006 // https://github.com/dotnet/csharplang/issues/6193
