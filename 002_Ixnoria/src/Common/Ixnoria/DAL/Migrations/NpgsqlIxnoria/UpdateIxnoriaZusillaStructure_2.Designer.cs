using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230413105447_UpdateIxnoriaZusillaStructure_2")]
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4");

            modelBuilder.Entity("IxnoriaMasterObjectNpgsqlServer", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("HashId")
                        .IsRequired()
                        .HasColumnName("hash_id")
                        .HasColumnType("varchar(255)");

                    b.Property<byte>("status")
                        .HasColumnName("status");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_master_object_npgsql_server", (string)null);
                });

            modelBuilder.Entity("CobtobeTask", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("IxnoriaDataSyncId")
                        .HasColumnName("data_sync_id");

                    b.Property<short>("Storeno")
                        .HasColumnName("storeno");

                    b.Property<string>("HashId")
                        .IsRequired()
                        .HasColumnName("hash_id")
                        .HasColumnType("varchar(255)");

                    b.HasKey("Id");

                    b.HasIndex("IxnoriaDataSyncId");

                    b.HasIndex("Storeno");

                    b.ToTable("ixnoria_tasks", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaDataSync", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("IntervalMinutes")
                        .HasColumnName("interval_minutes");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_data_sync", (string)null);
                });

            modelBuilder.Entity("IxnoriaMasterObjectSqlServer", b =>
                {
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("HashId")
                        .IsRequired()
                        .HasColumnName("hash_id")
                        .HasColumnType("varchar(255)");

                    b.Property<byte>("status");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_master_object_sql_server", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaZusillaTurnoverStructure", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("PosNo")
                        .HasColumnName("pos_no");

                    b.Property<short>("Storeno")
                        .HasColumnName("storeno");

                    b.Property<int?>("ReceiptNo")
                        .HasColumnName("receipt_no");

                    b.Property<bool>("IsReturn")
                        .HasColumnName("is_return");

                    b.Property<int>("Quantity")
                        .HasColumnName("quantity");

                    b.Property<int?>("ProductId");

                    b.Property<string>("Zaccno")
                        .HasColumnName("zaccno")
                        .HasColumnType("varchar(255)");

                    b.Property<string>("zToP")
                        .IsRequired()
                        .HasColumnName("z_top");

                    b.HasKey("Id");

                    b.HasIndex("PosNo");

                    b.HasIndex("Storeno");

                    b.ToTable("ixnoria_zusilla_turnover_structure", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaZusillaTurnoverStructure_Product", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<byte>("IxnoriaDataSyncId")
                        .HasColumnName("data_sync_id");

                    b.Property<DateTime>("Date")
                        .HasColumnName("date");

                    b.Property<short>("Checkout")
                        .HasColumnName("checkout");

                    b.Property<int?>("ReceiptNo")
                        .HasColumnName("receipt_no");

                    b.Property<int>("Quantity")
                        .HasColumnName("quantity");

                    b.Property<int?>("ProductId")
                        .HasColumnName("product_id");

                    b.Property<string>("EAN")
                        .HasColumnName("EAN")
                        .HasColumnType("varchar(255)");

                    b.Property<short>("Department")
                        .HasColumnName("department");

                    b.HasKey("Id");

                    b.HasIndex("Checkout");

                    b.HasIndex("Department");

                    b.ToTable("ixnoria_zusilla_turnover_structure_product", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.ProductHierarchy.ProductHierarchy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("Level")
                        .HasColumnName("level");

                    b.Property<string>("Name")
                        .HasColumnName("name");

                    b.Property<string>("Tag")
                        .HasColumnName("tag");

                    b.Property<int>("ParentId")
                        .HasColumnName("parent_id");

                    b.HasKey("Id");

                    b.HasIndex("Level");

                    b.HasIndex("ParentId");

                    b.ToTable("product_hierarchy", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaSyncLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("SyncDate")
                        .HasColumnName("sync_date");

                    b.Property<int>("InsertedCount")
                        .HasColumnName("inserted_count");

                    b.Property<int>("UpdatedCount")
                        .HasColumnName("updated_count");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_sync_log", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaAttachment", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasColumnName("file_name");

                    b.Property<byte[]>("Content")
                        .IsRequired()
                        .HasColumnName("content");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnName("create_date");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_attachment", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaSession", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("MachineName")
                        .IsRequired()
                        .HasColumnName("machine_name");

                    b.Property<DateTime>("LoginDate")
                        .HasColumnName("login_date");

                    b.Property<Guid>("SessionKey")
                        .HasColumnName("session_key");

                    b.Property<int>("ProcessId")
                        .HasColumnName("process_id");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnName("user_name");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_session", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.Models.Entities.IxnoriaZusillaTurnoverStructure_ToP", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FixedDepartment");

                    b.Property<string>("FixedDescription");

                    b.HasKey("Id");

                    b.ToTable("ixnoria_zusilla_turnover_structure_top", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
