using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // This snapshot is what the migration tooling compares against to derive the next
            // migration, so a hand edit here changes what later migrations add or drop rather than
            // the database itself.
            modelBuilder
               .HasAnnotation("ProductVersion", "8.0.6");

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.FailedStockExchangeOrder", b =>
                {
                    // Guid keys with ValueGeneratedOnAdd get their value from EF Core on the
                    // client when the property is Guid.Empty, not from an identity column.
                    b.Property<Guid>("Id")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("uniqueidentifier");

                    b.Property<string>("ErrorCode")
                       .HasColumnType("ntext");

                    b.Property<string>("ErrorMessage")
                       .HasColumnType("ntext");

                    b.Property<string>("Exception")
                       .HasColumnType("ntext");

                    // datetimeoffset keeps the offset of the failure time, while the other tables
                    // store datetime2 without an offset.
                    b.Property<DateTimeOffset>("FailDateTime")
                       .HasColumnType("datetimeoffset");

                    b.Property<string>("JsonDTO")
                       .HasColumnType("ntext");

                    b.Property<string>("JsonOrderLinesDTO")
                       .HasColumnType("ntext");

                    b.Property<bool>("Retry")
                       .HasColumnType("bit");

                    b.Property<Guid>("StockExchangeId")
                       .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("TenantId")
                       .HasColumnType("uniqueidentifier");

                    b.Property<string>("UserLogin")
                       .HasColumnType("ntext");

                    // FailedStockExchangeOrders has no index besides the key, so lookups by
                    // TenantId or StockExchangeId scan the table.
                    b.HasKey("Id");

                    // A null schema passed to ToTable uses the default schema of the connection.
                    b.ToTable("FailedStockExchangeOrders", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.Order", b =>
                {
                    b.Property<Guid>("Id")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("uniqueidentifier");

                    b.Property<string>("BuyerAdditionalInformation")
                       .HasColumnType("ntext");

                    // IsRequired makes the column NOT NULL; the other ntext columns without it
                    // accept null.
                    b.Property<string>("BuyerEmail")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<string>("BuyerIdentityTaxCode")
                       .HasColumnType("ntext");

                    b.Property<bool>("BuyerWantsAnInvoice")
                       .HasColumnType("bit");

                    // tinyint is unsigned 0 to 255, matching the C# byte range exactly.
                    b.Property<byte>("ConfirmationStatus")
                       .HasColumnType("tinyint");

                    b.Property<string>("Country")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<DateTime>("DateAdd")
                       .HasColumnType("datetime2");

                    b.Property<long>("DocumentNumber")
                       .HasColumnType("bigint");

                    // Nullable, unlike ConfirmationStatus and TypeCustomer, so an order may have
                    // no document type.
                    b.Property<byte?>("DocumentType")
                       .HasColumnType("tinyint");

                    b.Property<string>("Ean")
                       .HasColumnType("ntext");

                    b.Property<bool>("IsPayed")
                       .HasColumnType("bit");

                    b.Property<string>("IsVisibleForUser")
                       .HasColumnType("ntext");

                    b.Property<string>("Notices")
                       .HasColumnType("ntext");

                    b.Property<DateTime?>("PayedAt")
                       .HasColumnType("datetime2");

                    b.Property<string>("PromotionCodes")
                       .HasColumnType("ntext");

                    b.Property<string>("RefPayedOrderNumber")
                       .HasColumnType("ntext");

                    b.Property<string>("RefReceivedOrderNumber")
                       .HasColumnType("ntext");

                    b.Property<string>("RegisterPlaceCode")
                       .HasColumnType("ntext");

                    // Not nullable, so an order that has not shipped still carries a date value
                    // here, unlike PayedAt which may be null.
                    b.Property<DateTime>("ShippedAt")
                       .HasColumnType("datetime2");

                    b.Property<string>("ShippingPickupPointName")
                       .HasColumnType("ntext");

                    b.Property<string>("ShippingType")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<string>("ShopName")
                       .HasColumnType("ntext");

                    // HasMaxLength(20) on an int column has no effect on the column type, which
                    // stays int.
                    b.Property<int>("State")
                       .HasMaxLength(20)
                       .HasColumnType("int");

                    // HasMaxLength is carried on ntext columns here; ntext has no length facet, so
                    // the column stays unbounded in SQL Server and the 20 only reaches model
                    // metadata and validation that reads it.
                    b.Property<string>("StockExchangeShopName")
                       .HasMaxLength(20)
                       .HasColumnType("ntext");

                    b.Property<string>("StockExchangeShopOrderCode")
                       .HasMaxLength(20)
                       .HasColumnType("ntext");

                    b.Property<string>("StockExchangeShopOrderNumber")
                       .HasMaxLength(20)
                       .HasColumnType("ntext");

                    b.Property<bool>("Sync1C")
                       .HasColumnType("bit");

                    b.Property<bool>("Sync360Learning")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncCodeBackup")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncCourseOrder")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncMipsol")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncProductKey")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncProductKeyCd")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncProfitowiAccount")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncProfitowiLocalServer")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncStateToStockExchange")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncUserEmail")
                       .HasColumnType("bit");

                    b.Property<bool>("SyncUserEmailAnyCrmTool")
                       .HasColumnType("bit");

                    // bigint holds the total as a whole number, so any fractional amount has to be
                    // scaled into integer units before it is stored.
                    b.Property<long>("TotalAmount")
                       .HasColumnType("bigint");

                    b.Property<byte>("TypeCustomer")
                       .HasColumnType("tinyint");

                    b.Property<string>("ZipCode")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.HasKey("Id");

                    // ntext cannot be used as an index key column in SQL Server, so creating these
                    // indexes from this model fails unless the column type is changed.
                    b.HasIndex("BuyerEmail");

                    b.HasIndex("DocumentNumber");

                    b.ToTable("Orders", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.OrderLine", b =>
                {
                    // Identity column: the database assigns Id on insert, and an explicit nonzero
                    // Id on insert would need IDENTITY_INSERT enabled.
                    b.Property<int>("Id")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("int")
                       .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DateStart")
                       .HasColumnType("datetime2");

                    b.Property<DateTime>("DateValidity")
                       .HasColumnType("datetime2");

                    b.Property<DateTime>("DateAdd")
                       .HasColumnType("datetime2");

                    b.Property<int>("ExxCode")
                       .HasColumnType("int");

                    b.Property<string>("StockExchangeShopOrderNumber")
                       .IsRequired()
                       .HasColumnType("ntext");

                    // decimal(4, 2) holds values from -99.99 to 99.99; a Margin of 100 or more
                    // overflows on save, and a third decimal place is rounded, e.g. 12.345 is
                    // stored as 12.35.
                    b.Property<decimal>("Margin")
                       .HasColumnType("decimal(4, 2)");

                    b.Property<string>("ProductName")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<int>("ProductTypeZusilla")
                       .HasColumnType("int");

                    b.Property<int>("Qty")
                       .HasColumnType("int");

                    b.Property<int>("TypeInvoice")
                       .HasColumnType("int");

                    b.Property<string>("ProductCatalogNumber")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<int>("ValidityMonths")
                       .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ExxCode");

                    // The same ntext limit applies to this index on StockExchangeShopOrderNumber.
                    b.HasIndex("StockExchangeShopOrderNumber");

                    b.ToTable("OrderLines", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.User", b =>
                {
                    // Same identity strategy as OrderLines; Id is read back from the database
                    // after SaveChanges.
                    b.Property<int>("Id")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("int")
                       .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // With a store default of true, EF Core omits this column on insert when the
                    // property holds the CLR default false, so a new user saved with IsAdmin =
                    // false is stored as true; the value must be set after the insert to keep it
                    // false.
                    b.Property<bool>("IsAdmin")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("bit")
                       .HasDefaultValue(true);

                    // The default false equals the CLR default, so an insert without an explicit
                    // value and one with false both store false.
                    b.Property<bool>("IsDeleted")
                       .ValueGeneratedOnAdd()
                       .HasColumnType("bit")
                       .HasDefaultValue(false);

                    // Not nullable, so users that are not deleted still store a DeleteDate;
                    // IsDeleted, not this date, tells the two apart.
                    b.Property<DateTime>("DeleteDate")
                       .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastActivityDate")
                       .HasColumnType("datetime2");

                    b.Property<DateTime?>("LastDeliveryErrorDate")
                       .HasColumnType("datetime2");

                    b.Property<DateTime>("ProlongationDate")
                       .HasColumnType("datetime2");

                    b.Property<string>("Login")
                       .HasColumnType("ntext");

                    b.Property<string>("LoginShopLetters")
                       .HasColumnType("ntext");

                    b.Property<string>("MyIp")
                       .HasColumnType("ntext");

                    b.Property<string>("Nip")
                       .HasColumnType("ntext");

                    b.Property<string>("NoticeNew")
                       .HasColumnType("ntext");

                    b.Property<string>("NoticeNews")
                       .HasColumnType("ntext");

                    b.Property<int>("ExxCode")
                       .HasColumnType("int");

                    b.Property<bool>("SendEmailAnySystemAlert")
                       .HasColumnType("bit");

                    // As with the order columns, the ntext type governs storage, so a value longer
                    // than 20 characters is not cut off by the column.
                    b.Property<string>("AddressIpTeam")
                       .HasColumnType("ntext")
                       .HasMaxLength(20);

                    b.Property<string>("ApiKey")
                       .HasColumnType("ntext")
                       .HasMaxLength(20);

                    b.Property<string>("ShopZoho")
                       .HasColumnType("ntext")
                       .HasMaxLength(20);

                    b.Property<string>("StockExchangeToken")
                       .HasColumnType("ntext")
                       .HasMaxLength(20);

                    b.Property<bool>("StockExchangeBlockAccount")
                       .HasColumnType("bit");

                    b.Property<bool>("StockExchangeBlockAllCharges")
                       .HasColumnType("bit");

                    b.Property<string>("UserFtp")
                       .HasColumnType("ntext");

                    b.Property<bool>("StockExchangeDiscountIncrease")
                       .HasColumnType("bit");

                    b.Property<bool>("StockExchangeHideMarcingSubscription")
                       .HasColumnType("bit");

                    b.Property<bool>("StockExchangeShowOnlyNews")
                       .HasColumnType("bit");

                    b.Property<long>("DeleteCode")
                       .HasColumnType("bigint");

                    b.Property<long>("AppsCount")
                       .HasColumnType("bigint");

                    b.Property<string>("UserIpsFirewall")
                       .HasColumnType("ntext");

                    b.Property<string>("UserNetworkRegion")
                       .HasColumnType("ntext");

                    b.Property<string>("NoticeOutdate")
                       .HasColumnType("ntext");

                    b.Property<string>("PaymentDetails")
                       .HasColumnType("ntext");

                    b.Property<string>("Boss")
                       .IsRequired()
                       .HasColumnType("ntext");

                    b.Property<int>("UserOdesOrderView")
                       .HasColumnType("int");

                    b.Property<string>("AllowGetFilesZam")
                       .HasColumnType("ntext");

                    b.Property<string>("CrmBrandName")
                       .HasColumnType("ntext");

                    b.Property<string>("CrmBrandUrl")
                       .HasColumnType("ntext");

                    b.HasKey("Id");

                    b.HasIndex("ExxCode");

                    b.ToTable("Users", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
