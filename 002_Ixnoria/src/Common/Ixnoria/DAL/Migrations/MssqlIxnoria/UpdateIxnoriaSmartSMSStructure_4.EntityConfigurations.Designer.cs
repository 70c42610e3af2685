using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
	public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
	{
		private sealed partial class EntityConfigurations
		{
			internal void ConfigureBuildingFood3(EntityTypeBuilder b)
			{
				b.Property<Guid>("ID").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
				b.Property<decimal>("ArmorPlateCaliber").HasColumnName("SerryNumberleaYear")
				.HasColumnType("decimal(18,2)");
				b.Property<DateTime>("CreateTime").HasColumnName("Siege").HasColumnType("datetime2");
				b.Property<Guid>("CreatorUserID").HasColumnName("存那家才明").HasColumnType("uniqueidentifier");
				b.Property<DateTime>("LastModificationTime").HasColumnName("CreationTime").HasColumnType("datetime2");
				b.HasKey("ID");
				b.HasIndex("CreatorUserID").HasName("NoGreenAnda");
				b.ToTable("BuildingFood3", (string)null);
			}
			internal void ConfigureBankPopulation(EntityTypeBuilder b)
			{
				b.Property<Guid>("ID").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
				b.Property<DateTime>("CreateTime").HasColumnType("datetime2");
				b.Property<DateTime?>("DeleteTime").HasColumnType("datetime2");
				b.Property<int?>("FrameCount").HasColumnType("int");
				b.Property<string>("Remark").HasColumnType("nvarchar(255)");
				b.Property<bool>("SmartGenerate").HasColumnType("bit");
				b.Property<Guid>("UnitID").HasColumnType("uniqueidentifier");
				b.Property<string>("Url").HasColumnType("nvarchar(255)");
				b.HasKey("ID");
				b.HasIndex("UnitID");
				b.ToTable("BankPopulation", (string)null);
			}
			internal void ConfigureBusinessUnit2(EntityTypeBuilder b)
			{
				b.Property<Guid>("ID").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
				b.Property<string>("Address").HasColumnType("nvarchar(255)");
				b.Property<string>("CityName").HasColumnType("nvarchar(255)");
				b.Property<string>("ClassList").HasColumnType("nvarchar(255)");
				b.Property<DateTime>("CreateTime").HasColumnType("datetime2");
				b.Property<DateTime>("DeleteTime").HasColumnType("datetime2");
				b.Property<DateTime?>("DepartTime").HasColumnType("datetime2");
				b.Property<DateTime?>("DueTime").HasColumnType("datetime2");
				b.Property<string>("Remark").HasColumnType("nvarchar(255)");
				b.Property<bool>("SmartGenerate").HasColumnType("bit");
				b.Property<bool>("UnblockSwitch").HasColumnType("bit");
				b.Property<string>("ImageList").HasColumnType("nvarchar(255)");
				b.Property<string>("NameList").HasColumnType("nvarchar(255)");
				b.Property<string>("PhotoList").HasColumnType("nvarchar(255)");
				b.Property<string>("ShortName").HasColumnType("nvarchar(255)");
				b.Property<Guid>("UnitID").HasColumnType("uniqueidentifier");
				b.Property<string>("SignDetails").HasColumnType("nvarchar(255)");
				b.Property<string>("VideoList").HasColumnType("nvarchar(255)");
				b.Property<string>("Url").HasColumnType("nvarchar(255)");
				b.Property<string>("smartMobileTemplete").HasColumnType("nvarchar(255)");
				b.HasKey("ID");
				b.HasIndex("UnitID");
				b.ToTable("BusinessUnit2", (string)null);
			}
			internal void ConfigureBriefPurpose(EntityTypeBuilder b)
			{
				b.Property<Guid>("ID").HasColumnType("uniqueidentifier").ValueGeneratedOnAdd();
				b.Property<DateTime>("CreateTime").HasColumnType("datetime2");
				b.Property<DateTime>("CreationTime").HasColumnType("datetime2");
				b.Property<string>("DepartmentsID").HasColumnType("nvarchar(255)");
				b.Property<string>("Email").HasColumnType("nvarchar(255)");
				b.Property<string>("EmployeeCode").HasColumnType("nvarchar(255)");
				b.Property<string>("EmployeeName").HasColumnType("nvarchar(255)");
				b.Property<string>("EmployeePost").HasColumnType("nvarchar(255)");
				b.Property<string>("EntryType").HasColumnType("nvarchar(255)");
				b.Property<Guid>("UnitsID").HasColumnType("uniqueidentifier");
				b.Property<string>("EntryType1").HasColumnType("nvarchar(255)");
				b.Property<string>("ImageBase64").HasColumnType("nvarchar(max)");
				b.Property<string>("MobileNumber").HasColumnType("nvarchar(255)");
				b.HasKey("ID");
				b.HasIndex("UnitsID");
				b.ToTable("BriefPurpose", (string)null);
			}
		}
	}
}
