#pragma warning disable 1591

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230901112237_UpdateIxnoriaSmartSMSStructure_8")]
    partial class UpdateIxnoriaSmartSMSStructure_8
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618


            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Domains.Entities.UserState", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NUMBER(5)")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("CreationDate")
                        .HasColumnName("createdate")
                        .HasColumnType("timestamp(6) with time zone");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("character varying(128)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("character varying(128)");

                    b.Property<bool>("Disable")
                        .HasColumnType("NUMBER(1)");

                    b.HasKey("Id");

                    b.ToTable("userstate", (string)null);

                    b.HasData(
                        new { Id = (short)1, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_CREATED", Value = "user.state.created", Disable = true },
                        new { Id = (short)2, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_CONFIRMED", Value = "user.state.confirmed", Disable = false },
                        new { Id = (short)3, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_BLOCKED", Value = "user.state.blocked", Disable = false },
                        new { Id = (short)4, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_DELETED", Value = "user.state.deleted", Disable = false },
                        new { Id = (short)5, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_PASSWORD_SET", Value = "user.state.password.set", Disable = false },
                        new { Id = (short)6, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_CHANGE_PASSWORD_SMS", Value = "user.state.change.password.sms", Disable = false },
                        new { Id = (short)7, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_CODE_VALIDATE", Value = "user.state.code.validate", Disable = false },
                        new { Id = (short)8, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_MODIFIED", Value = "user.state.modified", Disable = false },
                        new { Id = (short)9, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_LOGON_BLOCKED", Value = "user.state.logon.blocked", Disable = false },
                        new { Id = (short)10, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_LOGON_FAILED", Value = "user.state.logon.failed", Disable = false },
                        new { Id = (short)11, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_LOGOUTED", Value = "user.state.logouted", Disable = false },
                        new { Id = (short)12, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_CREATE", Value = "user.import.created", Disable = true },
                        new { Id = (short)13, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_ERROR", Value = "user.import.error", Disable = true },
                        new { Id = (short)14, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_SUCCESS", Value = "user.import.success", Disable = true },
                        new { Id = (short)15, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_UNKNOWN", Value = "user.import.unknown", Disable = true },
                        new { Id = (short)16, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "COMPONENT_CREATED", Value = "component.state.created", Disable = false },
                        new { Id = (short)17, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "COMPONENT_ENABLE", Value = "component.state.enabled", Disable = false },
                        new { Id = (short)18, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "COMPONENT_DISABLE", Value = "component.state.disabled", Disable = false },
                        new { Id = (short)19, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_DUPLICATED", Value = "user.import.duplicated", Disable = true },
                        new { Id = (short)20, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_NOTCOMPLETED", Value = "user.import.not.completed", Disable = true },
                        new { Id = (short)21, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "RECHARGING_ERROR", Value = "recharging.payment.error", Disable = false },
                        new { Id = (short)22, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "RECHARGING_REQUEST", Value = "recharging.payment.request", Disable = false },
                        new { Id = (short)23, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_ACTIVE", Value = "user.import.active", Disable = true },
                        new { Id = (short)24, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_PENDING", Value = "user.import.pending", Disable = false },
                        new { Id = (short)25, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_PROCESSING", Value = "user.import.processing", Disable = false },
                        new { Id = (short)26, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_TRANSFER", Value = "user.import.transfer", Disable = true },
                        new { Id = (short)27, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "APPLICATION_REQUEST_VERIFYCODE", Value = "application.request.verifycode", Disable = true },
                        new { Id = (short)28, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "APPLICATION_REQUESTED_VERIFYCODE", Value = "application.requested.verifycode", Disable = true },
                        new { Id = (short)29, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "APPLICATION_CONFIRM_VERIFYCODE", Value = "application.confirm.verifycode", Disable = true },
                        new { Id = (short)30, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "SMS_ROUTER_SMS_RECEIVED", Value = "smsrouter.sms.received", Disable = true },
                        new { Id = (short)31, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_CODE_CONFIRM", Value = "user.state.code.confirm", Disable = true },
                        new { Id = (short)32, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "AGREEMENT_CREATED", Value = "agreement.state.created", Disable = false },
                        new { Id = (short)33, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "AGREEMENT_ADDED", Value = "agreement.state.added", Disable = false },
                        new { Id = (short)34, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "AGREEMENT_UPLOADED", Value = "agreement.state.uploaded", Disable = true },
                        new { Id = (short)35, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "AGREEMENT_SIGNED", Value = "agreement.state.signed", Disable = true },
                        new { Id = (short)36, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "AGREEMENT_CHANGED_EVENT", Value = "agreement.changed.event", Disable = true },
                        new { Id = (short)37, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_COMPLETED", Value = "user.import.completed", Disable = false },
                        new { Id = (short)38, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_RETRYING", Value = "user.import.retrying", Disable = false },
                        new { Id = (short)39, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "APPLICATION_ROLE_CHANGED", Value = "application.role.changed", Disable = true },
                        new { Id = (short)40, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "USER_IMPORT_SUCCESSWITHWARNING", Value = "user.import.successwithwarning", Disable = true },
                        new { Id = (short)41, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "ZIP_READ_ERROR", Value = "zipimporter.read.error", Disable = true },
                        new { Id = (short)42, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "ZIP_READ_NEW", Value = "zipimporter.read.new", Disable = false },
                        new { Id = (short)43, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "ZIP_READING", Value = "zipimporter.reading", Disable = true },
                        new { Id = (short)44, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "ZIP_READ_WAITING", Value = "zipimporter.read.waiting", Disable = false },
                        new { Id = (short)45, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "PACKAGE_UNPACKED", Value = "package.state.unpacked", Disable = true },
                        new { Id = (short)46, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "PACKAGE_UNPACKING", Value = "package.state.unpacking", Disable = false },
                        new { Id = (short)47, CreationDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), Name = "PACKAGE_UNPACK", Value = "package.state.unpack", Disable = true }
                    );
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Domains.Entities.UserRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NUMBER(10)")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("character varying(64)");

                    b.Property<string>("NameAlias")
                        .IsRequired()
                        .HasColumnName("namealias")
                        .HasColumnType("character varying(64)");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("timestamp(6) with time zone");

                    b.Property<bool>("Disable")
                        .HasColumnType("NUMBER(1)");

                    b.HasKey("Id");

                    b.ToTable("userrole", (string)null);
                });

            #pragma warning restore 612, 618
        }
    }
}
