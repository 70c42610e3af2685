using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230421100431_UpdateIxnoriaZusillaStructure_3")]
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Cyroe.Core.Checksum", "0/Xn9H8UHmxbggT9lvSF1DeiTDUC47tGwNKqhIzwL8I=")
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "cashdesk_operation_type_enum_old", new[]
            {
                "artykul",
                "pozycja"
            });
            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "transaction_group_enum", new[]
            {
                "debit",
                "credit",
                "static_debit",
                "static_credit"
            });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AppUsers", b =>
                {
                    b.Property<int>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("cancel_date");

                    b.Property<DateTime>("date");

                    b.Property<DateTime?>("modified_date");

                    b.Property<decimal>("module_panel")
                        .HasColumnType("money");

                    b.Property<int>("role");

                    b.Property<int>("user_id");

                    b.HasKey("item_no");

                    b.HasIndex("user_id");

                    b.ToTable("users", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypes", b =>
                {
                    b.Property<int>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("cancel_date");

                    b.Property<DateTime>("created_date");

                    b.Property<decimal>("module_panel")
                        .HasColumnType("money");

                    b.Property<int>("user_id");

                    b.HasKey("item_no");

                    b.HasIndex("user_id");

                    b.ToTable("area_types", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStyles", b =>
                {
                    b.Property<int>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("cell")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("color_type")
                        .HasMaxLength(10);

                    b.Property<string>("font_color")
                        .HasMaxLength(11);

                    b.Property<int>("row_index");

                    b.Property<int>("sheet");

                    b.Property<int>("user_id");

                    b.HasKey("item_no");

                    b.HasIndex("user_id");

                    b.ToTable("area_types_styles", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStylesSheets", b =>
                {
                    b.Property<int>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("color_type");

                    b.Property<int>("end_row");

                    b.Property<int>("sheet_index");

                    b.Property<int>("start_row");

                    b.Property<int>("user_id")
                        .HasMaxLength(5);

                    b.HasKey("item_no");

                    b.ToTable("area_types_styles_sheets", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStylesTemplates", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("date");

                    b.Property<DateTime?>("end_date");

                    b.Property<string>("name");

                    b.Property<int?>("user_id");

                    b.Property<int>("uuid");

                    b.Property<string>("value");

                    b.HasKey("item_no");

                    b.HasIndex("uuid");

                    b.ToTable("area_types_styles_templates", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployees", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("branch");

                    b.Property<DateTime>("cancel_date");

                    b.Property<string>("credit_card_no");

                    b.Property<Guid>("credit_card_type");

                    b.Property<string>("employee_card_no");

                    b.Property<string>("expiration_date");

                    b.HasKey("item_no");

                    b.HasIndex("credit_card_type");

                    b.ToTable("cashdesk_employees", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployeesCreditCardTypes", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("date");

                    b.Property<int>("display_order");

                    b.Property<byte[]>("logo");

                    b.HasKey("item_no");

                    b.ToTable("cashdesk_employees_credit_card_types", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskLogins", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("cancel_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("deep_import_type")
                        .HasColumnType("integer");

                    b.Property<string>("password")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("use_terminal_proxy")
                        .HasColumnType("boolean");

                    b.Property<string>("username")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("vehicle_license_plate_type")
                        .HasColumnType("integer");

                    b.Property<string>("web_service_password")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("web_service_url")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("web_service_username")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("web_service_uuid")
                        .HasColumnType("integer");

                    b.HasKey("item_no")
                        .HasName("pk_cashdesk_logins");

                    b.HasIndex("web_service_uuid");

                    b.ToTable("cashdesk_logins", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations", b =>
                {
                    b.Property<int>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("cancel_date");

                    b.Property<DateTime>("close_date");

                    b.Property<DateTime>("created_date");

                    b.Property<int>("employee_deposit_id")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<string>("register_no");

                    b.Property<int>("sale_employee_id");

                    b.Property<decimal>("summary_netto")
                        .HasColumnType("money");

                    b.Property<DateTime?>("update_date");

                    b.Property<int>("user_id")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.HasKey("item_no");

                    b.HasIndex("sale_employee_id");

                    b.ToTable("cashdesk_operations", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeader", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("cancel_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("cashdesk_operations_employees_type_uuid")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("document_no")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("print_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("sale_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("sale_document")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("uuid")
                        .HasColumnType("uuid");

                    b.Property<decimal>("value")
                        .HasColumnType("numeric(22,2)");

                    b.HasKey("item_no")
                        .HasName("pk_cashdesk_operations_header");

                    b.HasIndex("cashdesk_operations_employees_type_uuid");

                    b.ToTable("cashdesk_operations_header", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeaderDetails", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("authorization_code");

                    b.Property<DateTime>("cancel_date");

                    b.Property<string>("card_expiration_date");

                    b.Property<string>("card_holder");

                    b.Property<string>("card_number");

                    b.Property<DateTime?>("date");

                    b.Property<bool>("external_credit_card_payment");

                    b.Property<string>("operator");

                    b.Property<string>("terminal_id");

                    b.Property<string>("transactionid");

                    b.Property<Guid>("uuid");

                    b.Property<string>("value");

                    b.HasKey("item_no");

                    b.HasIndex("uuid");

                    b.ToTable("cashdesk_operations_header_details", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations_Transactions", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("account_no");

                    b.Property<DateTime?>("approve_date");

                    b.Property<DateTime>("cancel_date");

                    b.Property<string>("currency");

                    b.Property<DateTime>("date");

                    b.Property<string>("description");

                    b.Property<DateTime?>("expiry_date");

                    b.Property<bool>("include_approved");

                    b.Property<string>("note");

                    b.Property<string>("operation_id");

                    b.Property<string>("prefix");

                    b.Property<string>("reference_no");

                    b.Property<string>("stock_no");

                    b.Property<string>("suffix");

                    b.Property<string>("type");

                    b.Property<Guid>("uuid");

                    b.Property<string>("value");

                    b.HasKey("item_no");

                    b.HasIndex("uuid");

                    b.ToTable("cashdesk_operations_transactions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsHeaders", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal>("change");

                    b.Property<string>("currency");

                    b.Property<string>("customer_name");

                    b.Property<string>("customer_tax_no");

                    b.Property<DateTime>("date");

                    b.Property<DateTime?>("document_cancel_date");

                    b.Property<DateTime>("document_date");

                    b.Property<string>("document_external_number");

                    b.Property<string>("document_number");

                    b.Property<int>("document_status");

                    b.Property<string>("document_type");

                    b.Property<bool>("fiscalized");

                    b.Property<string>("notes");

                    b.Property<string>("register_no");

                    b.Property<DateTime>("sale_date");

                    b.Property<string>("staff_no");

                    b.Property<decimal>("transaction_summary");

                    b.Property<decimal>("transaction_summaryVat");

                    b.Property<Guid>("uuid");

                    b.HasKey("item_no");

                    b.HasIndex("uuid");

                    b.ToTable("cashdesk_transactions_headers", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItems", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<decimal>("change_value")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("date")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    b.Property<decimal>("discount")
                        .HasColumnType("numeric");

                    b.Property<int>("discount_type")
                        .HasColumnType("integer");

                    b.Property<decimal>("item_price_gross")
                        .HasColumnType("numeric");

                    b.Property<decimal>("item_price_netto")
                        .HasColumnType("numeric");

                    b.Property<decimal>("item_price_netto_org")
                        .HasColumnType("numeric");

                    b.Property<int>("item_quantity")
                        .HasColumnType("integer");

                    b.Property<int>("item_source_table")
                        .HasColumnType("integer");

                    b.Property<int?>("item_stock_no")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<DateTime>("item_time")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("item_type")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("item_vat_value")
                        .HasColumnType("numeric");

                    b.Property<DateTime?>("last_modification_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<decimal>("paid")
                        .HasColumnType("numeric");

                    b.Property<decimal?>("price_base_value")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("numeric");

                    b.Property<DateTime>("processing_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("register_no")
                        .HasColumnType("integer");

                    b.Property<string>("stock_name")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("transaction_headerno")
                        .HasColumnType("uuid");

                    b.Property<Guid?>("uuid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.HasKey("item_no")
                        .HasName("pk_cashdesk_transacions_items");

                    b.HasIndex("transaction_headerno");

                    b.HasIndex("uuid")
                        .IsUnique();

                    b.ToTable("cashdesk_transactions_items", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItemsMoneyValues", b =>
                {
                    b.Property<Guid>("item_no")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<decimal>("choice_favourite_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("cost_price")
                        .HasColumnType("numeric");

                    b.Property<decimal>("destination_value")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("end_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<decimal>("manual_destination_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("manual_origin_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("manual_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("na_price_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("normal_value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("origin_value")
                        .HasColumnType("numeric");

                    b.Property<Guid>("payment_method")
                        .HasColumnType("uuid");

                    b.Property<int>("price_base")
                        .HasColumnType("integer");

                    b.Property<decimal>("price_base_value")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("processing_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<decimal>("purchase_price")
                        .HasColumnType("numeric");

                    b.Property<decimal>("gross")
                        .HasColumnType("numeric");

                    b.Property<DateTime>("start_date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<decimal>("time_value")
                        .HasColumnType("numeric");

                    b.Property<Guid?>("transaction_itemsuuid")
                        .HasColumnType("uuid");

                    b.Property<Guid>("uuid")
                        .HasColumnType("uuid");

                    b.Property<decimal>("value")
                        .HasColumnType("numeric");

                    b.Property<decimal>("value1")
                        .HasColumnType("numeric");

                    b.Property<decimal>("value2")
                        .HasColumnType("numeric");

                    b.HasKey("item_no")
                        .HasName("pk_cashdesk_transacions_items_money_values");

                    b.HasIndex("payment_method")
                        .IsUnique();

                    b.ToTable("cashdesk_transactions_items_money_values", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AppUsers", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", "user")
                        .WithMany("app_users")
                        .HasForeignKey("user_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("fk_operator_id_users");

                    b.Navigation("user");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypes", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", "user")
                        .WithMany("area_types")
                        .HasForeignKey("user_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_user_id_area_types");

                    b.Navigation("user");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStyles", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", "user")
                        .WithMany("area_types_styles")
                        .HasForeignKey("user_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_operator_id_area_types_styles");

                    b.Navigation("user");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStylesSheets", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", "user")
                        .WithMany("area_types_styles_sheets")
                        .HasForeignKey("user_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_operator_id_area_types_styles_sheets");

                    b.Navigation("user");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStylesTemplates", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStyles", "area_types_style")
                        .WithMany("area_types_styles_templates")
                        .HasForeignKey("uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_uuid_area_types_styles_templates");

                    b.Navigation("area_types_style");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployees", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployeesCreditCardTypes", "credit_card_type_navigation")
                        .WithMany("cashdesk_employees")
                        .HasForeignKey("credit_card_type")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("fk_cashdesk_employees_credit_card_type_id");

                    b.Navigation("credit_card_type_navigation");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskLogins", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", "web_service")
                        .WithMany("cashdesk_logins")
                        .HasForeignKey("web_service_uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_web_service_id_cashdesk_logins");

                    b.Navigation("web_service");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployees", "employee")
                        .WithMany("CashdeskEmployeesSaleEmployees")
                        .HasForeignKey("employee_uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_operations_cashdesk_employee_id");

                    b.Navigation("employee");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeader", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployees", "cashdesk_operations_employees_type")
                        .WithMany("CashdeskOperationsHeader")
                        .HasForeignKey("cashdesk_operations_employees_type_uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_operations_header_employee_id");

                    b.Navigation("cashdesk_operations_employees_type");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeaderDetails", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeader", "cashdesk_operations_header")
                        .WithOne("CashdeskOperationsHeaderPayment")
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeaderDetails", "uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_operations_header_details_uuid");

                    b.Navigation("cashdesk_operations_header");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations_Transactions", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations", "transaction_nav")
                        .WithMany("CashdeskOperations_Transactions")
                        .HasForeignKey("transaction_no")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_operations_transactions_transaction_no");

                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsHeaders", "uu")
                        .WithOne("CashdeskOperations_Transactions")
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations_Transactions", "uuid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_operations_transactions_uuid");

                    b.Navigation("transaction_nav");

                    b.Navigation("uu");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsHeaders", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations", "transaction_nav")
                        .WithMany("CashdeskTransactionsHeaders")
                        .HasForeignKey("transaction_no")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_transactions_headers_transaction_no");

                    b.Navigation("transaction_nav");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItems", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsHeaders", "transaction_header")
                        .WithOne("CashdeskTransactionsItem")
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItems", "transaction_headerno")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_transacions_items_transaction_headerno");

                    b.Navigation("transaction_header");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItemsMoneyValues", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItems", "transaction_items")
                        .WithOne("MoneyValues")
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItemsMoneyValues", "payment_method")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("fk_cashdesk_transacions_items_money_values_uuid");

                    b.Navigation("transaction_items");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.AreaTypesStyles", b =>
                {
                    b.Navigation("area_types_styles_templates");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployees", b =>
                {
                    b.Navigation("CashdeskEmployeesSaleEmployees");

                    b.Navigation("CashdeskOperationsHeader");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskEmployeesCreditCardTypes", b =>
                {
                    b.Navigation("cashdesk_employees");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperations", b =>
                {
                    b.Navigation("CashdeskOperations_Transactions");

                    b.Navigation("CashdeskTransactionsHeaders");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskOperationsHeader", b =>
                {
                    b.Navigation("CashdeskOperationsHeaderPayment")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsHeaders", b =>
                {
                    b.Navigation("CashdeskOperations_Transactions");

                    b.Navigation("CashdeskTransactionsItem")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.CashdeskTransactionsItems", b =>
                {
                    b.Navigation("MoneyValues")
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DataModel.Models.IxnoriaOperatorSettings", b =>
                {
                    b.Navigation("app_users");

                    b.Navigation("area_types");

                    b.Navigation("area_types_styles");

                    b.Navigation("area_types_styles_sheets");

                    b.Navigation("cashdesk_logins");
                });
#pragma warning restore 612, 618
        }
    }
}
