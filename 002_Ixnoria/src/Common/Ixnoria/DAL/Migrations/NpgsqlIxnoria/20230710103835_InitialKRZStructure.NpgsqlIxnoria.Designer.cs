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
    [Migration("20230710104451_InitialKRZStructure")]
    public partial class InitialKRZStructure : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "krz_data_sources",
                columns: table => new
                {
                    data_source_id = table.Column<Guid>(type: "uuid", nullable: false),
                    data_source_code = table.Column<int>(type: "integer", nullable: false),
                    data_source_type_code = table.Column<int>(type: "integer", nullable: false),
                    data_source_level_code = table.Column<int>(type: "integer", nullable: false, defaultValue: 0),
                    office_id = table.Column<int>(type: "integer", nullable: false),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_krz_data_sources", x => x.data_source_id);
                });

            migrationBuilder.CreateTable(
                name: "krz_document_first_hand_information",
                columns: table => new
                {
                    document_id = table.Column<Guid>(type: "uuid", nullable: false),
                    letter_category_code = table.Column<int>(type: "integer", nullable: false),
                    name = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: false),
                    ExternalId = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false),
                    FormCode = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: false),
                    way_code = table.Column<int>(type: "integer", nullable: false),
                    way_subject = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    notify_form_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    client_name = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    client_suffix = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    client_pre_suffix = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    email_address = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    phone_number = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    inserted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_krz_document_first_hand_information", x => x.document_id);
                    table.ForeignKey(
                        name: "FK_krz_document_first_hand_information_krz_data_sources_docu~",
                        column: x => x.document_id,
                        principalTable: "krz_data_sources",
                        principalColumn: "data_source_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "krz_document_first_hand_persons_addresses",
                columns: table => new
                {
                    document_id = table.Column<Guid>(type: "uuid", nullable: false),
                    address_type_code = table.Column<int>(type: "integer", nullable: false),
                    postal_code = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    city = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    street = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    register = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    inserted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.ForeignKey(
                        name: "FK_krz_document_first_hand_persons_addresses_krz_document_fir~",
                        column: x => x.document_id,
                        principalTable: "krz_document_first_hand_information",
                        principalColumn: "document_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "krz_document_first_hand_persons_addressesocr_documents_addresses",
                columns: table => new
                {
                    document_id = table.Column<Guid>(type: "uuid", nullable: false),
                    address_type_code = table.Column<int>(type: "integer", nullable: false),
                    postal_code = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    city = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    street = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    register = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    inserted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.ForeignKey(
                        name: "FK_krz_document_first_hand_persons_addressesocr_documents_add~",
                        column: x => x.document_id,
                        principalTable: "krz_document_first_hand_information",
                        principalColumn: "document_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "krz_document_first_hand_signing_files",
                columns: table => new
                {
                    document_id = table.Column<Guid>(type: "uuid", nullable: false),
                    file_name = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    inserted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.ForeignKey(
                        name: "FK_krz_document_first_hand_signing_files_krz_document_first_h~",
                        column: x => x.document_id,
                        principalTable: "krz_document_first_hand_information",
                        principalColumn: "document_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "krz_document_first_hand_verificator",
                columns: table => new
                {
                    document_id = table.Column<Guid>(type: "uuid", nullable: false),
                    verificator_identity = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    verificator_name = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true),
                    inserted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_when = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    inserted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    modified_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true),
                    deleted_by = table.Column<DateTime>(type: "timestamp(3) without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.ForeignKey(
                        name: "FK_krz_document_first_hand_verificator_krz_document_first_han~",
                        column: x => x.document_id,
                        principalTable: "krz_document_first_hand_information",
                        principalColumn: "document_id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "FK_krz_document_first_hand_persons_addresses_krz_document_fir~",
                table: "krz_document_first_hand_persons_addresses",
                column: "document_id");

            migrationBuilder.CreateIndex(
                name: "FK_krz_document_first_hand_persons_addressesocr_documents_add~",
                table: "krz_document_first_hand_persons_addressesocr_documents_addresses",
                column: "document_id");

            migrationBuilder.CreateIndex(
                name: "FK_krz_document_first_hand_signing_files_krz_document_first_h~",
                table: "krz_document_first_hand_signing_files",
                column: "document_id");

            migrationBuilder.CreateIndex(
                name: "FK_krz_document_first_hand_verificator_krz_document_first_han~",
                table: "krz_document_first_hand_verificator",
                column: "document_id");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDataSource", b =>
                {
                    b.Property<Guid>("DataSourceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("data_source_id");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<int>("LevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasColumnName("data_source_level_code")
                        .HasDefaultValue(0);

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.Property<int>("OrganizationId")
                        .HasColumnType("integer")
                        .HasColumnName("office_id");

                    b.Property<int>("SourceCode")
                        .HasColumnType("integer")
                        .HasColumnName("data_source_code");

                    b.Property<int>("TypeCode")
                        .HasColumnType("integer")
                        .HasColumnName("data_source_type_code");

                    b.HasKey("DataSourceId");

                    b.ToTable("krz_data_sources");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("document_id");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<string>("EmailAddress")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("email_address");

                    b.Property<string>("ExternalId")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("FormCode")
                        .IsRequired()
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.Property<int>("LetterCategoryCode")
                        .HasColumnType("integer")
                        .HasColumnName("letter_category_code");

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("name");

                    b.Property<DateTime?>("NotifyFormWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("notify_form_when");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("phone_number");

                    b.Property<int>("WayCode")
                        .HasColumnType("integer")
                        .HasColumnName("way_code");

                    b.Property<string>("WaySubject")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("way_subject");

                    b.HasKey("DocumentId");

                    b.ToTable("krz_document_first_hand_information");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandPersonalAddress", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("document_id");

                    b.Property<int>("AddressTypeCode")
                        .HasColumnType("integer")
                        .HasColumnName("address_type_code");

                    b.Property<string>("City")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("city");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.Property<string>("PostalCode")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("postal_code");

                    b.Property<string>("Register")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("register");

                    b.Property<string>("Street")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("street");

                    b.HasKey("DocumentId");

                    b.ToTable("krz_document_first_hand_persons_addresses");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandStandardPersonOrganizationPersonAddress", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("document_id");

                    b.Property<int>("AddressTypeCode")
                        .HasColumnType("integer")
                        .HasColumnName("address_type_code");

                    b.Property<string>("City")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("city");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.Property<string>("PostalCode")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("postal_code");

                    b.Property<string>("Register")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("register");

                    b.Property<string>("Street")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("street");

                    b.HasKey("DocumentId");

                    b.ToTable("krz_document_first_hand_persons_addressesocr_documents_addresses");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandSigningFile", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("document_id");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<string>("FileName")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("file_name");

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.HasKey("DocumentId");

                    b.ToTable("krz_document_first_hand_signing_files");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandVerificator", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("uuid")
                        .HasColumnName("document_id");

                    b.Property<DateTime?>("DeletedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_by");

                    b.Property<DateTime?>("DeletedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("deleted_when");

                    b.Property<DateTime?>("ModifiedBy")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_by");

                    b.Property<DateTime?>("ModifiedWhen")
                        .HasColumnType("timestamp(3) without time zone")
                        .HasColumnName("modified_when");

                    b.Property<string>("VerificatorIdentity")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("verificator_identity");

                    b.Property<string>("VerificatorName")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("verificator_name");

                    b.HasKey("DocumentId");

                    b.ToTable("krz_document_first_hand_verificator");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDataSource", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", "DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandPersonalAddress", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandPersonalAddress", "DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandStandardPersonOrganizationPersonAddress", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandStandardPersonOrganizationPersonAddress", "DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandSigningFile", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandSigningFile", "DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandVerificator", b =>
                {
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandInformation", null)
                        .WithOne()
                        .HasForeignKey("Ixnoria.Common.Ixnoria.DAL.Entities.KRZ.KRZDocumentFirstHandVerificator", "DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
