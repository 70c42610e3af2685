/*
 * Records a migration for the Npgsql context whose Up step makes no schema change, together with
 * the full model that EF Core takes as current once the migration has run. BuildTargetModel
 * describes six entities, each named by a string and mapped to a table in the zp schema. For each
 * entity it sets column names, PostgreSQL column types, keys, defaults and indexes. Because Up is
 * empty, applying the migration only adds its id to EF Core's migrations history. The target model
 * stands as the record of the model at this point, so its entries have to agree with the columns
 * and indexes the database actually has.
 */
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
    [Migration("20230810212656_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <summary>
        /// Has no operations, so running it leaves every table as it was. EF Core still writes the
        /// id from the Migration attribute into its history table, and it sorts migrations by that
        /// id.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model through entity name strings rather than CLR types, so it does not
        /// depend on the current entity classes and stays fixed when they change. Each Entity block
        /// lists the properties first, then the key, the indexes and the table.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Metadata naming the EF Core version that generated this model; it changes no column.
            modelBuilder.HasAnnotation("ProductVersion", "6.0.9");

            // Has no surrogate id: the key is the Created timestamp, so two tokens with exactly
            // the same Created value cannot both be stored, and the second insert fails on the
            // primary key.
            modelBuilder.Entity("Catobel.Zusilla.DocumentArchiveToken", b =>
                {
                    // timestamp with time zone stores an absolute instant; PostgreSQL keeps it in
                    // UTC and converts it to the session time zone on output.
                    b.Property<DateTime>("Created")
                        .HasColumnName("created")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime>("Expires")
                        .HasColumnName("expires")
                        .HasColumnType("timestamp with time zone");

                    // The column keeps its camel case, and PostgreSQL folds unquoted identifiers
                    // to lower case, so raw SQL has to quote it as "isIxnoriaToken".
                    b.Property<bool>("IsIxnoriaToken")
                        .HasColumnName("isIxnoriaToken")
                        .HasColumnType("boolean");

                    b.HasKey("Created");

                    // The second argument of ToTable is the schema, so this table is
                    // zp.DocumentArchiveToken; every entity in this model uses the zp schema.
                    b.ToTable("DocumentArchiveToken", "zp");
                });

            // Order rows keyed by a Guid, with an index on the referring forwarder and settlement
            // dates split across day, week and year columns.
            modelBuilder.Entity("Catobel.Zusilla.ForwardingOrders", b =>
                {
                    // ValueGeneratedOnAdd on a Guid key means a key left at Guid.Empty receives a
                    // new value when the entity is added. With no HasColumnName, the column is
                    // named Id by convention.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // numeric(18, 6) allows 18 digits in total with 6 after the point, so at most
                    // 12 before it: 123456789012.123456 fits, while 1234567890123 overflows and
                    // PostgreSQL rejects the row.
                    b.Property<decimal>("JobId")
                        .HasColumnName("JobId")
                        .HasColumnType("numeric(18, 6)");

                    // PostgreSQL rejects a value longer than 300 characters on insert or update
                    // instead of cutting it short.
                    b.Property<string>("JobStatus")
                        .HasColumnName("JobStatus")
                        .HasColumnType("character varying(300)");

                    b.Property<DateTime>("LastModified")
                        .HasColumnName("lastmodified")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("OwnerId")
                        .HasColumnName("OwnerId")
                        .HasColumnType("integer");

                    b.Property<Guid>("ReferringForwarder")
                        .HasColumnName("ReferringForwarder")
                        .HasColumnType("uuid");

                    // The only nullable date in this entity; LastModified, SettlementWeekNumber
                    // and Updated map to NOT NULL columns.
                    b.Property<DateTime?>("SettlementDay")
                        .HasColumnName("SettlementDay")
                        .HasColumnType("timestamp with time zone");

                    // Typed as DateTime and stored as a timestamp, not as an integer. The column
                    // of the same name in ForwardingOrderSettlements is nullable, so a value
                    // copied from there into this table needs a null check.
                    b.Property<DateTime>("SettlementWeekNumber")
                        .HasColumnName("SettlementWeekNumber")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("SettlementYear")
                        .HasColumnName("SettlementYear")
                        .HasColumnType("integer");

                    b.Property<DateTime>("Updated")
                        .HasColumnName("updated")
                        .HasColumnType("timestamp with time zone");

                    b.HasKey("Id");

                    // The index name is set explicitly, so the database index keeps this exact
                    // name; the index serves filters and joins on ReferringForwarder.
                    b.HasIndex("ReferringForwarder")
                        .HasName("IX_ForwardingOrders_ReferringForwarder");

                    b.ToTable("ForwardingOrders", "zp");
                });

            // Notes keyed by Guid, optionally tied to an order, with an archive flag and a
            // position number.
            modelBuilder.Entity("Catobel.Zusilla.ForwardingOrderNotes", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Nullable and without HasColumnName, so the column is named ForwardingOrderId
                    // and may hold NULL for a note that belongs to no order.
                    b.Property<Guid?>("ForwardingOrderId")
                        .HasColumnType("uuid");

                    // Combines ValueGeneratedOnAdd with a default of false. Since false is also
                    // the CLR default, EF Core cannot tell an unset value from an explicit false,
                    // so it leaves the column out of the insert and the database default applies.
                    // Both paths give false, and true is written as given.
                    b.Property<bool>("IsArchived")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("isArchived")
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    b.Property<Guid>("AuthorId")
                        .HasColumnName("authorId")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("NoteDate")
                        .HasColumnName("noteDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("Position")
                        .HasColumnName("position")
                        .HasColumnType("integer");

                    // IsRequired makes content NOT NULL: an empty string is accepted, a null is
                    // not.
                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnName("content")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // Indexes without a name get EF Core's conventional IX_<table>_<column> name,
                    // for example IX_ForwardingOrderNotes_ForwardingOrderId.
                    b.HasIndex("ForwardingOrderId");

                    b.HasIndex("IsArchived");

                    b.HasIndex("AuthorId");

                    b.ToTable("ForwardingOrderNotes", "zp");
                });

            // Settlement rows that carry an order id, a job id and issue, payment and week dates.
            modelBuilder.Entity("Catobel.Zusilla.ForwardingOrderSettlements", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<decimal>("JobId")
                        .HasColumnName("JobId")
                        .HasColumnType("numeric(18, 6)");

                    // May be NULL, as may SettlementWeekNumber below, while IssueDate must always
                    // be set.
                    b.Property<DateTime?>("PaymentDate")
                        .HasColumnName("PaymentDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<DateTime?>("SettlementWeekNumber")
                        .HasColumnName("SettlementWeekNumber")
                        .HasColumnType("timestamp with time zone");

                    // A non-nullable Guid with an explicitly named index below; this block
                    // configures no relationship for it, only the index.
                    b.Property<Guid>("ForwardingOrderId")
                        .HasColumnName("ForwardingOrderId")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("IssueDate")
                        .HasColumnName("IssueDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<int>("Position")
                        .HasColumnName("Position")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("ForwardingOrderId")
                        .HasName("IX_ForwardingOrderSettlements_ForwardingOrderId");

                    b.ToTable("ForwardingOrderSettlements", "zp");
                });

            // Named, switchable settings rows with an optional forwarder reference and an archive
            // flag.
            modelBuilder.Entity("Catobel.Zusilla.ForwarderSettings", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Unlike ForwardingOrders.ReferringForwarder, this property is nullable and
                    // keeps the default column name.
                    b.Property<Guid?>("ReferringForwarder")
                        .HasColumnType("uuid");

                    b.Property<bool>("IsEnabled")
                        .HasColumnName("isEnabled")
                        .HasColumnType("boolean");

                    // The column is is_archived here but isArchived in ForwardingOrderNotes, so
                    // raw SQL must use each table's own spelling. The false default works as it
                    // does in the notes table.
                    b.Property<bool>("IsArchived")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("is_archived")
                        .HasColumnType("boolean")
                        .HasDefaultValue(false);

                    // Required, so the column is NOT NULL text with no length limit.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnName("name")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("ReferringForwarder");

                    b.HasIndex("IsArchived");

                    b.ToTable("ForwarderSettings", "zp");
                });

            // The widest entity, mapped to table ForwardingOrderDetails, whose name differs from
            // the entity name ForwardingOrdersDetails. Here HasColumnType comes before
            // HasColumnName, and that order has no effect on the result.
            modelBuilder.Entity("Catobel.Zusilla.ForwardingOrdersDetails", b =>
                {
                    // Mapped to the lower-case column id, while the Id properties of the other
                    // five entities keep the column name Id.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasColumnName("id");

                    // BlNumber and PortOfLoading are the only required strings in this entity, so
                    // they become NOT NULL; every other string column here accepts NULL.
                    b.Property<string>("BlNumber")
                        .IsRequired()
                        .HasColumnType("character varying(100)")
                        .HasColumnName("blNumber");

                    b.Property<string>("BookingNumber")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("bookingNumber");

                    // The database rejects a container number longer than 20 characters, so a
                    // 21-character value fails the insert.
                    b.Property<string>("ContainerNumber")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("containerNumber");

                    b.Property<string>("ContainerType")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("containerType");

                    // text has no length limit, unlike the character varying columns around it.
                    b.Property<string>("D42File")
                        .HasColumnType("text")
                        .HasColumnName("D42File");

                    b.Property<DateTime?>("DataETA")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("dataETA");

                    b.Property<DateTime>("DateUploadTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("DateUploadTime");

                    // The property and column names differ in style, as DateWrzut maps to
                    // date_wrzut and FileName to file_name. LINQ uses the property name, raw SQL
                    // uses the column name.
                    b.Property<DateTime?>("DateWrzut")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("date_wrzut");

                    b.Property<DateTime?>("DeliveryTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("DeliveryTime");

                    b.Property<bool>("DoNotExport")
                        .HasColumnType("boolean")
                        .HasColumnName("doNotExport");

                    b.Property<string>("ETAPort")
                        .HasColumnType("character varying(30)")
                        .HasColumnName("ETAPort");

                    // numeric with no precision or scale stores any value exactly, so
                    // ExportVersion has no digit limit of the kind JobId has elsewhere.
                    b.Property<decimal>("ExportVersion")
                        .HasColumnType("numeric")
                        .HasColumnName("exportVersion");

                    b.Property<string>("FileName")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("file_name");

                    b.Property<string>("FinalDestination")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("finalDestination");

                    // Non-nullable, with the default column name ForwardingOrderId; the index on
                    // it below has an explicit name.
                    b.Property<Guid>("ForwardingOrderId")
                        .HasColumnType("uuid");

                    b.Property<string>("ID_Port_POL")
                        .HasColumnType("character varying(10)")
                        .HasColumnName("ID_Port_POL");

                    b.Property<string>("ID_Port_POL_Code")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("ID_Port_POL_Code");

                    b.Property<string>("ID_Port_POL_Name")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("ID_Port_POL_Name");

                    b.Property<string>("ID_Port_POD")
                        .HasColumnType("character varying(10)")
                        .HasColumnName("ID_Port_POD");

                    b.Property<string>("ID_Port_POD_Code")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("ID_Port_POD_Code");

                    b.Property<string>("ID_Port_POD_Name")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("ID_Port_POD_Name");

                    b.Property<DateTime?>("ImportBookingETSTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("ImportBookingETSTime");

                    b.Property<DateTime?>("ImportETATime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("ImportETATime");

                    b.Property<DateTime>("LastModified")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("LastModified");

                    b.Property<string>("MainVoyageCarrierVesselMMSI")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("mainVoyageCarrierVesselMMSI");

                    b.Property<string>("MainVoyageCarrierVesselName")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("mainVoyageCarrierVesselName");

                    b.Property<string>("MainVoyageExportVoyageReference")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("mainVoyageExportVoyageReference");

                    b.Property<string>("MainVoyageImportVoyageReference")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("mainVoyageImportVoyageReference");

                    b.Property<string>("MainVoyageTransportCompany")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("mainVoyageTransportCompany");

                    b.Property<Guid?>("MainVoyageTransportTypeId")
                        .HasColumnType("uuid")
                        .HasColumnName("mainVoyageTransportTypeId");

                    b.Property<string>("MrnNumber")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("mrnNumber");

                    // Stored as text of up to 20 characters rather than as a number, so sorting or
                    // comparing it in SQL works character by character: "9" sorts after "10".
                    b.Property<string>("NetweightInKGS")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("netWeightInKGS");

                    b.Property<DateTime?>("NotificationTime")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("NotificationTime");

                    b.Property<string>("Number")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("number");

                    b.Property<string>("PackageType")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("packageType");

                    b.Property<string>("PackageTypeStr")
                        .HasColumnType("text")
                        .HasColumnName("PackageTypeStr");

                    b.Property<string>("PackingCode")
                        .HasColumnType("text")
                        .HasColumnName("PackingCode");

                    b.Property<string>("PackingCodeStr")
                        .HasColumnType("text")
                        .HasColumnName("PackingCodeStr");

                    b.Property<string>("PostNumber")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("postNumber");

                    b.Property<string>("REFERENCE_PLACE_OF_ACCEPT")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("REFERENCE_PLACE_OF_ACCEPT");

                    b.Property<string>("REFERENCE_SHIPPER")
                        .HasColumnType("character varying(250)")
                        .HasColumnName("REFERENCE_SHIPPER");

                    b.Property<string>("ReferringSubmitter")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("referringSubmitter");

                    // The second required string; saving a row whose PortOfLoading is null fails
                    // on the NOT NULL column.
                    b.Property<string>("PortOfLoading")
                        .IsRequired()
                        .HasColumnType("character varying(100)")
                        .HasColumnName("portOfLoading");

                    b.Property<string>("PortOfLoadingUnLoc")
                        .HasColumnType("character varying(30)")
                        .HasColumnName("portOfLoadingUnLoc");

                    b.Property<string>("OriginTransshipUN50Code")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("originTransshipUN50Code");

                    b.Property<string>("OriginTransshipUN50Id")
                        .HasColumnType("character varying(30)")
                        .HasColumnName("originTransshipUN50Id");

                    b.Property<string>("OriginTransshipUN50Name")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("originTransshipUN50Name");

                    b.Property<string>("PortOfDestination")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("portOfDestination");

                    b.Property<string>("PortOfDestinationUnLoc")
                        .HasColumnType("character varying(30)")
                        .HasColumnName("portOfDestinationUnLoc");

                    b.Property<string>("DestinationTransshipUN50Code")
                        .HasColumnType("character varying(20)")
                        .HasColumnName("DestinationTransshipUN50Code");

                    b.Property<string>("DestinationTransshipUN50Id")
                        .HasColumnType("character varying(30)")
                        .HasColumnName("DestinationTransshipUN50Id");

                    b.Property<string>("DestinationTransshipUN50Name")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("DestinationTransshipUN50Name");

                    b.Property<string>("PostNumberStr")
                        .HasColumnType("text")
                        .HasColumnName("PostNumberStr");

                    b.Property<string>("ProviderExportRedress")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("providerExportRedress");

                    b.Property<string>("ProviderImportRedress")
                        .HasColumnType("character varying(500)")
                        .HasColumnName("providerImportRedress");

                    b.Property<string>("Recipient")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("recipient");

                    b.Property<string>("ReferringForwarder")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("referringForwarder");

                    b.Property<string>("Sender")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("sender");

                    b.Property<DateTime?>("SettlementDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("SettlementDate");

                    b.Property<string>("ShippingAgent")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("shippingAgent");

                    b.Property<string>("Shipper")
                        .HasColumnType("character varying(200)")
                        .HasColumnName("shipper");

                    b.Property<string>("ShippingMark")
                        .HasColumnType("text")
                        .HasColumnName("shippingMark");

                    b.Property<Guid?>("ShippingRouteId")
                        .HasColumnType("uuid")
                        .HasColumnName("shippingRouteId");

                    b.Property<string>("UploadDocumentToken")
                        .HasColumnType("text")
                        .HasColumnName("UploadDocumentToken");

                    // A nullable Guid in C#, yet IsRequired makes the column NOT NULL, so saving
                    // with a null here fails even though the property type allows it.
                    b.Property<Guid?>("DocumentArchiveToken")
                        .IsRequired()
                        .HasColumnType("uuid")
                        .HasColumnName("DocumentArchiveToken");

                    // The property name and the column name differ here and in the next property:
                    // fundDetails maps to FundDetails and GoodsNumber to headerNumber, so SQL must
                    // use the mapped names.
                    b.Property<string>("fundDetails")
                        .HasColumnType("text")
                        .HasColumnName("FundDetails");

                    b.Property<string>("GoodsNumber")
                        .HasColumnType("character varying(100)")
                        .HasColumnName("headerNumber");

                    b.Property<string>("status")
                        .HasColumnType("character varying(40)")
                        .HasColumnName("status");

                    // The Guid key; the next index covers the same column under its own name.
                    b.HasKey("Id");

                    // The primary key on Id has its own index, and this block declares a second,
                    // explicitly named index on the same column.
                    b.HasIndex("Id")
                        .HasName("IX_AgentOrdersDetails_Id");

                    // These explicit index names use the AgentOrdersDetails prefix rather than the
                    // table name; changing them only here would make the model disagree with the
                    // indexes that exist in the database.
                    b.HasIndex("BookingNumber")
                        .HasName("IX_AgentOrdersDetails_BookingNumber");

                    b.HasIndex("DataETA")
                        .HasName("IX_AgentOrdersDetails_DataETA");

                    b.HasIndex("ForwardingOrderId")
                        .HasName("IX_AgentOrdersDetails_AgentOrderId");

                    // Maps the entity to zp.ForwardingOrderDetails, the name raw SQL and the
                    // explicit index names above refer to.
                    b.ToTable("ForwardingOrderDetails", "zp");
                });
#pragma warning restore 612, 618
        }
    }
}
