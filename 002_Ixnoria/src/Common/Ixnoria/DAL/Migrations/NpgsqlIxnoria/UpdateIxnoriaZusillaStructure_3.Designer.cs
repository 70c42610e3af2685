using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230421100431_UpdateIxnoriaZusillaStructure_3")]
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Zusilla.DAL.Models.ActionModel", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Code")
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("StartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("StartedBy")
                        .HasColumnType("text");

                    b.Property<bool>("Successfully_completed")
                        .HasColumnType("boolean");

                    b.Property<Guid>("TagId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("TaskId")
                        .HasColumnType("uuid");

                    b.Property<string>("Type")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Actions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Zusilla.DAL.Models.MonitorModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Date")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("MachineId")
                        .HasColumnType("integer");

                    b.Property<string>("MachineName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<decimal>("PerformanceIndex")
                        .HasColumnType("numeric");

                    b.Property<string>("RAMInfo")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("RamUsage")
                        .HasColumnType("integer");

                    b.Property<int>("SizeProcedureStackOccupacy")
                        .HasColumnType("integer");

                    b.Property<int>("SqlActiveStoriesIOServer")
                        .HasColumnType("integer");

                    b.Property<int>("SqlActiveStoriesServer")
                        .HasColumnType("integer");

                    b.Property<string>("SqlRamInfo")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("SqlRamUsage")
                        .HasColumnType("integer");

                    b.Property<int>("SystemVersionId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("SystemVersionId")
                        .IsUnique();

                    b.ToTable("Monitor");
                });

            modelBuilder.Entity("Ixnoria.Common.Zusilla.DAL.Models.SystemVersionModel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("AppBrand")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("AppRequired")
                        .HasColumnType("boolean");

                    b.Property<bool>("Compilable")
                        .HasColumnType("boolean");

                    b.Property<int>("CompilationProfileId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("DefaultBranch")
                        .HasColumnType("text");

                    b.Property<string>("DefaultRepositoryPath")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("DefaultTag")
                        .HasColumnType("text");

                    b.Property<string>("DefaultUpdateSourcePath")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<DateTime>("EditDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("EndDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("Favorite")
                        .HasColumnType("boolean");

                    b.Property<string>("GitLabPath")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("GitLabRepositoryUrl")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("InitialStatus")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<bool>("OATRequired")
                        .HasColumnType("boolean");

                    b.Property<int>("OATResultFileType")
                        .HasColumnType("integer");

                    b.Property<int?>("OATResultPathId")
                        .HasColumnType("integer");

                    b.Property<string>("ProgressBarInfo")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("RepositoryPathForUpdateSoureId")
                        .HasColumnType("integer");

                    b.Property<int?>("RepositoryPathId")
                        .HasColumnType("integer");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("Status")
                        .HasColumnType("boolean");

                    b.Property<string>("SystemName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int?>("UpdateSystemPathId")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.ToTable("SystemVersions", (string)null);
                });

            modelBuilder.Entity("Ixnoria.Common.Zusilla.DAL.Models.TaskModel", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<bool>("AndroidApp_SignedAgain")
                        .HasColumnType("boolean");

                    b.Property<string>("AndroidApp_SignedAgain_By")
                        .HasColumnType("text");

                    b.Property<string>("AssemblerInfo")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("AssemblerStartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Broker")
                        .HasColumnType("text");

                    b.Property<string>("CompilationInfo")
                        .HasColumnType("text");

                    b.Property<string>("CompilationProfile")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("CreationTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Culture")
                        .HasColumnType("text");

                    b.Property<string>("Description")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("EndDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("Fast_2_Pass")
                        .HasColumnType("boolean");

                    b.Property<string>("FilenamePrefiksu")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("LastModifyOn")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("MachineNameInfo")
                        .HasColumnType("text");

                    b.Property<string>("OAT_Result_Path")
                        .HasColumnType("text");

                    b.Property<string>("OAT_Table_Body_Image_Path")
                        .HasColumnType("text");

                    b.Property<string>("OAT_Table_Image_Path")
                        .HasColumnType("text");

                    b.Property<string>("OAT_Title_Image_Path")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PDASStartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PersistencyApp_Compiled")
                        .HasColumnType("boolean");

                    b.Property<DateTimeOffset>("PersistencyApp_Completed")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PersistencyApp_Completed_By")
                        .HasColumnType("text");

                    b.Property<string>("PersistencyApp_Complile_By")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PersistencyApp_Compliled")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PersistencyApp_Started")
                        .HasColumnType("boolean");

                    b.Property<string>("PersistencyApp_Started_By")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PersistencyApp_StartupDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PersistencyApp_Stop")
                        .HasColumnType("boolean");

                    b.Property<string>("PersistencyApp_Task_Name")
                        .HasColumnType("text");

                    b.Property<bool>("PersistencyApp_Uploaded")
                        .HasColumnType("boolean");

                    b.Property<DateTimeOffset>("PublishAPKServerStartupDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PublishAPKServerTags")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishApplicationsEndDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PublishApplicationsFinished")
                        .HasColumnType("boolean");

                    b.Property<string>("PublishApplicationsInfo")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishApplicationsStartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PublishClientStationApplicationTag")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishClientStationApplication_EndDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PublishClientStationApplication_Finished")
                        .HasColumnType("boolean");

                    b.Property<DateTimeOffset>("PublishClientStationApplication_StartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PublishClientTag")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishClient_EndDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PublishClient_Finished")
                        .HasColumnType("boolean");

                    b.Property<string>("PublishClient_Info")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishClient_StartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("PublishServerTag")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishServer_EndDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("PublishServer_Finished")
                        .HasColumnType("boolean");

                    b.Property<string>("PublishServer_Info")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("PublishServer_StartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Publish_ThreadId")
                        .HasColumnType("text");

                    b.Property<int>("Publish_ThreadProgressProBar")
                        .HasColumnType("integer");

                    b.Property<string>("Publish_ThreadStatus")
                        .HasColumnType("text");

                    b.Property<int>("Publish_TotalProgressProBar")
                        .HasColumnType("integer");

                    b.Property<bool>("PublishingApplicationProceduresFinished")
                        .HasColumnType("boolean");

                    b.Property<DateTimeOffset>("RepositoriesStartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("RepositoryListsInfo")
                        .HasColumnType("text");

                    b.Property<bool>("RestartMSWEBMonitor")
                        .HasColumnType("boolean");

                    b.Property<bool>("RestartWebMonitoring")
                        .HasColumnType("boolean");

                    b.Property<string>("SourceBranch")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("StartDate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("Status")
                        .HasColumnType("text");

                    b.Property<string>("TagInfo")
                        .HasColumnType("text");

                    b.Property<string>("ThreadingId")
                        .HasColumnType("text");

                    b.Property<string>("Top")
                        .HasColumnType("text");

                    b.Property<string>("Version")
                        .HasColumnType("text");

                    b.Property<bool>("WebMonitoringAppServer")
                        .HasColumnType("boolean");

                    b.Property<DateTimeOffset>("WebMonitoringAppStateWaitingTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("WebMonitoringAppVersion")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("WebMonitoringPage_StateTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("WebMonitoringPage_Version")
                        .HasColumnType("text");

                    b.Property<DateTimeOffset>("WebMonitoringServerAppStateWaitingTime")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("WebMonitoring_Page")
                        .HasColumnType("boolean");

                    b.Property<string>("WhyStopped")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Tasks", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
