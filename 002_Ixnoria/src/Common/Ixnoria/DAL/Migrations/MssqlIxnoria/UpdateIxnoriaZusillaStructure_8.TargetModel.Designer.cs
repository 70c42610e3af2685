using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810211955_UpdateIxnoriaZusillaStructure_8")]
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Contracts.Models.PurchaseDocument.MssqlPurchaseDocument", b =>
                {
                    b.Property<Guid>("PurchaseDocumentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTimeOffset>("BilledOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<Guid>("CurrencyId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTimeOffset>("DeletedOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("PurchaseDocumentContractor")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("PurchaseDocumentContractorId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("PurchaseDocumentExternalNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PurchaseDocumentLastErrorCode")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<decimal>("PurchaseDocumentNetValue")
                        .IsRequired()
                        .HasColumnType("numeric");

                    b.Property<decimal>("PurchaseDocumentNetValueInCurrency")
                        .IsRequired()
                        .HasColumnType("numeric");

                    b.Property<string>("PurchaseDocumentNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PurchaseDocumentRetryCount")
                        .HasColumnType("integer");

                    b.Property<int>("PurchaseDocumentSource")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<int>("PurchaseDocumentStatus")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<int>("PurchaseDocumentValidationResult")
                        .IsRequired()
                        .HasColumnType("integer");

                    b.Property<int>("PurchaseDocumentVatValue")
                        .HasColumnType("integer");


                    b.Property<Guid>("TenantId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("PurchaseDocumentId");

                    b.HasIndex("PurchaseDocumentDownloadWayId");

                    b.HasIndex("PurchaseDocumentExternalNumber");

                    b.ToTable("PurchaseDocuments", (string)null);
                });
        }
    }
}
