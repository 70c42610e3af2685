using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        private void BuildFeatureEntity(EntityTypeBuilder b)
        {
            b.Property<short>("Id").ValueGeneratedOnAdd().HasColumnType("smallint").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<DateTime>("AddDateTime").HasColumnName("add_date_time").HasColumnType("timestamp");

            b.Property<string>("CodeName").IsRequired().HasColumnType("character varying(64)");

            b.Property<string>("Name").IsRequired().HasColumnType("character varying(128)");

            b.Property<bool>("Status").HasColumnType("boolean");

            b.HasKey("Id");

            b.ToTable("features", "common");

            b.HasData(
                new
                {
                    Id = (short)1,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageUsers",
                    Name = "Manage users (Add, edit, delete)",
                    Status = true
                },
                new
                {
                    Id = (short)2,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AuthenticateAsUser",
                    Name = "Authenticate as user in user panel",
                    Status = false
                },
                new
                {
                    Id = (short)3,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageRoles",
                    Name = "Manage roles (Add, edit, delete)",
                    Status = false
                },
                new
                {
                    Id = (short)4,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AssignRoleToUser",
                    Name = "Assign role to user",
                    Status = false
                },
                new
                {
                    Id = (short)5,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageVendors",
                    Name = "Manage vendors",
                    Status = false
                },
                new
                {
                    Id = (short)6,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageEvents",
                    Name = "Manage events",
                    Status = false
                },
                new
                {
                    Id = (short)7,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageFeatures",
                    Name = "Manage features",
                    Status = false
                },
                new
                {
                    Id = (short)8,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AddFeatureToEvent",
                    Name = "Add feature to event",
                    Status = false
                },
                new
                {
                    Id = (short)9,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AdvancedIgnoreNumbers",
                    Name = "Advanced ignore numbers",
                    Status = false
                },
                new
                {
                    Id = (short)10,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AssignEventToUserOrGroup",
                    Name = "Assign event to user or group",
                    Status = false
                },
                new
                {
                    Id = (short)11,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "SendOutgoingTextSms",
                    Name = "Send outgoing text sms",
                    Status = false
                },
                new
                {
                    Id = (short)12,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewTextSmsReport",
                    Name = "View text SMS Report",
                    Status = true
                },
                new
                {
                    Id = (short)13,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageSmsSetting",
                    Name = "Manage sms settings",
                    Status = true
                },
                new
                {
                    Id = (short)14,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CreateTextSmsCampaign",
                    Name = "Create SMS text campaign",
                    Status = true
                },
                new
                {
                    Id = (short)15,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ScheduleTextSmsCampaign",
                    Name = "Schedule sms text campaigns",
                    Status = true
                },
                new
                {
                    Id = (short)16,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AbilityBulkSend",
                    Name = "",
                    Status = false
                },
                new
                {
                    Id = (short)17,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CreateContactList",
                    Name = "Create contact list",
                    Status = false
                },
                new
                {
                    Id = (short)18,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewContacts",
                    Name = "View contacts",
                    Status = false
                },
                new
                {
                    Id = (short)19,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewTextSmsOutbox",
                    Name = "View outbox",
                    Status = true
                },
                new
                {
                    Id = (short)20,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewMMSOutbox",
                    Name = "View outbox",
                    Status = true
                },
                new
                {
                    Id = (short)21,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "EditMMS",
                    Name = "Edit  MMS",
                    Status = false
                },
                new
                {
                    Id = (short)22,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CancelIncomingText",
                    Name = "Cancel Incoming text",
                    Status = false
                },
                new
                {
                    Id = (short)23,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewScheduledReport",
                    Name = "View Scheduled Report",
                    Status = true
                },
                new
                {
                    Id = (short)24,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "RestartCampaign",
                    Name = "Restart Campaign",
                    Status = false
                },
                new
                {
                    Id = (short)25,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CancelCampaign",
                    Name = "Cancel Campaign",
                    Status = false
                },
                new
                {
                    Id = (short)26,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewMMSReport",
                    Name = "View MMS Report",
                    Status = true
                },
                new
                {
                    Id = (short)27,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewRecievedText",
                    Name = "View Received Texts",
                    Status = true
                },
                new
                {
                    Id = (short)28,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewRecievedMMS",
                    Name = "View Received MMS",
                    Status = true
                },
                new
                {
                    Id = (short)29,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CancelReport",
                    Name = "Cancel Report",
                    Status = true
                },
                new
                {
                    Id = (short)30,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewExtraSendList",
                    Name = "View Extra Send List",
                    Status = true
                },
                new
                {
                    Id = (short)31,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewProgressingCampaign",
                    Name = "View Progressing Campaign",
                    Status = true
                },
                new
                {
                    Id = (short)32,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewProgressingCampaignMultiMedia",
                    Name = "View Progressing Campaign Multi Media",
                    Status = false
                },
                new
                {
                    Id = (short)33,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "WithoutCredit",
                    Name = "",
                    Status = false
                },
                new
                {
                    Id = (short)34,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageInboxRoute",
                    Name = "Manage inbox route",
                    Status = true
                },
                new
                {
                    Id = (short)35,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageOutGoingRoute",
                    Name = "Manage out going route",
                    Status = true
                },
                new
                {
                    Id = (short)36,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ManageSmsSetting",
                    Name = "Manage sms setting",
                    Status = true
                },
                new
                {
                    Id = (short)37,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewIncomingTextSms",
                    Name = "View incoming text sms",
                    Status = false
                },
                new
                {
                    Id = (short)38,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "DeleteRecord",
                    Name = "Delete record",
                    Status = false
                },
                new
                {
                    Id = (short)39,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewRoute",
                    Name = "View route",
                    Status = true
                },
                new
                {
                    Id = (short)40,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewInboxRoute",
                    Name = "View inbox route",
                    Status = true
                },
                new
                {
                    Id = (short)41,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "ViewOutgoingRoute",
                    Name = "View outgoing route",
                    Status = true
                },
                new
                {
                    Id = (short)42,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "AddRoute",
                    Name = "Add route",
                    Status = false
                },
                new
                {
                    Id = (short)43,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "RemoveRoute",
                    Name = "Remove route",
                    Status = true
                },
                new
                {
                    Id = (short)44,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "RemoveService",
                    Name = "Remove service",
                    Status = false
                },
                new
                {
                    Id = (short)45,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CanSendExtraFile",
                    Name = "Send extra file",
                    Status = true
                },
                new
                {
                    Id = (short)46,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "CanPureSend",
                    Name = "Send pure file",
                    Status = false
                },
                new
                {
                    Id = (short)47,
                    AddDateTime = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                    CodeName = "RemoveFeature",
                    Name = "Remove feature",
                    Status = true
                });
        }

        private void BuildPlatformEntity(EntityTypeBuilder b)
        {
            b.Property<int>("PlatformId").ValueGeneratedOnAdd().HasColumnType("integer").HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            b.Property<string>("BaseUrl").IsRequired().HasColumnName("base_url").HasColumnType("character varying(255)");

            b.Property<string>("PlatformName").IsRequired().HasColumnName("platform_name").HasColumnType("character varying(255)");

            b.Property<DateTime>("Datetime").HasColumnType("timestamp");

            b.Property<bool>("TestApiUrl").HasColumnType("boolean");

            b.HasKey("PlatformId");

            b.ToTable("platforms", "general");
        }
    }
}
