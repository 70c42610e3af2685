using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    partial class UpdateIxnoriaSmartSMSStructure_1
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.BalanceEntity", b =>
            {
                b.Property<int>("Balance")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer")
                    .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                b.Property<string>("LineNumber")
                    .IsRequired()
                    .HasColumnName("line_number")
                    .HasColumnType("text");

                b.Property<byte[]>("PackageInfo")
                    .IsRequired()
                    .HasColumnName("package_info")
                    .HasColumnType("jsonb");

                b.Property<DateTime>("UpdatedAt")
                    .HasColumnName("updated_at")
                    .HasColumnType("timestamp with time zone");

                b.HasKey("Balance");

                b.ToTable("balance");
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.ContractualDataEntity", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<string>("Bic")
                    .IsRequired()
                    .HasColumnName("bic")
                    .HasColumnType("text");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("created_at")
                    .HasColumnType("timestamp with time zone");

                b.Property<Guid>("GuidCustomer")
                    .HasColumnName("guid_customer")
                    .HasColumnType("uuid");

                b.Property<int>("PaymentMethodType")
                    .HasColumnName("payment_method_type")
                    .HasColumnType("integer");

                b.Property<string>("PesentId")
                    .IsRequired()
                    .HasColumnName("pesent_id")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("contractual_data");
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.ErrorCatalog", b =>
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTime>("CREATEDAT")
                    .HasColumnName("created_at")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("CREATEDBY")
                    .HasColumnName("created_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<Guid>("ERROR_CATEGORYID")
                    .HasColumnType("uuid");

                b.Property<DateTime>("LASTUPDATE")
                    .HasColumnName("last_update")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("LASTUPDATEDBY")
                    .HasColumnName("last_updated_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("UserMessages")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("ID");

                b.HasIndex("ERROR_CATEGORYID");

                b.ToTable("ClErrors");
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.ErrorDefinition", b =>
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTime>("CREATEDAT")
                    .HasColumnName("created_at")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("CREATEDBY")
                    .HasColumnName("created_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<int>("INTERNAL_ERRORCODE")
                    .HasColumnType("integer");

                b.Property<Guid>("INTERNAL_ERRORID")
                    .HasColumnType("uuid");

                b.Property<DateTime>("LASTUPDATE")
                    .HasColumnName("last_update")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("LASTUPDATEDBY")
                    .HasColumnName("last_updated_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("PROVIDER_ERRORCODE")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<string>("PROVIDER_IDENTIFIERCODE")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("ID");

                b.HasIndex("INTERNAL_ERRORCODE");

                b.ToTable("ErrorDefinition");
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.ErrorMessageInfo", b =>
            {
                b.Property<Guid>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTime>("CREATEDAT")
                    .HasColumnName("created_at")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("CREATEDBY")
                    .HasColumnName("created_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("ERRORMESSAGE")
                    .IsRequired()
                    .HasColumnName("errormessage")
                    .HasColumnType("text");

                b.Property<string>("EXCEPTIONMESSAGE")
                    .IsRequired()
                    .HasColumnName("exceptionmessage")
                    .HasColumnType("text");

                b.Property<string>("FUNCTIONNAME")
                    .IsRequired()
                    .HasColumnName("functionname")
                    .HasColumnType("text");

                b.Property<DateTime>("LASTUPDATE")
                    .HasColumnName("last_update")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("LASTUPDATEDBY")
                    .HasColumnName("last_updated_by")
                    .HasColumnType("timestamp with time zone");

                b.HasKey("ID");

                b.ToTable("error_message_info");
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Model.TransactionEntity", b =>
            {
                b.Property<Guid>("IdTransaction")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnName("created_at")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("CreatedBy")
                    .HasColumnName("created_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("Email")
                    .IsRequired()
                    .HasColumnName("email")
                    .HasColumnType("text");

                b.Property<Guid>("GuidCustomer")
                    .HasColumnName("guid_customer")
                    .HasColumnType("uuid");

                b.Property<DateTime>("LastUpdate")
                    .HasColumnName("last_update")
                    .HasColumnType("timestamp with time zone");

                b.Property<DateTime>("LastUpdatedBy")
                    .HasColumnName("last_updated_by")
                    .HasColumnType("timestamp with time zone");

                b.Property<string>("LineNumber")
                    .IsRequired()
                    .HasColumnName("line_number")
                    .HasColumnType("text");

                b.Property<string>("OtherInformation")
                    .IsRequired()
                    .HasColumnName("other_information")
                    .HasColumnType("text");

                b.Property<int>("PaymentMethodType")
                    .HasColumnName("payment_method_type")
                    .HasColumnType("integer");

                b.Property<string>("PosTerminalName")
                    .IsRequired()
                    .HasColumnName("pos_terminal_name")
                    .HasColumnType("text");

                b.Property<int>("ResultCode")
                    .HasColumnName("result_code")
                    .HasColumnType("integer");

                b.Property<int>("ServiceType")
                    .HasColumnType("integer");

                b.Property<byte>("Status")
                    .HasColumnType("smallint");

                b.HasKey("IdTransaction");

                b.HasIndex("GuidCustomer");

                b.ToTable("transaction");
            });
#pragma warning restore 612, 618
        }
    }
}
