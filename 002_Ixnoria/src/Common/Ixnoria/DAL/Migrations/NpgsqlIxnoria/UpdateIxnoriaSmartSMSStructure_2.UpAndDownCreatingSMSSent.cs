/*
 * Creates two PostgreSQL tables for sent SMS records and their texts, and removes them again on
 * rollback. Up builds SMSSent first, then SMSTexts, whose SMSSentID column is a cascading foreign
 * key to SMSSent with an index on it. Down drops the tables in the reverse order. The nested
 * EntityBuilders class describes the same tables through EF Core entity type builders, pairing
 * property names such as SMSSent_DateSend with dotted column names such as SMSSent.DateSend.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230727085002_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A column given a name argument gets that dotted name in the database. Columns
            // without one, such as SMSSent_ReceivedSMSMessageID and
            // SMSSent_SmartSMSCallerFolderID, take the anonymous property name with its
            // underscore. Non-nullable columns with no default, such as the send date and the int
            // fields, must be supplied on every insert.
            migrationBuilder.CreateTable(
                name: "SMSSent",
                columns: table => new
                {
                    SMSSentID = table.Column<Guid>(type: "uuid", nullable: false),
                    SMSSent_DateSend = table.Column<DateTime>(name: "SMSSent.DateSend", type: "timestamp without time zone", nullable: false),
                    SMSSent_DateTimeStatusInfo = table.Column<DateTime>(name: "SMSSent.DateTimeStatusInfo", type: "timestamp without time zone", nullable: false),
                    SMSSent_DateDelivery = table.Column<DateTime>(name: "SMSSent.DateDelivery", type: "timestamp without time zone", nullable: true),
                    SMSSent_ParseSendStatus = table.Column<int>(name: "SMSSent.ParseSendStatus", type: "int", nullable: false),
                    SMSSent_TimeZoneMinutesOffset = table.Column<int>(name: "SMSSent.TimeZoneMinutesOffset", type: "int", nullable: false),
                    SMSSent_SessionSendCode = table.Column<int>(name: "SMSSent.SessionSendCode", type: "int", nullable: false),
                    SMSSent_SMSExternalMessageID = table.Column<int>(name: "SMSSent.SMSExternalMessageID", type: "int", nullable: false),
                    SMSSent_NumberTelephone = table.Column<string>(name: "SMSSent.NumberTelephone", type: "character varying(32)", nullable: false),
                    SMSSent_SenderName = table.Column<string>(name: "SMSSent.SenderName", type: "character varying(32)", nullable: false),
                    SMSSent_ReceivedSMSMessageID = table.Column<Guid>(type: "uuid", nullable: true),
                    SMSSent_AdditionalInfoJson = table.Column<string>(name: "SMSSent.AdditionalInfoJson", type: "character varying(1024)", maxLength: 1024, nullable: true),
                    SMSSent_SmartSMSCallerFolderID = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // The uuid key is the target of the foreign key from SMSTexts, so this table
                    // must exist before that one is created.
                    table.PrimaryKey("PK_SMSSent", x => x.SMSSentID);
                });

            // Each text row belongs to one sent record through SMSSentID, which is non-nullable,
            // so a text cannot be stored without an existing SMSSent row.
            migrationBuilder.CreateTable(
                name: "SMSTexts",
                columns: table => new
                {
                    SMSTextID = table.Column<Guid>(type: "uuid", nullable: false),
                    SMSType = table.Column<short>(type: "smallint", nullable: false),
                    SMSSentID = table.Column<Guid>(type: "uuid", nullable: false),
                    SMSMessageText = table.Column<string>(type: "text", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    UpdatedAt = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    SMSRecipient = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SMSTexts", x => x.SMSTextID);
                    // With Cascade, deleting an SMSSent row also deletes every SMSTexts row that
                    // points to it.
                    table.ForeignKey(
                        name: "FK_SMSTexts_SMSSent_SMSSentID",
                        column: x => x.SMSSentID,
                        principalTable: "SMSSent",
                        principalColumn: "SMSSentID",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index speeds lookups of the texts for one sent record and matches the HasIndex
            // call in ConfigureSMSTexts.
            migrationBuilder.CreateIndex(
                name: "IX_SMSTexts_SMSSentID",
                table: "SMSTexts",
                column: "SMSSentID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SMSTexts is dropped first because its foreign key references SMSSent, and dropping
            // SMSSent first would fail while that constraint exists.
            migrationBuilder.DropTable(
                name: "SMSTexts");

            migrationBuilder.DropTable(
                name: "SMSSent");
        }

        [Serializable]
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps the SMSSent entity by string property names, so no CLR class is needed for it.
            /// Each HasColumnName ties an underscored property to the dotted column that Up
            /// creates.
            /// </summary>
            internal void ConfigureSMSSent(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd tells EF Core to supply the Guid key when a new entity is
                // added without one.
                b.Property<Guid>("SMSSentID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("uuid");

                b.Property<DateTime>("SMSSent_DateSend")
                    .HasColumnType("timestamp without time zone")
                    .HasColumnName("SMSSent.DateSend");

                // The nullable DateTime matches the nullable column in Up, so a record can be
                // stored before any delivery date is known.
                b.Property<DateTime?>("SMSSent_DateDelivery")
                    .HasColumnType("timestamp without time zone")
                    .HasColumnName("SMSSent.DateDelivery");

                b.Property<int>("SMSSent_ParseSendStatus")
                    .HasColumnType("int")
                    .HasColumnName("SMSSent.ParseSendStatus");

                b.Property<int>("SMSSent_TimeZoneMinutesOffset")
                    .HasColumnType("int")
                    .HasColumnName("SMSSent.TimeZoneMinutesOffset");

                b.Property<int>("SMSSent_SessionSendCode")
                    .HasColumnType("int")
                    .HasColumnName("SMSSent.SessionSendCode");

                // IsRequired makes EF Core treat the string as non-null, matching the NOT NULL
                // column limited to 32 characters.
                b.Property<string>("SMSSent_NumberTelephone")
                    .IsRequired()
                    .HasColumnType("character varying(32)")
                    .HasColumnName("SMSSent.NumberTelephone");

                b.Property<string>("SMSSent_SenderName")
                    .IsRequired()
                    .HasColumnType("character varying(32)")
                    .HasColumnName("SMSSent.SenderName");

                b.HasKey("SMSSentID");

                // Passing a null schema maps the entity to the default schema of the connection.
                b.ToTable("SMSSent", (string)null);
            }

            /// <summary>
            /// Maps SMSTexts the same way, and its SMSSentID property is the dependent side of the
            /// relationship defined in Up.
            /// </summary>
            internal void ConfigureSMSTexts(EntityTypeBuilder b)
            {
                b.Property<Guid>("SMSTextID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uuid");

                // Here CreatedAt is a nullable DateTime, matching the nullable CreatedAt column
                // created in Up.
                b.Property<DateTime?>("CreatedAt")
                    .HasColumnType("timestamp without time zone")
                    .HasColumnName("CreatedAt");

                // UpdatedAt and SMSRecipient are configured here and Up creates a column for
                // each.
                b.Property<DateTime>("UpdatedAt")
                    .HasColumnType("timestamp without time zone");

                b.Property<Guid>("SMSSentID")
                    .HasColumnType("uuid");

                b.Property<string>("SMSMessageText")
                    .HasColumnType("text");

                b.Property<string>("SMSRecipient")
                    .HasColumnType("text");

                b.Property<short>("SMSType")
                    .HasColumnType("smallint");

                b.HasKey("SMSTextID");

                // This is the same index as IX_SMSTexts_SMSSentID, which Up creates.
                b.HasIndex("SMSSentID");

                b.ToTable("SMSTexts", (string)null);
            }
        }
    }
}
