using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230711125254_Add_CustomData")]
    public partial class Add_CustomData_2 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.Compatibility_Catotok_DisplayNetwork", b =>
                {
                    b.Property<int>("ID_Compatibility_Catotok_DisplayNetwork")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created");

                    b.Property<short>("KeyboardLayout")
                        .HasColumnType("smallint")
                        .HasColumnName("KeyboardLayout");

                    b.Property<short>("MasterLCID")
                        .HasColumnType("smallint")
                        .HasColumnName("MasterLCID");

                    b.Property<int?>("TS_NetLayouts_ID")
                        .HasColumnType("int")
                        .HasColumnName("catotokDisplayNetworkType_ID");

                    b.Property<bool>("UserResolutionLandscape")
                        .HasColumnType("bit")
                        .HasColumnName("UserResolutionLandscape");

                    b.Property<int>("UserResolutionWidth")
                        .HasColumnType("int")
                        .HasColumnName("UserResolutionWidth");

                    b.Property<int?>("adminName_ID")
                        .HasColumnType("int");

                    b.Property<string>("displayNetworkName")
                        .HasColumnType("nvarchar(256)")
                        .HasColumnName("displayNetworkName");

                    b.Property<string>("displayNetwork_ID")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("displayNetwork_ID");

                    b.HasKey("ID_Compatibility_Catotok_DisplayNetwork");

                    b.HasIndex("Created");

                    b.HasIndex("TS_NetLayouts_ID");

                    b.ToTable("Compatibility_Catotok_DisplayNetworks", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.CustomData_Display", b =>
                {
                    b.Property<int>("ID_CustomData_Display")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<byte>("ID_Language")
                        .HasColumnType("tinyint")
                        .HasColumnName("ID_Language");

                    b.Property<DateTime>("LastUpdateDateTime")
                        .HasColumnType("datetime2")
                        .HasColumnName("LastUpdateDateTime");

                    b.Property<short>("MasterLCID")
                        .HasColumnType("smallint")
                        .HasColumnName("MasterLCID");

                    b.Property<int?>("ParentDisplay_ID")
                        .HasColumnType("int")
                        .HasColumnName("ParentDisplay_ID");

                    b.Property<int>("ResolutionWidth")
                        .HasColumnType("int")
                        .HasColumnName("ResolutionWidth");

                    b.Property<int?>("ResolutionHeight")
                        .HasColumnType("int")
                        .HasColumnName("ResolutionHeight");

                    b.Property<string>("displayName")
                        .HasColumnType("nvarchar(256)")
                        .HasColumnName("displayName");

                    b.Property<short>("keyboardLayout_ID")
                        .HasColumnType("smallint")
                        .HasColumnName("keyboardLayout_ID");

                    b.HasKey("ID_CustomData_Display");

                    b.HasIndex("ID_Language");

                    b.HasIndex("keyboardLayout_ID");

                    b.ToTable("CustomData_Displays", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.CustomData_KeyboardLayout", b =>
                {
                    b.Property<int>("ID_CustomData_KeyboardLayout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<short>("KeyboardLayout_ID")
                        .HasColumnType("smallint")
                        .HasColumnName("KeyboardLayout_ID");

                    b.Property<string>("KeyboardLayoutName")
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("KeyboardLayoutName");

                    b.Property<string>("KeyboardLayout_StringID")
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("KeyboardLayout_StringID");

                    b.Property<int>("Language_ID")
                        .HasColumnType("int")
                        .HasColumnName("Language_ID");

                    b.HasKey("ID_CustomData_KeyboardLayout");

                    b.HasIndex("KeyboardLayout_ID");

                    b.HasIndex("Language_ID");

                    b.ToTable("CustomData_KeyboardLayouts", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.CustomData_Record", b =>
                {
                    b.Property<Guid>("ID_CustomData_Record")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created");

                    b.Property<int>("DataType")
                        .HasColumnType("int")
                        .HasColumnName("DataType");

                    b.Property<DateTime>("LastUpdateDateTime")
                        .HasColumnType("datetime2")
                        .HasColumnName("LastUpdateDateTime");

                    b.Property<string>("RecordKey")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("RecordKey");

                    b.Property<Guid>("Owner_ID")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("Owner_ID");

                    b.Property<Guid>("Parent_ID")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("Parent_ID");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("datetime2")
                        .HasColumnName("Deleted");

                    b.HasKey("ID_CustomData_Record");

                    b.HasIndex("Owner_ID");

                    b.HasIndex("Parent_ID");

                    b.HasIndex("RecordKey")
                        .IsUnique();

                    b.ToTable("CustomData_Records", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.CustomData_Value", b =>
                {
                    b.Property<int>("ID_CustomData_Value")
                        .HasColumnType("int");

                    b.Property<int>("ValueOrder")
                        .HasColumnType("int")
                        .HasColumnName("ValueOrder");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("Value");

                    b.HasKey("ID_CustomData_Value");

                    b.ToTable("CustomData_Values", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.RDP_Keyboard_Layout", b =>
                {
                    b.Property<int>("ID_RDP_Keyboard_Layout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<byte>("ID_Language")
                        .HasColumnType("tinyint")
                        .HasColumnName("ID_Language");

                    b.Property<DateTime>("LastUpdateDateTime")
                        .HasColumnType("datetime2")
                        .HasColumnName("LastUpdateDateTime");

                    b.Property<short>("rdKeyboardLayout_ID")
                        .HasColumnType("smallint")
                        .HasColumnName("rdKeyboardLayout_ID");

                    b.Property<string>("rdKeyboardLayout_StringID")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("rdKeyboardLayout_StringID");

                    b.HasKey("ID_RDP_Keyboard_Layout");

                    b.HasIndex("ID_Language");

                    b.HasIndex("rdKeyboardLayout_ID");

                    b.ToTable("RDP_Keyboard_Layout", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.RDP_KeyboardLayouts_Primary", b =>
                {
                    b.Property<int>("ID_RDP_Keyboard_Layout_Primary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<byte>("ID_Language")
                        .HasColumnType("tinyint")
                        .HasColumnName("ID_Language");

                    b.Property<DateTime>("LastUpdateDateTime")
                        .HasColumnType("datetime2")
                        .HasColumnName("LastUpdateDateTime");

                    b.Property<int>("rdKeyboardLayout_ID")
                        .HasColumnType("int")
                        .HasColumnName("rdKeyboardLayout_ID");

                    b.Property<string>("rdKeyboardLayout_StringID")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)")
                        .HasColumnName("rdKeyboardLayout_StringID");

                    b.HasKey("ID_RDP_Keyboard_Layout_Primary");

                    b.HasIndex("ID_Language");

                    b.HasIndex("rdKeyboardLayout_ID");

                    b.HasIndex("rdKeyboardLayout_StringID")
                        .IsUnique();

                    b.ToTable("RDP_KeyboardLayouts_Primary", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Tables.TS_Net_KeyboardLayout", b =>
                {
                    b.Property<int>("ID_TS_Net_KeyboardLayout")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int>("ID_TS_NetLayouts")
                        .HasColumnType("int")
                        .HasColumnName("ID_TS__NetLayouts");

                    b.Property<DateTime>("LastUpdateDateTime")
                        .HasColumnType("datetime2")
                        .HasColumnName("LastUpdateDateTime");

                    b.Property<int>("RDP_Keyboard_Layout_Primary_ID")
                        .HasColumnType("int")
                        .HasColumnName("RDP_Keyboard_Layout_Primary_ID");

                    b.HasKey("ID_TS_Net_KeyboardLayout");

                    b.HasIndex("ID_TS_NetLayouts");

                    b.HasIndex("RDP_Keyboard_Layout_Primary_ID");

                    b.ToTable("TS_Net_KeyboardLayout", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
