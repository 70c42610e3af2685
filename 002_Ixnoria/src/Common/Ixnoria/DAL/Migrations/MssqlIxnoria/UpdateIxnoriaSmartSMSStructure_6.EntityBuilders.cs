/*
 * Describes four entity shapes to Entity Framework Core for a SQL Server migration bound to
 * MssqlIxnoriaContext. Each Build method receives a non-generic EntityTypeBuilder and uses it in
 * the same order: declare properties by string name with explicit SQL Server column types, then
 * set the primary key, then an index, then map the entity to a table and schema. Properties are
 * declared only by name, with no CLR member, so these methods alone define the columns EF expects.
 * The string names used by HasKey and HasIndex must match names declared earlier in the same
 * method.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps sent-message records to a table in the "sms" schema, while the other three
            /// methods use "dbo". Several properties set HasColumnName to the same text as the
            /// property name, which leaves the column name as it would be anyway.
            /// </summary>
            internal void BuildSentMessageEntity(
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Adjacent string literals joined with + form one constant at compile time, so
                // this name is simply the literal text. ValueGeneratedOnAdd lets EF supply the
                // Guid on insert when the property still holds Guid.Empty.
                b.Property<System.Guid>("k" + "e" + "y")
                    .HasColumnType("uniq" + "ueid" + "entifier")
                    .ValueGeneratedOnAdd();

                // A decimal maps onto the SQL Server money type, which keeps four decimal places,
                // so counts stored here come back as decimals rather than integers.
                b.Property<decimal>("num" + "ber" + "Of" + "Sent")
                    .HasColumnName("numberOfSent")
                    .HasColumnType("money");

                b.Property<System.DateTime>("s" + "en" + "dD" + "ate")
                    .HasColumnName("sendDate")
                    .HasColumnType("da" + "te" + "ti" + "me");

                b.Property<System.Guid>("t" + "am" + "pl" + "a" + "te" + "Id")
                    .HasColumnName("templateId")
                    .HasColumnType("u" + "n" + "i" + "q" + "u" + "e" + "i" + "d" + "e" + "n" + "t" + "i" + "f" + "i" + "e" + "r");

                b.Property<System.DateTime>("at")
                    .HasColumnName("a" + "t")
                    .HasColumnType("d" + "a" + "t" + "e" + "t" + "i" + "m" + "e");

                b.HasKey("k" + "e" + "y");

                // The index name is given explicitly here; the indexes in the other methods take
                // EF's default name, which is IX_, then the table name, then the column name.
                b.HasIndex("templateId")
                    .HasName("IX_SendowaneWiadomosci_templateId");

                // The second argument is the schema, so this table resolves to sms.<table> rather
                // than dbo.<table>.
                b.ToTable("S" + "end" + "ow" + "ane" + "Wia" + "do" + "mo" + "sc" + "i", "sms");
            }

            /// <summary>
            /// Maps permission records. Only lastUse and messageLimit are nullable value types, so
            /// every other value-type column here is NOT NULL.
            /// </summary>
            internal void BuildPermissionEntity(
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Guid>("k" + "e" + "y")
                    .HasColumnType("u" + "n" + "i" + "q" + "u" + "e" + "i" + "d" + "e" + "n" + "t" + "i" + "f" + "i" + "e" + "r")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("a" + "t")
                    .HasColumnType("date" + "time");

                // Nullable<DateTime> makes this column NULL-able, which is how a record shows it
                // has never been used.
                b.Property<System.Nullable<System.DateTime>>("l" + "as" + "t" + "U" + "se")
                    .HasColumnType("d" + "a" + "t" + "e" + "t" + "i" + "m" + "e");

                // A null limit is a separate state from zero. The column keeps that difference,
                // and this mapping does not say which meaning either value has.
                b.Property<System.Nullable<int>>("m" + "es" + "sa" + "ge" + "L" + "im" + "it")
                    .HasColumnType("i" + "n" + "t");

                // With nullable reference types disabled, EF treats string properties as optional,
                // so this nvarchar(max) column allows NULL.
                b.Property<string>("n" + "a" + "m" + "e")
                    .HasColumnType("nv" + "a" + "r" + "cha" + "r" + "(" + "max" + ")");

                b.Property<bool>("v" + "a" + "l" + "i" + "d")
                    .HasColumnType("b" + "it");

                b.Property<System.Guid>("w" + "o" + "r" + "k" + "l" + "o" + "a" + "d" + "I" + "d")
                    .HasColumnType("u" + "n" + "i" + "q" + "u" + "e" + "i" + "d" + "e" + "n" + "t" + "i" + "f" + "i" + "e" + "r");

                b.Property<string>("w" + "o" + "rk" + "l" + "o" + "a" + "d" + "N" + "a" + "me")
                    .HasColumnType("nv" + "a" + "r" + "c" + "h" + "a" + "r" + "(" + "m" + "a" + "x" + ")");

                b.HasKey("k" + "e" + "y");

                // A Guid property is non-nullable, so every row carries a workloadId and the index
                // covers all rows.
                b.HasIndex("workloadId");

                b.ToTable("S" + "mp" + "p" + "a" + "r" + "t" + "I" + "dP" + "e" + "r" + "m" + "i" + "s" + "s" + "i" + "o" + "n", "dbo");
            }

            /// <summary>
            /// Maps process records. This method declares the most properties of the four, and most
            /// of them are free-text nvarchar(max) columns.
            /// </summary>
            internal void BuildProcessEntity(
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Guid>("k" + "e" + "y")
                    .HasColumnType("u" + "n" + "i" + "q" + "u" + "e" + "i" + "d" + "e" + "n" + "t" + "i" + "f" + "i" + "e" + "r")
                    .ValueGeneratedOnAdd();

                b.Property<string>("na" + "me")
                    .HasColumnType("nv" + "a" + "r" + "c" + "ha" + "r" + "(" + "m" + "ax" + ")");

                b.Property<string>("te" + "xt")
                    .HasColumnType("nv" + "a" + "r" + "c" + "ha" + "r" + "(" + "ma" + "x" + ")");

                b.Property<string>("t" + "i" + "t" + "l" + "e")
                    .HasColumnType("nva" + "r" + "ch" + "ar" + "(m" + "a" + "x" + ")");

                b.Property<System.DateTime>("c" + "r" + "e" + "a" + "t" + "e" + "d" + "A" + "t")
                    .HasColumnType("d" + "a" + "t" + "e" + "t" + "im" + "e");

                b.Property<System.DateTime>("m" + "o" + "d" + "i" + "f" + "i" + "e" + "d" + "A" + "t")
                    .HasColumnType("da" + "t" + "et" + "i" + "me");

                // lastUsedAt and finishedAt are the only nullable timestamps here, so createdAt
                // and modifiedAt are always required.
                b.Property<System.Nullable<System.DateTime>>("l" + "as" + "t" + "U" + "s" + "ed" + "A" + "t")
                    .HasColumnType("d" + "a" + "t" + "e" + "t" + "i" + "me");

                b.Property<System.Nullable<System.DateTime>>("f" + "in" + "i" + "s" + "h" + "e" + "d" + "A" + "t")
                    .HasColumnType("d" + "a" + "t" + "e" + "t" + "i" + "me");

                b.Property<string>("p" + "a" + "r" + "t" + "i" + "t" + "i" + "o" + "n" + "K" + "e" + "y")
                    .HasColumnType("nvarchar(max)");

                // A bool maps to bit and is NOT NULL, so inserts must supply valid and archived,
                // or EF sends false.
                b.Property<bool>("valid")
                    .HasColumnType("bit");

                b.Property<bool>("archived")
                    .HasColumnType("bit");

                b.Property<string>("s" + "p" + "l" + "i" + "t" + "T" + "o" + "k" + "e" + "n")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("s" + "t" + "a" + "t" + "u" + "s")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("k" + "e" + "y" + "T" + "ag")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("a" + "p" + "p" + "la" + "ka" + "cj" + "a" + "I" + "d")
                    .HasColumnType("nvarchar(max)");

                b.Property<System.Guid>("g" + "r" + "o" + "u" + "p" + "I" + "d")
                    .HasColumnType("u" + "n" + "i" + "q" + "u" + "e" + "i" + "d" + "e" + "n" + "t" + "i" + "f" + "i" + "e" + "r");

                b.Property<string>("u" + "s" + "e" + "r" + "n" + "a" + "m" + "e")
                    .HasColumnType("n" + "va" + "r" + "c" + "h" + "a" + "r" + "(" + "m" + "ax" + ")");

                // This value is a single string column rather than a related table, so any list it
                // holds is encoded inside the text.
                b.Property<string>("r" + "eg" + "i" + "o" + "n" + "s" + "Id" + "s")
                    .HasColumnType("n" + "v" + "a" + "r" + "cha" + "r" + "(" + "max" + ")");

                b.Property<string>("groupName")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("comment")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("k" + "e" + "y");

                // Indexes groupId, the only Guid foreign-style column besides the key. Lookups by
                // groupName or by the text columns have no index.
                b.HasIndex("groupId");

                b.ToTable("Smp" + "a" + "r" + "t" + "I" + "d" + "P" + "ro" + "c" + "e" + "s" + "s", "dbo");
            }

            /// <summary>
            /// Maps individual message rows. processId is a non-nullable Guid, so each message row
            /// must reference a process value.
            /// </summary>
            internal void BuildMessageEntity(
                Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<System.Guid>("key")
                    .HasColumnType("uniqueidentifier")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("at")
                    .HasColumnType("datetime");

                b.Property<System.DateTime>("updatedAt")
                    .HasColumnType("datetime");

                b.Property<string>("phoneNumber")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("message")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("sender")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("status")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("errorMessage")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("externalId")
                    .HasColumnType("nvarchar(max)");

                b.Property<System.Guid>("processId")
                    .HasColumnType("uniqueidentifier");

                b.Property<string>("recipient")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("contactName")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("note")
                    .HasColumnType("nvarchar(max)");

                b.HasKey("key");

                // Indexing processId supports fetching every message of one process. No
                // relationship is declared here, so the database gets no foreign-key constraint
                // from this mapping.
                b.HasIndex("processId");

                b.ToTable("SmpartIdMessage", "dbo");
            }
        }
    }
}
