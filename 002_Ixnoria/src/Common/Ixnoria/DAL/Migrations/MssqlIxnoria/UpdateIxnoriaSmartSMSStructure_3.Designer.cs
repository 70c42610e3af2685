using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    partial class UpdateIxnoriaSmartSMSStructure_3
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaRequestIdempotency", b =>
                {
                    // Key generated on add, so an entity left with an empty Guid gets a fresh
                    // value when it is inserted.
                    b.Property<Guid>("IdempotencyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CarpartMakeId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("carpart_make_id");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("datetime2(7)")
                        .HasColumnName("created_on");

                    // Property name and column name differ here; queries go through the property,
                    // while raw SQL must use the mapped column name.
                    b.Property<bool>("IsSuccedeed")
                        .HasColumnType("bit")
                        .HasColumnName("is_sent_succeeded");

                    b.HasKey("IdempotencyId");

                    b.ToTable("ixnoria_request_idempotencies", (string)null);
                });

            // Column names mapped below are snake_case, while the migration created PascalCase
            // columns; the model and the created table disagree unless a later step reconciles
            // them.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaSmsOperationResponse", b =>
                {
                    b.Property<Guid>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CarpartMakeId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("carpart_make_id");

                    // Non-nullable, so a message that has not been delivered yet still has to
                    // carry some DateTime value.
                    b.Property<DateTime>("DeliveredOn")
                        .HasColumnType("datetime2(7)")
                        .HasColumnName("delivered_on");

                    b.Property<string>("ErrorMessage")
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("error_message");

                    b.Property<Guid>("IdempotencyId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("idempotency_id");

                    b.Property<string>("KsefId")
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("ksef_id");

                    b.Property<DateTime>("LatestUpdateOn")
                        .HasColumnType("datetime2(7)")
                        .HasColumnName("latest_update_on");

                    b.Property<int>("OperationStatus")
                        .HasColumnType("int")
                        .HasColumnName("operation_status");

                    b.HasKey("MessageId");

                    b.HasIndex("IdempotencyId");

                    // Mapped table name differs from the table name the migration creates.
                    b.ToTable("sms_operation_tracking", (string)null);
                });

            // Relationship is configured in a separate block after both entities are declared, so
            // that both ends exist in the model when the link is made.
            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaSmsOperationResponse", b =>
                {
                    // Required, one-to-many: one idempotency row owns many message rows, and
                    // deleting it cascades to them, matching the foreign key in the migration.
                    b.HasOne("Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaRequestIdempotency", "RequestIdempotency")
                        .WithMany("SmsOperationResponses")
                        .HasForeignKey("IdempotencyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RequestIdempotency");
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Models.IxnoriaRequestIdempotency", b =>
                {
                    b.Navigation("SmsOperationResponses");
                });
#pragma warning restore 612, 618
        }
    }
}
