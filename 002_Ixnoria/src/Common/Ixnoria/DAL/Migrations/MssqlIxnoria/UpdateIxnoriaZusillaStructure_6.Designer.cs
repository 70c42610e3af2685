using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230725123910_UpdateIxnoriaZusillaStructure_6")]
    partial class UpdateIxnoriaZusillaStructure_6
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("ZusillaProductsStructureNamePrefix", "IxnoriaProduct");

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Configuration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Comments")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("comments");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("params");

                    b.Property<DateTime>("DateOfModification")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsForActiveConnector")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.ToTable("configuration", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Connector", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateOfModification")
                        .HasColumnType("datetime2")
                        .HasColumnName("date_of_modification");

                    b.Property<string>("ConnectorDirectoryPath")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RocketLauncherDirectoryPath")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("license", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ConnectorProcessingError", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateOfModification")
                        .HasColumnType("datetime2")
                        .HasColumnName("date_of_modification");

                    b.Property<int?>("CodeType1")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorCode")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorCountAtTimeOfSend")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorType1")
                        .HasColumnType("int");

                    b.Property<int?>("ErrorType2")
                        .HasColumnType("int");

                    b.Property<string>("Body")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("ProductRedisElementId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.ToTable("ConnectorProcessingError", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.EmailSender", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("AddedTimeToIxnoriaServer")
                        .HasColumnType("datetime2");

                    b.Property<int>("DestinationEmailAddressCategoryType")
                        .HasColumnType("int");

                    b.Property<int>("NumberOfSendAttempts")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int")
                        .HasMaxLength(20);

                    b.Property<string>("Subject")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("DestinationEmailAddressCategoryType");

                    b.HasIndex("NumberOfSendAttempts");

                    b.ToTable("email_sender", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Log", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("IsArchive")
                        .HasColumnType("bit");

                    b.Property<int>("LogLevel")
                        .HasColumnType("int");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(2048)")
                        .HasMaxLength(20);

                    b.HasKey("Id");

                    b.HasIndex("LogLevel");

                    b.ToTable("log", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.LogsInDatabase", b =>
                {
                    b.Property<DateTime>("date_of_occurrence")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("date_of_modification")
                        .HasColumnType("datetime2");

                    b.Property<bool>("is_archive")
                        .HasColumnType("bit");

                    b.HasKey("date_of_occurrence");

                    b.ToTable("logs_in_database", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ProductRedisElement", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime?>("DateOfRealAddingProductInZusilla")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DateOfAddingToRedis")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DateOfRealModificationProductInZusilla")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("ProductPrice")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("IxnoriaId")
                        .HasColumnType("int");

                    b.Property<int>("ProductQuantityToAdd")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("IxnoriaId");

                    b.ToTable("ProductRedisElement", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ProductStockSnapshot", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DateFrom")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DateTo")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("Price")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("Quantity")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("Quantity");

                    b.ToTable("product_stock_snapshot", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.Configuration", b =>
                {
                    b.OwnsOne("Ixnoria.Common.Ixnoria.DAL.Models.ConfigurationSettings", "ConfigurationSettings", b1 =>
                        {
                            b1.Property<int>("ConfigurationId")
                                .HasColumnType("int");

                            b1.Property<string>("IxnoriaRestApiUrl")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("IxnoriaRestApiUrlDomain")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("IxnoriaRestApiUrlEndPoint")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("CompanyName")
                                .IsRequired()
                                .HasColumnType("nvarchar(255)");

                            b1.Property<int>("ConectPark")
                                .HasColumnType("int");

                            b1.Property<Guid>("ConectParkNrInIxnoriaClient")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("CredentialClientGlobalId")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("CredentialClientId")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("CredentialClientSecret")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("CredentialClientUserName")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("CredentialClientUserPassword")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<int>("HowManyHowManyEmptyResponsesFailureShouldBeDuringDayToBlockProduct")
                                .HasColumnType("int");

                            b1.Property<bool>("IsDisplayedInWindowsTray")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsNotificationsActive")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsProductBlockingMechanismsActive")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsRunOnSystemStartAsService")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsRunOnSystemStartAsUserProcess")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsSendLogsToAnalyzerResponsibleForIxnoriaDevelopment")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsShowEmptyProductsReportsWindowsAfterStart")
                                .HasColumnType("bit");

                            b1.Property<bool>("IsUploadDemandParametersXmlToEcommerce")
                                .HasColumnType("bit");

                            b1.Property<int>("LogLevel")
                                .HasColumnType("int");

                            b1.Property<int>("LogsInDatabaseQueriesTimeInSeconds")
                                .HasColumnType("int");

                            b1.Property<int>("MaximumNumberOfProductsDeletedDuringTest")
                                .HasColumnType("int");

                            b1.Property<int>("NumberOfDaysUnactiveProductsAreConsideredToBeUnactivated")
                                .HasColumnType("int");

                            b1.Property<int>("NumberOfMilisecondsPauseDuringProductCreationInEcommerceTest")
                                .HasColumnType("int");

                            b1.Property<int>("PackageIntegrationnWorkshopBootstrapidForUnitNetto")
                                .HasColumnType("int");

                            b1.Property<int>("ParcelMachinePackageIntegrationnWorkshopBootstrapidForUnitNetto")
                                .HasColumnType("int");

                            b1.Property<int>("ProductsNotificationsCodesListLimit")
                                .HasColumnType("int");

                            b1.Property<string>("ServerAllCodesFillingSmtpKey")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("SmtpSenderAdress")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<int>("SmtpSenderCountOfEmailAtTheSameTime")
                                .HasColumnType("int");

                            b1.Property<int>("SmtpSenderCountOfMilisecondsBetweenSendEmail")
                                .HasColumnType("int");

                            b1.Property<int>("SmtpSenderEmailRetryCount")
                                .HasColumnType("int");

                            b1.Property<int>("SmtpSenderEmailSendDelay")
                                .HasColumnType("int");

                            b1.Property<bool>("SmtpSenderIsSslActive")
                                .HasColumnType("bit");

                            b1.Property<int>("SmtpSenderTcpPort")
                                .HasColumnType("int");

                            b1.Property<string>("SmtpSenderTextPassword")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("SmtpSenderUrl")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("SmtpSenderUserName")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("SshServerEuroAddress")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<int>("SshServerEuroPort")
                                .HasColumnType("int");

                            b1.Property<string>("SshUserEuroPassword")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("SshUserEuroUserName")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<bool>("ToIgnoreTooManyActionsInOneHourFailureResponse")
                                .HasColumnType("bit");

                            b1.Property<string>("UnitBillingDetailsCity")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("UnitBillingDetailsLine1")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("UnitBillingDetailsPostCode")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<int>("UnitNettoOrderBootstrapIDAssignedToAllSoldInMarketplaceConvenienteProducts")
                                .HasColumnType("int");

                            b1.Property<int>("UnitNettoOrdersBootstrapID")
                                .HasColumnType("int");

                            b1.Property<string>("XmlWithRestApiDevKeyPath")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("XmlWithRestApiTestKeyPath")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.HasKey("ConfigurationId");

                            b1.ToTable("configuration", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("ConfigurationId");
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.ConnectorProcessingError", b =>
                {
                    b.OwnsOne("Ixnoria.Common.Ixnoria.DAL.Models.ParsedUnitResponseBody", "ParsedBody", b1 =>
                        {
                            b1.Property<Guid>("ConnectorProcessingErrorId")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("Message")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("ReadableMessage")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.HasKey("ConnectorProcessingErrorId");

                            b1.ToTable((string)null);

                            b1.WithOwner()
                                .HasForeignKey("ConnectorProcessingErrorId");
                        });

                    b.OwnsOne("Ixnoria.Common.Ixnoria.DAL.Models.ParsedUnitResponseBodyCrudOperationsControllerException", "ParsedBodyCrudOperation", b1 =>
                        {
                            b1.Property<Guid>("ConnectorProcessingErrorId")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("BidId")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("Code")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.Property<decimal>("Price")
                                .HasColumnType("decimal(18, 2)");

                            b1.Property<int>("Stock")
                                .HasColumnType("int");

                            b1.HasKey("ConnectorProcessingErrorId");

                            b1.ToTable((string)null);

                            b1.WithOwner()
                                .HasForeignKey("ConnectorProcessingErrorId");

                            b1.OwnsMany("Ixnoria.Common.Ixnoria.DAL.Models.ParsedUnitResponseBodyCrudOperationsControllerError", "Errors", b2 =>
                                {
                                    b2.Property<int>("Id")
                                        .ValueGeneratedOnAdd()
                                        .HasColumnType("int")
                                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b2.Property<int>("Id"));

                                    b2.Property<string>("Details")
                                        .IsRequired()
                                        .HasColumnType("nvarchar(max)");

                                    b2.Property<bool>("FieldError")
                                        .HasColumnType("bit");

                                    b2.Property<Guid>("ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId")
                                        .HasColumnType("uniqueidentifier");

                                    b2.HasKey("Id", "ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId");

                                    b2.HasIndex("ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId");

                                    b2.ToTable((string)null);

                                    b2.WithOwner()
                                        .HasForeignKey("ParsedUnitResponseBodyCrudOperationsControllerExceptionConnectorProcessingErrorId");
                                });
                        });

                    b.OwnsOne("Ixnoria.Common.Ixnoria.DAL.Models.ParsedUnitResponseBodySecurityControllerException", "ParsedBodySecurity", b1 =>
                        {
                            b1.Property<Guid>("ConnectorProcessingErrorId")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("Code")
                                .IsRequired()
                                .HasColumnType("nvarchar(max)");

                            b1.HasKey("ConnectorProcessingErrorId");

                            b1.ToTable((string)null);

                            b1.WithOwner()
                                .HasForeignKey("ConnectorProcessingErrorId");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
