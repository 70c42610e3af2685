#pragma warning disable 219,612,618
#line hidden

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Microsoft.EntityFrameworkCore;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Microsoft.EntityFrameworkCore.Metadata;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;

    public partial class UpdateIxnoriaSmartSMSStructure_6
    {
        [global::System.Serializable]
        private sealed partial class mv
        {
            #pragma warning disable 1591
            internal void prf(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<global::System.Guid>("Id").HasColumnType(@"uuid").ValueGeneratedOnAdd();
                _ = b.Property<global::System.DateTime>("CreatedAt").HasColumnName("created_at").HasColumnType(@"timestamp without time zone");
                _ = b.Property<string>("PhoneNumber").IsRequired(true).HasColumnType(@"character varying(50)");
                _ = b.Property<string>("Sender").IsRequired(true).HasColumnType(@"character varying(50)");
                _ = b.HasKey("Id");
                _ = b.ToTable(@"ixnoria_sms_delivery_report", (string)null);
            }

            internal void prg(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<global::System.Guid>("Id").HasColumnType(@"uuid").ValueGeneratedOnAdd();
                _ = b.Property<global::System.DateTime>("CreatedAt").HasColumnName("created_at").HasColumnType(@"timestamp without time zone");
                _ = b.Property<global::System.Nullable<int>>("IdOperationType").HasColumnType(@"integer");
                _ = b.Property<global::System.Nullable<int>>("IdPriceType").HasColumnType(@"integer");
                _ = b.Property<global::System.Nullable<int>>("IdUslugaTable").HasColumnType(@"integer");
                _ = b.Property<global::System.Nullable<int>>("IdNumberSender").HasColumnType(@"integer");
                _ = b.Property<global::System.Nullable<int>>("IdSystemPriceTable").HasColumnType(@"integer");
                _ = b.Property<string>("PhoneNumber").IsRequired(true).HasColumnType(@"character varying(20)");
                _ = b.Property<global::System.Guid>("OwnDmsId").HasColumnType(@"uuid");
                _ = b.HasKey("Id");
                _ = b.ToTable(@"ixnoria_table_sms", (string)null);
            }

            internal void prh(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>("Id").HasColumnType(@"integer").ValueGeneratedOnAdd().HasAnnotation("Npgsql:ValueGenerationStrategy", global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                _ = b.Property<global::System.DateTime>("CreatedAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<int>("group_id").HasColumnType(@"integer");
                _ = b.Property<int>("id_ses").HasColumnType(@"integer");
                _ = b.Property<int>("mask_id").HasColumnType(@"integer").HasMaxLength(20);
                _ = b.Property<string>("PhoneNumber").IsRequired(true).HasColumnType(@"character varying(20)");
                _ = b.HasKey("Id");
                _ = b.HasIndex("group_id");
                _ = b.ToTable(@"ixnoria_sms_numbers", (string)null);
            }

            internal void pri(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>("Id").HasColumnType(@"integer").ValueGeneratedOnAdd().HasAnnotation("Npgsql:ValueGenerationStrategy", global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                _ = b.Property<bool>("IsEnabled").HasColumnType(@"boolean");
                _ = b.Property<int>("SortedNumber").HasColumnType(@"integer");
                _ = b.Property<string>("Value").IsRequired(true).HasColumnType(@"character varying(20)").HasMaxLength(20);
                _ = b.HasKey("Id");
                _ = b.HasIndex("SortedNumber");
                _ = b.ToTable(@"ixnoria_sms_mask_names", (string)null);
            }

            internal void prj(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<global::System.DateTime>("UpdatedAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<global::System.DateTime>("created_at").HasColumnType(@"timestamp without time zone");
                _ = b.Property<bool>("IsMainTableSms").HasColumnType(@"boolean");
                _ = b.HasKey("UpdatedAt");
                _ = b.ToTable(@"ixnoria_table_sms", (string)null);
            }

            internal void prk(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>("Id").HasColumnType(@"integer").ValueGeneratedOnAdd().HasAnnotation("Npgsql:ValueGenerationStrategy", global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                _ = b.Property<global::System.Nullable<System.DateTime>>("ReceivedAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<global::System.DateTime>("CreatedAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<global::System.Nullable<System.DateTime>>("SentAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<decimal>("Cost").HasColumnType(@"numeric");
                _ = b.Property<int>("IdSmsNumber").HasColumnType(@"integer");
                _ = b.Property<int>("StatusId").HasColumnType(@"integer");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdSmsNumber");
                _ = b.ToTable(@"ixnoria_table_sms_info", (string)null);
            }

            internal void prl(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>("Id").HasColumnType(@"integer").ValueGeneratedOnAdd().HasAnnotation("Npgsql:ValueGenerationStrategy", global::Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                _ = b.Property<global::System.DateTime>("EventTime").HasColumnType(@"timestamp without time zone");
                _ = b.Property<global::System.DateTime>("CreatedAt").HasColumnType(@"timestamp without time zone");
                _ = b.Property<decimal>("Price").HasColumnType(@"numeric");
                _ = b.Property<int>("IdSmsNumber").HasColumnType(@"integer");
                _ = b.HasKey("Id");
                _ = b.HasIndex("IdSmsNumber");
                _ = b.ToTable(@"ixnoria_table_sms_operation", (string)null);
            }

            #pragma warning restore 1591
        }
    }
}

#pragma warning restore 219,612,618
