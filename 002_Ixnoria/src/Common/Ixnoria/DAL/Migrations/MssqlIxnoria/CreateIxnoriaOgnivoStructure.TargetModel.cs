/*
 * Describes the database model as it stands after the CreateIxnoriaOgnivoStructure migration, for
 * the MssqlIxnoriaContext named in the attributes. BuildTargetModel declares ten entities by
 * string name, each with its properties, column names, key, indexes and a table in the dbo, dict
 * or repo schema. The method only builds metadata that the migrations tooling reads. It issues no
 * SQL itself.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20220902113045_CreateIxnoriaOgnivoStructure")]
    public partial class CreateIxnoriaOgnivoStructure : Migration
    {
        /// <summary>
        /// Entities are named by strings and each property is declared with an explicit CLR type.
        /// This model therefore stands apart from the entity classes, and editing those classes
        /// never changes it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Event", b =>
                {
                   // The IdentityColumn strategy makes Id an SQL Server IDENTITY column, so the
                   // database assigns it on insert. Each int key below uses the same pattern.
                   b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    // HasColumnName separates the C# name from the stored name: CreateDate is read
                    // and written through column create, and EventTypeId through typID.
                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create");
                    b.Property<short>("EventTypeId")
                        .HasColumnName("typID");
                    b.Property<short>("NoteTypeId")
                        .HasColumnName("noteTypeId");
                    b.Property<int?>("SchedulId")
                        .HasColumnName("schedulId");
                    b.Property<bool>("State")
                        .HasColumnName("state");
                    b.Property<int>("TerminalId")
                        .HasColumnName("idTer");
                    // Without HasColumnName the column takes the property name, UserId. Being
                    // int?, it accepts null, unlike TerminalId.
                    b.Property<int?>("UserId");
                    // HasColumnType pins the SQL Server text type in place of the default string
                    // mapping. With no IsRequired, null is allowed.
                    b.Property<string>("TerminalInfo")
                        .HasColumnName("TerminalInfo")
                        .HasColumnType("text");
                    // IsRequired makes source NOT NULL, so an insert with a null Source fails at
                    // the database.
                    b.Property<string>("Source")
                        .IsRequired()
                        .HasColumnName("source");

                    b.HasKey("Id");

                    // Two separate non-unique indexes, one per type column, let lookups by
                    // EventTypeId or NoteTypeId avoid a full scan. Duplicate values stay allowed.
                    b.HasIndex("EventTypeId");

                    b.HasIndex("NoteTypeId");

                    // The entity is named Event but its table is Events in schema dbo, so SQL must
                    // use Events.
                    b.ToTable("Events", "dbo");
                });

            // Trace reuses the column names create, typID, schedulId, idTer and TerminalInfo but
            // maps to its own table, trace.
            modelBuilder.Entity("Trace", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    // byte maps to tinyint, so Priority holds 0 to 255 and cannot be null.
                    b.Property<byte>("Priority")
                        .HasColumnName("priority");
                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create");
                    b.Property<short>("TraceTypeId")
                        .HasColumnName("typID");
                    b.Property<int?>("SchedulId")
                        .HasColumnName("schedulId");
                    b.Property<int>("TerminalId")
                        .HasColumnName("idTer");
                    b.Property<int?>("UserId")
                        .HasColumnName("UserId");
                    b.Property<string>("TerminalInfo")
                        .HasColumnName("TerminalInfo")
                        .HasColumnType("text");
                    // A non-nullable short, so every trace row carries a note type id. It is
                    // indexed together with TraceTypeId.
                    b.Property<short>("TraceNoteTypeId")
                        .HasColumnName("traceNoteTypeId");

                    b.HasKey("Id");

                    b.HasIndex("TraceTypeId");

                    b.HasIndex("TraceNoteTypeId");

                    b.ToTable("trace", "dbo");
                });

            // Content and ReceptionId are strings without IsRequired, so both columns accept null.
            // PatternId and UserId are value types and cannot.
            modelBuilder.Entity("Note", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    b.Property<short>("PatternId")
                        .HasColumnName("patID");
                    b.Property<string>("Content")
                        .HasColumnName("cont");
                    b.Property<string>("ReceptionId")
                        .HasColumnName("receptionId");
                    b.Property<int>("UserId")
                        .HasColumnName("userId");

                    b.HasKey("Id");

                    b.HasIndex("PatternId");

                    b.HasIndex("UserId");

                    b.ToTable("Note", "dbo");
                });

            // NoteType sits in the dict schema, and its three non-key columns are value types, so
            // none accepts null.
            modelBuilder.Entity("NoteType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create");
                    b.Property<int>("WorkerId")
                        .HasColumnName("workerId");
                    b.Property<int>("CreateUserId")
                        .HasColumnName("userCreateId");

                    b.HasKey("Id");

                    b.ToTable("NoteType", "dict");
                });

            // Objects requires both fileName and the byte[] ObjectData. By default, byte[] maps to
            // varbinary(max) on SQL Server.
            modelBuilder.Entity("Objects", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasColumnName("fileName");
                    b.Property<byte[]>("ObjectData")
                        .IsRequired()
                        .HasColumnName("data");
                    b.Property<DateTime>("ObjectDate")
                        .HasColumnName("objectDate");

                    b.HasKey("Id");

                    b.ToTable("Objects", "dict");
                });

            // Part sets no column names, so its nullable string columns are named
            // ReferenceFileName and ReferenceId.
            modelBuilder.Entity("Part", b =>
                {
                   b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
                    b.Property<string>("ReferenceFileName");
                    b.Property<string>("ReferenceId");

                    b.HasKey("Id");

                    b.ToTable("Part", "dict");
                });

            // The repo entities use Guid keys. SQL Server IDENTITY covers only integer-like types,
            // so these keys are marked generated on add with no identity annotation.
            modelBuilder.Entity("Payload", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime>("CreateDate");
                    b.Property<DateTime>("ModifyDate");
                    b.Property<int>("Size");
                    b.Property<string>("Name")
                        .IsRequired();
                    b.Property<string>("Description");
                    b.Property<Guid>("ReceptionId");

                    b.HasKey("Id");

                    // The index on ReceptionId speeds finding the payloads of one reception but
                    // does not make the column unique.
                    b.HasIndex("ReceptionId");

                    b.ToTable("Payload", "repo");
                });

            modelBuilder.Entity("Reception", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime>("CreateDate");
                    b.Property<string>("ObjectName")
                        .IsRequired();
                    b.Property<string>("ObjectHashId")
                        .IsRequired();

                    b.HasKey("Id");

                    // The unique index rejects a second Reception row whose ObjectHashId is
                    // already stored: two inserts with the same hash fail on the second.
                    b.HasIndex("ObjectHashId")
                        .IsUnique();

                    b.ToTable("Reception", "repo");
                });

            // CreateUserId and ObjectId are Guids, so both are NOT NULL, and each has its own
            // index.
            modelBuilder.Entity("RefSet", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime>("CreateDate");
                    b.Property<Guid>("CreateUserId");
                    b.Property<Guid>("ObjectId");

                    b.HasKey("Id");

                    b.HasIndex("CreateUserId");

                    b.HasIndex("ObjectId");

                    b.ToTable("RefSet", "repo");
                });

            // Superior carries an indexed ReceptionId Guid and a required ParentObjectHashId
            // string.
            modelBuilder.Entity("Superior", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();
                    b.Property<DateTime>("CreateDate");
                    b.Property<DateTime>("ModifyDate");
                    b.Property<Guid>("ReceptionId");
                    b.Property<string>("ParentObjectHashId")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ReceptionId");

                    b.ToTable("Superior", "repo");
                });
        }
    }
}
