#pragma warning disable SA1649 // File name should match first type name
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using System;
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
        #pragma warning disable CS0612 // Type or member is obsolete
        #pragma warning disable SA1648 // Build the project on all TFMs to get all analyzer results
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.NpgsqlEntities.TechnicalEntities.IxnoriaSmartSMSMarketingGatewayAccountEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<DateTime>("CreateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("CreationNumber")
                        .HasColumnType("bigint");

                    b.Property<Guid>("CreatorId")
                        .HasColumnType("uuid");

                    b.Property<int>("CreatorIdentifierType")
                        .HasColumnType("integer");

                    b.Property<decimal?>("MarketingGatewayAccountId")
                        .HasColumnType("numeric");

                    b.Property<string>("TechClientId")
                        .HasColumnType("text");

                    b.Property<int>("TransactionIdentifierType")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("CreatorId")
                        .IsUnique();

                    b.ToTable("TB_TECH_IXNORIA_SMART_SMS_MARKETING_GATEWAY_ACCOUNT", "UNRESOLVED_SCHEMA_A");
                });

            modelBuilder.Entity("UnresolvedEntity1", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<DateTime>("UnresolvedDateTimeA")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("UnresolvedIntB")
                        .HasColumnType("integer");

                    b.Property<int>("UnresolvedIntA")
                        .HasColumnType("integer");

                    b.Property<Guid>("UnresolvedGuidA")
                        .HasColumnType("uuid");

                    b.Property<string>("UnresolvedStringA")
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringB")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringC")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringD")
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringE")
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringF")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("UnresolvedGuidA");

                    b.ToTable("UNRESOLVED_TABLE_1", "UNRESOLVED_SCHEMA_A");
                });

            modelBuilder.Entity("UnresolvedEntity2", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<Guid>("UnresolvedGuidB")
                        .HasColumnType("uuid");

                    b.Property<string>("UnresolvedStringG")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<short>("UnresolvedShortA")
                        .HasColumnType("unresolved_short_type");

                    b.HasKey("Id");

                    b.HasIndex("UnresolvedGuidB");

                    b.ToTable("UNRESOLVED_TABLE_2", "UNRESOLVED_SCHEMA_A");
                });

            modelBuilder.Entity("UnresolvedEntity3", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<Guid>("UnresolvedGuidC")
                        .HasColumnType("uuid");

                    b.Property<Guid>("UnresolvedGuidA")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.HasIndex("UnresolvedGuidC");

                    b.HasIndex("UnresolvedGuidA");

                    b.ToTable("UNRESOLVED_TABLE_3", "UNRESOLVED_SCHEMA_A");
                });

            modelBuilder.Entity("UnresolvedEntity4", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<bool>("UnresolvedBoolA")
                        .HasColumnType("unresolved_bool_type");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<bool>("UnresolvedBoolB")
                        .HasColumnType("unresolved_bool_type");

                    b.Property<DateTime?>("UnresolvedDateTimeB")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("UnresolvedDateTimeC")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("UnresolvedDateTimeD")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("UnresolvedDateTimeE")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("UnresolvedDateTimeF")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("UnresolvedIntC")
                        .HasColumnType("integer");

                    b.Property<int?>("UnresolvedIntA")
                        .HasColumnType("integer");

                    b.Property<decimal?>("UnresolvedDecimalA")
                        .HasColumnType("numeric");

                    b.Property<string>("UnresolvedStringH")
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringI")
                        .HasColumnType("text");

                    b.Property<string>("UnresolvedStringJ")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("UnresolvedGuidD")
                        .HasColumnType("uuid");

                    b.Property<string>("UnresolvedStringK")
                        .HasColumnType("text");

                    b.Property<int>("UnresolvedIntD")
                        .HasColumnType("integer");

                    b.Property<string>("UnresolvedStringL")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("UnresolvedGuidD");

                    b.ToTable("UNRESOLVED_TABLE_4", "UNRESOLVED_SCHEMA_B");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.NpgsqlEntities.TechnicalEntities.IxnoriaSmartSMSOutgoingGatewayAccountEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<DateTime>("CreateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("CreationNumber")
                        .HasColumnType("bigint");

                    b.Property<Guid>("CreatorId")
                        .HasColumnType("uuid");

                    b.Property<int>("CreatorIdentifierType")
                        .HasColumnType("integer");

                    b.Property<int>("LimitNumberOfCharacters")
                        .HasColumnType("integer");

                    b.Property<decimal?>("OutgoingGatewayAccountId")
                        .HasColumnType("numeric");

                    b.Property<string>("TechClientId")
                        .HasColumnType("text");

                    b.Property<int>("TransactionIdentifierType")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("OutgoingGatewayAccountId")
                        .IsUnique();

                    b.ToTable("TB_TECH_IXNORIA_SMART_SMS_OUTGOING_GATEWAY_ACCOUNT");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.NpgsqlEntities.TechnicalEntities.IxnoriaSmartSMSSenderPhoneNumberAccountEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("TECH_CreateDate");

                    b.Property<DateTime>("CreateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<long>("CreationNumber")
                        .HasColumnType("bigint");

                    b.Property<Guid>("CreatorId")
                        .HasColumnType("uuid");

                    b.Property<int>("CreatorIdentifierType")
                        .HasColumnType("integer");

                    b.Property<decimal?>("SenderPhoneNumberAccountId")
                        .HasColumnType("numeric");

                    b.Property<string>("TechClientId")
                        .HasColumnType("text");

                    b.Property<int>("TransactionIdentifierType")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("SenderPhoneNumberAccountId")
                        .IsUnique();

                    b.ToTable("TB_TECH_IXNORIA_SMART_SMS_SENDER_PHONE_NUMBER_ACCOUNT");
                });
        }
        #pragma warning restore 612, 1591
    }
}
#pragma warning restore SA1649 // File name should match first type name
