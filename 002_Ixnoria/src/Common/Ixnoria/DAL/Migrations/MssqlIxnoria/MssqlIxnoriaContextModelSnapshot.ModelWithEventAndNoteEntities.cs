/*
 * Builds a model snapshot for MssqlIxnoriaContext covering Event, Note, NoteType, Objects, Part,
 * Reception, RefSet and Superior. Each entity is named by string, and its properties are mapped to
 * columns through HasColumnName. Tables are given without a schema. Several entities key on a
 * property other than Id, and property and column names often differ, so the column names here are
 * what SQL against these tables must use.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity("Event", b =>
                {
                    // IdentitySeed 1 and IdentityIncrement 1 make the first inserted Id 1 and each
                    // following one one higher: 1, 2, 3.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:IdentityIncrement", 1)
                        .HasAnnotation("SqlServer:IdentitySeed", 1);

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

                    b.Property<int?>("UserId")
                        .HasColumnName("userId");

                    // TerminalInfo is stored in column infoTer with the SQL Server text type.
                    b.Property<string>("TerminalInfo")
                        .HasColumnName("infoTer")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // A null schema leaves the table in the model's default schema, which on SQL
                    // Server is dbo unless the model sets another default.
                    b.ToTable("Events", (string)null);
                });

            modelBuilder.Entity("Note", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:IdentityIncrement", 1)
                        .HasAnnotation("SqlServer:IdentitySeed", 1);

                    b.Property<string>("Content")
                        .HasColumnName("cont");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create");

                    b.Property<int>("CreateUserId")
                        .HasColumnName("userCreateId");

                    b.Property<short>("PatternId")
                        .HasColumnName("patID");

                    // ReceptionId is a required string here and carries the only index on Note.
                    b.Property<string>("ReceptionId")
                        .IsRequired()
                        .HasColumnName("receptionId");

                    b.Property<int>("UserId")
                        .HasColumnName("userId");

                    b.HasKey("Id");

                    b.HasIndex("ReceptionId");

                    b.ToTable("Note", (string)null);
                });

            modelBuilder.Entity("NoteType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:IdentityIncrement", 1)
                        .HasAnnotation("SqlServer:IdentitySeed", 1);

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create");

                    // WorkerId is int?, so a NoteType row may have no worker id.
                    b.Property<int?>("WorkerId")
                        .HasColumnName("workerId");

                    b.HasKey("Id");

                    b.ToTable("NoteType", (string)null);
                });

            modelBuilder.Entity("Objects", b =>
                {
                    // The key of Objects is ObjectData itself, typed as Dapper's
                    // SqlMapper.DbString and stored in column data. Objects has no Id property in
                    // this snapshot.
                    b.Property<Dapper.SqlMapper.DbString>("ObjectData")
                        .IsRequired()
                        .HasColumnName("data");

                    b.Property<DateTime>("ObjectDate")
                        .HasColumnName("objectDate");

                    b.HasKey("ObjectData");

                    b.ToTable("Objects", (string)null);
                });

            modelBuilder.Entity("Part", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:IdentityIncrement", 1)
                        .HasAnnotation("SqlServer:IdentitySeed", 1);

                    // ParentId is nullable, so a Part row may have no parent id.
                    b.Property<int?>("ParentId")
                        .HasColumnName("parentId");

                    b.Property<string>("ReferenceFileName")
                        .HasColumnName("referenceFileName");

                    b.Property<string>("ReferenceId")
                        .HasColumnName("referenceIdObject");

                    b.HasKey("Id");

                    b.ToTable("Part", (string)null);
                });

            modelBuilder.Entity("Reception", b =>
                {
                    // ReceptionId is the generated-on-add key, stored in column receptionId.
                    b.Property<Guid>("ReceptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("receptionId");

                    // Property and column names cross over here: CreateDate is stored in
                    // objectDate, ObjectHashId in objectId, and ObjectId in referenceId. Raw SQL
                    // must use the column names, not the property names.
                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("objectDate");

                    b.Property<string>("ObjectHashId")
                        .IsRequired()
                        .HasColumnName("objectId");

                    b.Property<Guid>("ObjectId")
                        .HasColumnName("referenceId");

                    b.HasKey("ReceptionId");

                    // No two Reception rows may share an ObjectHashId. Inserting a hash that
                    // already exists is rejected by the unique index on column objectId.
                    b.HasIndex("ObjectHashId")
                        .IsUnique();

                    b.ToTable("Reception", (string)null);
                });

            modelBuilder.Entity("RefSet", b =>
                {
                    // RefSetId, not Id, is the key, and it is stored in refSetId.
                    b.Property<Guid>("RefSetId")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("refSetId");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("createDate");

                    b.Property<Guid>("CreateUserId")
                        .HasColumnName("createUserId");

                    b.Property<Guid>("ObjectId")
                        .HasColumnName("objectId");

                    b.HasKey("RefSetId");

                    b.HasIndex("CreateUserId");

                    b.HasIndex("ObjectId");

                    b.ToTable("RefSet", (string)null);
                });

            modelBuilder.Entity("Superior", b =>
                {
                    // SuperiorObjectId is the key, stored in column objectId.
                    b.Property<Guid>("SuperiorObjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("objectId");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("objectDate");

                    // Two required strings with near-identical names are declared.
                    // ParentObejctHashId maps to parentObjectHashId, and ParentObjectHashId maps
                    // to objectHashId. Code must use each name exactly as written.
                    b.Property<string>("ParentObejctHashId")
                        .IsRequired()
                        .HasColumnName("parentObjectHashId");

                    b.Property<string>("ParentObjectHashId")
                        .IsRequired()
                        .HasColumnName("objectHashId");

                    b.HasKey("SuperiorObjectId");

                    b.ToTable("Superior", (string)null);
                });
            #pragma warning restore 612, 618
        }
    }
}
