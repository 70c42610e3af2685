/*
 * Describes, for Entity Framework Core, the database model as it stands after the
 * UpdateIxnoriaSmartSMSStructure_3 migration. The model holds two tables in the sms_smart_SMS
 * schema, one for SmsBlackListRegex rows and one for SmsText rows. The migrations tooling reads
 * BuildTargetModel instead of the live entity classes. Later migrations and seed-data comparisons
 * are therefore worked out against this fixed picture. The blacklist table also carries 47 seeded
 * rows. EF compares that set with the neighbouring model versions to decide which inserts, updates
 * or deletes to emit. Nothing here touches the database directly; the method only fills in the
 * ModelBuilder it receives.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
{
    /// <summary>
    /// EF Core's migrations infrastructure calls this method; application code does not. Each
    /// Entity call registers its entity by the full type name as a string, not by the CLR type. The
    /// snapshot therefore stays valid even if the class is later renamed, moved or reshaped. The
    /// lambda parameter b configures only that one entity.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Column types are spelled out explicitly (int, datetime2, nvarchar, bit). The snapshot
        // therefore records exactly what the database holds, whatever the provider's defaults are
        // when a later migration is generated.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Mssql.SmsBlackListRegex", b =>
        {
            // The CLR type is short while the column is int, so each seed row below casts its Id
            // to short to match the property. ValueGeneratedOnAdd together with the IdentityColumn
            // strategy makes this a SQL Server IDENTITY column. Ordinary inserts leave the value
            // to the database.
            b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("int")
                .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

            // datetime2 stores no time zone, so the DateTimeKind.Utc given in the seed values is
            // not persisted; only the date and time are stored. The column name is mapped
            // explicitly even though it equals the property name.
            b.Property<DateTime>("AddDate")
                .HasColumnType("datetime2")
                .HasColumnName("AddDate");

            // Required, so an insert with a null Code fails on the NOT NULL column. The
            // 450-character cap keeps the column within SQL Server's 900-byte index key size. No
            // unique index is declared here, which the seed data needs, because one Code appears
            // in several rows. For example, the Code of Id 2 repeats in Ids 13, 32 and 35, with
            // IsRegex false, true, false, true respectively.
            b.Property<string>("Code")
                .IsRequired()
                .HasColumnType("nvarchar(450)");

            // Required like Code. nvarchar(max) has no length limit, but such a column cannot be
            // an index key column.
            b.Property<string>("Description")
                .IsRequired()
                .HasColumnType("nvarchar(max)");

            // A non-nullable bool maps to a NOT NULL bit. The same Code may be paired with either
            // value, as the seed rows show.
            b.Property<bool>("IsRegex")
                .HasColumnType("bit");

            // Id alone is the primary key, so seed rows are told apart only by Id. EF matches seed
            // rows between model versions by this key. A changed non-key value, such as a
            // different Code for Id 5, becomes an UPDATE of that row rather than a delete followed
            // by an insert.
            b.HasKey("Id");

            // Places the table in the sms_smart_SMS schema, the same schema the SmsText entity
            // uses below.
            b.ToTable("SmsBlackListRegexes", "sms_smart_SMS");

            // Seed data for the table. HasData requires every key value to be given explicitly,
            // even on an identity column. On SQL Server, EF wraps the generated inserts with
            // IDENTITY_INSERT so the fixed Ids 1 to 47 are kept as written. All rows share one
            // AddDate and one Description; they differ only in Id, Code and IsRegex. Anonymous
            // objects bind by property name, so the seed does not depend on the entity class.
            // Removing a row here makes the next migration emit a DELETE for that Id.
            b.HasData(
                new
                {
                    Id = (short)1,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7d5ec42f-4c84-4dc9-a269-7f0a863b4bd3",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)2,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "d3e847da-bee9-40b4-a1be-76b8a6d36a19",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)3,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "8fb02add-47e7-43aa-88af-8802cbc56e2c",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)4,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f303f4eb-6a39-4963-8d77-12057bab360a",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)5,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f8801cf5-6f80-432c-9123-dc040e1b15cf",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)6,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "cc8e1125-1042-41db-9c44-44fa3293f902",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)7,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "ed3b6803-3c43-491b-bb3a-78d9ccdf611d",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)8,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "5d2d14af-617c-4916-8d4a-bb610ecf2370",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)9,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "4cd76c30-09ee-4bfd-9fe4-e96565e2302c",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)10,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7ca28003-eef0-4621-be41-802c10ab508a",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)11,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "c9200f65-acc6-4aaa-bef2-e70a03a7df98",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)12,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f4956244-5776-4aeb-8520-a4b625766452",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)13,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "d3e847da-bee9-40b4-a1be-76b8a6d36a19",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)14,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "8fb02add-47e7-43aa-88af-8802cbc56e2c",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)15,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f303f4eb-6a39-4963-8d77-12057bab360a",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)16,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f8801cf5-6f80-432c-9123-dc040e1b15cf",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)17,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "cc8e1125-1042-41db-9c44-44fa3293f902",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)18,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "ed3b6803-3c43-491b-bb3a-78d9ccdf611d",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)19,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "4cd76c30-09ee-4bfd-9fe4-e96565e2302c",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)20,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7ca28003-eef0-4621-be41-802c10ab508a",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)21,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "c9200f65-acc6-4aaa-bef2-e70a03a7df98",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)22,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "5d2d14af-617c-4916-8d4a-bb610ecf2370",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)23,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "4cd76c30-09ee-4bfd-9fe4-e96565e2302c",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)24,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7ca28003-eef0-4621-be41-802c10ab508a",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)25,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "c9200f65-acc6-4aaa-bef2-e70a03a7df98",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)26,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "ed3b6803-3c43-491b-bb3a-78d9ccdf611d",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)27,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "cc8e1125-1042-41db-9c44-44fa3293f902",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)28,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "bc6f6241-b7db-4c9c-a076-45257efbe401",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)29,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "bc6f6241-b7db-4c9c-a076-45257efbe402",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)30,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f4956244-5776-4aeb-8520-a4b625766452",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)31,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7d5ec42f-4c84-4dc9-a269-7f0a863b4bd3",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)32,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "d3e847da-bee9-40b4-a1be-76b8a6d36a19",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)33,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f303f4eb-6a39-4963-8d77-12057bab360a",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)34,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "8fb02add-47e7-43aa-88af-8802cbc56e2c",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)35,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "d3e847da-bee9-40b4-a1be-76b8a6d36a19",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)36,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "7d5ec42f-4c84-4dc9-a269-7f0a863b4bd3",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)37,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "e8077baa-3e8f-48fc-9d51-da03f3247432",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)38,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "d8bd4b91-d944-43bf-9901-f0f400e1d3f8",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)39,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "794f91a0-3d38-4ae5-ae80-6b4afc0868df",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)40,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "cc8e1125-1042-41db-9c44-44fa3293f902",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)41,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "25534b07-82e2-40c4-9d3e-3b3a09a25c9d",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)42,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "c9200f65-acc6-4aaa-bef2-e70a03a7df98",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)43,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "a89d6a62-139d-47ba-b49d-916acf8c98cf",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)44,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "ed3b6803-3c43-491b-bb3a-78d9ccdf611d",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)45,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "cc8e1125-1042-41db-9c44-44fa3293f902",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                },
                new
                {
                    Id = (short)46,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "f8801cf5-6f80-432c-9123-dc040e1b15cf",
                    Description = "Заказ перезвонить",
                    IsRegex = false
                },
                new
                {
                    Id = (short)47,
                    AddDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    Code = "e8ed680a-9ed1-479f-8d51-e3d889307a28",
                    Description = "Заказ перезвонить",
                    IsRegex = true
                });
        });

        // This entity has no HasData call, so migrations never insert, update or delete any of its
        // rows.
        modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Mssql.SmsText", b =>
        {
            // Unlike SmsBlackListRegex, the CLR type here is int as well as the column. It is an
            // IDENTITY column filled by the database on insert.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("int")
                .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

            // A NOT NULL bit, mapped the same way as IsRegex in the blacklist table.
            b.Property<bool>("IsRegex")
                .HasColumnType("bit");

            // Required, unbounded text. The column name is pinned explicitly, so it stays
            // SmsRegexText even if the property is later renamed.
            b.Property<string>("SmsRegexText")
                .IsRequired()
                .HasColumnType("nvarchar(max)")
                .HasColumnName("SmsRegexText");

            // The property and column names differ: SmsRegexText2 is stored in the
            // SmsRegexDescription column. Raw SQL must use the column name, while LINQ queries use
            // the property name. Like SmsRegexText, it is required and has no length limit.
            b.Property<string>("SmsRegexText2")
                .IsRequired()
                .HasColumnType("nvarchar(max)")
                .HasColumnName("SmsRegexDescription");

            // No explicit column name is given, so the column takes the property name. As with the
            // blacklist table's AddDate, datetime2 keeps no time zone.
            b.Property<DateTime>("AddDate")
                .HasColumnType("datetime2");

            // Id is the sole primary key of the table.
            b.HasKey("Id");

            // Both the table name and the schema name are recorded. Changing either in the live
            // model makes the next migration, diffed against this snapshot, rename or move the
            // table.
            b.ToTable("SmsTexts", "sms_smart_SMS");
        });
    }
}
