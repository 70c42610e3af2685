/*
 * An Entity Framework Core context that holds many model areas in one class and picks PostgreSQL
 * or SQL Server when it is configured. Each constructor either stores connection-string data or
 * leaves it null, and OnConfiguring reads that field to choose the provider. When built from an
 * IDbConfiguration, the context listens for configuration changes and rebuilds its connection
 * data. Dispose and DisposeAsync remove that subscription. All instances send EF log output
 * through one static logger provider, which filters messages by a process-wide mode before writing
 * them through the project's own logging extensions.
 */
using System;
using Ixnoria.Common.DAL.Models.KRZ;
using Ixnoria.Common.DAL.Models.SmartSMS2;
using Ixnoria.Common.Shared.Constants;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

using global::Ixnoria.Common.Configuration.Interfaces;
using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
using global::Ixnoria.Common.DAL.Models.CommonData;
using global::Ixnoria.Common.DAL.Models.Diagnostic;
using global::Ixnoria.Common.DAL.Models.EPU;
using global::Ixnoria.Common.DAL.Models.History;
using global::Ixnoria.Common.DAL.Models.Launcher;
using global::Ixnoria.Common.DAL.Models.Ognivo;
using global::Ixnoria.Common.DAL.Models.PocztaPolska;
using global::Ixnoria.Common.DAL.Models.Shared;
using global::Ixnoria.Common.DAL.Models.SmartSMS;
using global::Ixnoria.Common.DAL.Models.Zusilla;
using global::Ixnoria.Common.DBConnection;
using global::Ixnoria.Common.Log;
using global::Ixnoria.Common.Log.EntityFramework;
using global::Ixnoria.Common.Shared.Abstractions.Database;
using global::Ixnoria.Common.Shared.Constants.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

/// <summary>
/// One instance serves every listed context interface, so a consumer typed against any of them gets
/// the same sets, connection and configuration logic.
/// </summary>
public class IxnoriaContext : DbContext, IIxnoriaContext, ILauncherContext, IDbContext, ISharedContext, ISmartSMSContext, ISmartSMS2Context, IIxnoriaHistoryContext, IEPUContext, IIxnoriaOgnivoContext, IIxnoriaOgnivoDbContext, IPocztaPolskaPrzesylkaDbContext, IPocztaPolskaPrzesylkaContext, IZusillaContext, IDiagnosticContext, IKRZContext, ICommonDataContext, ILoggable
{
    /// <summary>
    /// Stays null after the parameterless or the protected options-only constructor. OnConfiguring
    /// then logs EDatabaseServerType.None and, because IsPostgres is not true, takes the SQL Server
    /// branch.
    /// </summary>
    private ConnectionStringData? _connectionStringData;

    /// <summary>
    /// Set only by the IDbConfiguration constructor and cleared on unsubscribe. Once it is null,
    /// the change handler returns without doing anything.
    /// </summary>
    private IDbConfiguration? _dbConfiguration;

    /// <summary>
    /// Static, so every context instance shares the single EFSimpleLogger and the same filtering
    /// mode.
    /// </summary>
    private static readonly ILoggerFactory _loggerFactory = new LoggerFactory(new[] {new EFSimpleLogger()});

    /// <summary>
    /// Lets code holding one of the interfaces reach the underlying DbContext API.
    /// </summary>
    public DbContext Instance => this;

    public IxnoriaContext() : base()
    {
    }

    public IxnoriaContext(IDbConfiguration dbConfiguration) : base()
    {
        // Wraps the current DatabaseConfiguration at construction time. Later changes reach this
        // context only through the change event subscribed below.
        _connectionStringData = new ConnectionStringData(dbConfiguration.DatabaseConfiguration);

        // The handler captures this context, so the configuration object keeps it reachable until
        // the subscription is removed when the context is disposed.
        _dbConfiguration = dbConfiguration;
        dbConfiguration.DatabaseConfigurationChanged += OnDatabaseConfigurationChanged;
    }

    /// <summary>
    /// Reads the field into a local so that a concurrent unsubscribe, which nulls the field, cannot
    /// cause a null dereference between the check and the use.
    /// </summary>
    private void OnDatabaseConfigurationChanged()
    {
        var dbConfiguration = _dbConfiguration;
        if (dbConfiguration is null)
        {
            return;
        }

        _connectionStringData = new ConnectionStringData(dbConfiguration.DatabaseConfiguration);
        // Passes a fresh, unconfigured builder, so IsConfigured is false. The call runs the full
        // provider selection and logging against the new connection data.
        OnConfiguring(new DbContextOptionsBuilder<IxnoriaContext>());
    }

    /// <summary>
    /// Safe to call more than once: the first call nulls the field, so later calls, such as Dispose
    /// followed by DisposeAsync, skip the removal.
    /// </summary>
    private void UnsubscribeConfigurationChanged()
    {
        var dbConfiguration = _dbConfiguration;
        if (dbConfiguration is not null)
        {
            dbConfiguration.DatabaseConfigurationChanged -= OnDatabaseConfigurationChanged;
            _dbConfiguration = null;
        }
    }

    /// <summary>
    /// Removes the change handler before base disposal, so the configuration object no longer
    /// reaches this context through its event.
    /// </summary>
    public override void Dispose()
    {
        UnsubscribeConfigurationChanged();
        base.Dispose();
    }

    /// <summary>
    /// Mirrors Dispose for asynchronous disposal and does the same unsubscribe first.
    /// </summary>
    public override System.Threading.Tasks.ValueTask DisposeAsync()
    {
        UnsubscribeConfigurationChanged();
        return base.DisposeAsync();
    }

    /// <summary>
    /// Copies the given data into a new ConnectionStringData. No change subscription exists, so the
    /// connection settings stay fixed for this instance's lifetime.
    /// </summary>
    public IxnoriaContext(IConnectionStringData connectionStringData) : base()
    {
        _connectionStringData = new ConnectionStringData(connectionStringData);
    }

    public IxnoriaContext(string connectionString) : base()
    {
        // Parses the raw string with the shared default reader before wrapping it.
        _connectionStringData = new ConnectionStringData(ConnectionStringReader.Default.GetConnectionStringData(connectionString));
    }

    /// <summary>
    /// If the supplied options already set a provider, OnConfiguring returns early. In that case
    /// the connection data appears only in the first log line.
    /// </summary>
    public IxnoriaContext(DbContextOptions<IxnoriaContext> options, IConnectionStringData connectionStringData) : base(options)
    {
        _connectionStringData = new ConnectionStringData(connectionStringData);
    }

    /// <summary>
    /// Protected, so derived contexts can pass their own options type. Connection data stays null,
    /// so the options are expected to carry the provider.
    /// </summary>
    protected IxnoriaContext(DbContextOptions options) : base(options)
    {
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Prints the connection data's ToString, or the None server type when the data is null.
        this.Log($"String połączenia z bazą danych: {_connectionStringData?.ToString() ?? EDatabaseServerType.None.ToString()}");

        // Attached before the IsConfigured check, so EF logging goes through the filtered logger
        // even when the options were configured elsewhere.
        optionsBuilder.UseLoggerFactory(_loggerFactory);

        if (optionsBuilder.IsConfigured)
        {
            this.Log($"DbContextOptionsBuilder is configured, returning.");
            return;
        }

        var connectionString = ConnectionStringBuilder.GetConnectionString(_connectionStringData);

        // Logs only whether a string was produced, not its contents.
        this.Log($"Utworzono stringa połączenia: {(connectionString is null ? "null" : "[ukryty]")}");

        // Only an explicit true selects Npgsql. Null data or false falls through to SQL Server.
        if (_connectionStringData?.IsPostgres is true)
        {
            this.Log($"_connectionStringData.IsPostgres is true. Użyte zostanie postgres.");
            optionsBuilder.UseNpgsql(connectionString);
        }
        else
        {
            this.Log($"_connectionStringData.IsPostgres is false. Użyty zostanie MS SQL.");
            optionsBuilder.UseSqlServer(connectionString);
        }

        this.Log($"Skonfigurowano połączenie z bazą danych.");
    }

    /// <summary>
    /// Acts as both provider and logger. CreateLogger hands back this same object for every
    /// category, and all filtering happens inside Log.
    /// </summary>
    internal class EFSimpleLogger : ILoggerProvider, ILogger, ILoggable
    {
        /// <summary>
        /// Scopes are not supported, so a null scope is returned.
        /// </summary>
        public IDisposable? BeginScope<TState>(TState state)
        {
            return null;
        }

        public ILogger CreateLogger(string categoryName)
        {
            return this;
        }

        /// <summary>
        /// Nothing to release. The shared instance lives as long as the static factory.
        /// </summary>
        public void Dispose()
        {
            return;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            // Reports every level as enabled, so EF always calls Log and the mode switch does the
            // real filtering.
            return true;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            try
            {
                // Read on every call, so a change to the global mode applies to the next message
                // without rebuilding any context.
                var mode = EntityFrameworkLoggerSettings.Mode;

                // A message counts as an error when its level is Error or Critical, or when an
                // exception is attached at any level.
                var exception_is_set = logLevel is LogLevel.Critical or LogLevel.Error || exception is not null;

                // The formatter runs before the mode check, so text is built even for messages the
                // mode then drops.
                var log = formatter(state, exception);

                // True when the formatted text begins with "Executed ", which matches EF's
                // messages for completed commands.
                var sql_error = log.StartsWith("Executed ");

                // Chooses between LogError and plain Log once, so every branch of the switch
                // writes at the same severity.
                var logAction = exception_is_set ? () => this.LogError(log) : new Action(() => this.Log(log));

                // Worked example: an Information message "Executed DbCommand ..." with no
                // exception is dropped by LogOnlyErrors, and written through Log by
                // LogOnlyCommands, LogCommandsAndErrors and LogEverything.
                switch (mode)
                {
                    case EEntityFrameworkLoggerMode.LogOnlyErrors:
                        if (exception_is_set)
                        {
                            logAction.Invoke();
                        }

                        break;

                    case EEntityFrameworkLoggerMode.LogOnlyCommands:
                        if (sql_error)
                        {
                            logAction.Invoke();
                        }

                        break;

                    case EEntityFrameworkLoggerMode.LogCommandsAndErrors:
                        if (exception_is_set || sql_error)
                        {
                            logAction.Invoke();
                        }

                        break;

                    case EEntityFrameworkLoggerMode.LogEverything:
                        logAction.Invoke();
                        break;

                    // Any mode value not listed above logs nothing.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure while formatting or writing is turned into a warning, so logging
                // never throws into the EF operation that raised the message.
                this.LogWarning("unexpected exception on logging database requests", ex);
            }
        }
    }

    /// <summary>
    /// EF registers an entity type for each DbSet property. Several property names differ from
    /// their element types, so queries must use the property name shown here.
    /// </summary>
    public virtual DbSet<global::Ixnoria.Common.DAL.Models.Launcher.ConfigurationState> ConfigurationStates { get; set; }

    public virtual DbSet<global::Ixnoria.Common.DAL.Models.Launcher.Icon> Icons { get; set; }

    public virtual DbSet<global::Ixnoria.Common.DAL.Models.Launcher.Process> Processes { get; set; }

    /// <summary>
    /// Despite its name, this set holds the Launcher Token entity.
    /// </summary>
    public virtual DbSet<global::Ixnoria.Common.DAL.Models.Launcher.Token> Licenses { get; set; }

    /// <summary>
    /// Holds the Launcher EncryptionKey entity.
    /// </summary>
    public virtual DbSet<global::Ixnoria.Common.DAL.Models.Launcher.EncryptionKey> Klucz { get; set; }

    public virtual DbSet<Configuration> Configurations { get; set; }

    public virtual DbSet<ThirdPartyIdentifier> ThirdPartyIdentifiers { get; set; }

    public virtual DbSet<CustomData> CustomData { get; set; }

    public virtual DbSet<DiagnosticData> DaneDiagnostyczne { get; set; }

    public virtual DbSet<ExtColumn> ExtColumns { get; set; }

    public virtual DbSet<ExtTable> ExtTables { get; set; }

    public virtual DbSet<DataType> DataTypes { get; set; }

    public virtual DbSet<ExtDbVersion> ExtDbVersions { get; set; }

    public virtual DbSet<RecordInsert> RecordInserts { get; set; }

    public virtual DbSet<ValueUpdate> ValueUpdates { get; set; }

    public virtual DbSet<RecordUpdate> RecordUpdates { get; set; }

    public virtual DbSet<Sprawa> Sprawy { get; set; }

    /// <summary>
    /// The set name and the element type Uczestnik differ; use the property as named.
    /// </summary>
    public virtual DbSet<Uczestnik> Dluznicy { get; set; }

    public virtual DbSet<NumerTelefonu> NumeryTelefonow { get; set; }

    public virtual DbSet<Rata> Raty { get; set; }

    public virtual DbSet<OkresMonitorowania> OkresyMonitorowania { get; set; }

    public virtual DbSet<OkresPozaMonitorowaniem> OkresyPozaMonitorowaniem { get; set; }

    public virtual DbSet<HistoriaWiadomosci> HistoriaWiadomosci { get; set; }

    public virtual DbSet<ObsluzonyDzien> ObsluzoneDni { get; set; }

    public virtual DbSet<KodyKlauzul> KodyKlauzul { get; set; }

    public virtual DbSet<Wierzyciele> Wierzyciele { get; set; }

    public virtual DbSet<Adnotacje> Adnotacje { get; set; }

    public virtual DbSet<SprawyBlokowane> SprawyBlokowane { get; set; }

    public virtual DbSet<PrzesylkaPismo> PrzesylkaPismo { get; set; }

    public virtual DbSet<Przesylka> PocztaPolskaPrzesylka { get; set; }

    public virtual DbSet<PrzesylkaZdarzenia> PocztaPolskaZdarzeniaPrzesylka { get; set; }

    public virtual DbSet<RodzajeZdarzenPrzesylki> PocztaPolskaRodzajeZdarzen { get; set; }

    public virtual DbSet<OgnivoNotification> OgnivoNotifications { get; set; }

    public virtual DbSet<OgnivoRachunekBankowy> OgnivoRachunkiBankowe { get; set; }

    public virtual DbSet<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikow { get; set; }

    public virtual DbSet<OgnivoResponse> OgnivoResponses { get; set; }

    public virtual DbSet<OgnivoWyslanePismo> OgnivoWyslanePisma { get; set; }

    public virtual DbSet<OgnivoWyslanePismoDluznik> OgnivoWyslanePismaDluznicy { get; set; }

    public virtual DbSet<OgnivoZajetyRachunek> OgnivoZajeteRachunki { get; set; }

    public virtual DbSet<OgnivoSprawdzoneOdpowiedzi> OgnivoSprawdzoneOdpowiedzi { get; set; }

    public virtual DbSet<OgnivoWyslanePismoTresc> OgnivoWyslanePismaTresci { get; set; }

    public virtual DbSet<OgnivoPismoKwota> OgnivoPismoKwoty { get; set; }

    public virtual DbSet<ZusillaPliki> ZusillaPlikPdf { get; set; }

    public virtual DbSet<ZusillaOdpowiedz> ZusillaOdpowiedzi { get; set; }

    public virtual DbSet<ZusillaOdpowiedzOsobaZglaszajaca> ZusillaOdpowiedziOsobyZglaszajace { get; set; }

    public virtual DbSet<ZusillaRachunek> ZusillaRachunki { get; set; }

    public virtual DbSet<ZusillaNierozpoznanyPlik> ZusillaNierozpoznanePliki { get; set; }

    public virtual DbSet<ZusillaPlikNiebedacyOdpowiedzia> ZusillaPlikiNiebedaceOdpowiedzia { get; set; }

    public virtual DbSet<ZusillaRachunekDluznik> ZusillaRachunekDluznicy { get; set; }

    /// <summary>
    /// Fully qualified because a Debtor type also exists in the SmartSMS2 namespace; that one is
    /// exposed as SmartSmsDebtors below.
    /// </summary>
    public virtual DbSet<global::Ixnoria.Common.DAL.Models.KRZ.Debtor> Debtors { get; set; }

    public virtual DbSet<DebtorStatus> DebtorStatuses { get; set; }

    public virtual DbSet<DebtorLastCheckStatus> DebtorLastCheckStatuses { get; set; }

    public virtual DbSet<DecisionType> DecisionTypes { get; set; }

    public virtual DbSet<Announcement> Announcements { get; set; }

    public virtual DbSet<AnnouncementCategory> AnnouncementCategories { get; set; }

    public virtual DbSet<AnnouncementSubcategory> AnnouncementSubcategories { get; set; }

    public virtual DbSet<Report> Reports { get; set; }

    public virtual DbSet<Case> Cases { get; set; }

    /// <summary>
    /// The SmartSMS2 Debtor, kept apart from the KRZ Debtors set above.
    /// </summary>
    public virtual DbSet<global::Ixnoria.Common.DAL.Models.SmartSMS2.Debtor> SmartSmsDebtors { get; set; }

    public virtual DbSet<PhoneNumber> PhoneNumbers { get; set; }

    public virtual DbSet<EmailAddress> EmailAddresses { get; set; }

    public virtual DbSet<Installment> Installments { get; set; }

    public virtual DbSet<MonitoringPeriod> MonitoringPeriods { get; set; }

    public virtual DbSet<UnmonitoringPeriod> UnmonitoringPeriods { get; set; }

    public virtual DbSet<Message> Messages { get; set; }

    public virtual DbSet<HandledDate> HandledDates { get; set; }

    public virtual DbSet<AverageSalary> AverageSalarys { get; set; }

    public virtual DbSet<GusAnnouncement> GusAnnouncements { get; set; }

    /// <summary>
    /// Explicit configurations are applied first, grouped by model area. Then whole namespaces are
    /// scanned for configuration classes.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyConfiguration(new ConfigurationStateConfiguration());
        modelBuilder.ApplyConfiguration(new ConfigurationConfiguration());
        modelBuilder.ApplyConfiguration(new ThirdPartyIdentifier.ThirdPartyIdentifierConfiguration());
        modelBuilder.ApplyConfiguration(new CustomData.CustomDataConfiguration());

        modelBuilder.ApplyConfiguration(new DataType.DataTypeConfiguration());
        modelBuilder.ApplyConfiguration(new ExtColumn.ExtColumnConfiguration());
        modelBuilder.ApplyConfiguration(new ExtDbVersion.ExtDbVersionConfiguration());
        modelBuilder.ApplyConfiguration(new ExtTable.ExtTableConfiguration());
        modelBuilder.ApplyConfiguration(new RecordInsert.RecordInsertConfiguration());
        modelBuilder.ApplyConfiguration(new RecordUpdate.RecordUpdateConfiguration());
        modelBuilder.ApplyConfiguration(new ValueUpdate.ValueUpdateConfiguration());

        modelBuilder.ApplyConfiguration(new RataConfiguration());
        modelBuilder.ApplyConfiguration(new OkresMonitorowaniaConfiguration());
        modelBuilder.ApplyConfiguration(new OkresPozaMonitorowaniemConfiguration());
        modelBuilder.ApplyConfiguration(new SprawaConfiguration());
        modelBuilder.ApplyConfiguration(new HistoriaWiadomosciConfiguration());

        modelBuilder.ApplyConfiguration(new KodyKlauzulConfiguration());
        modelBuilder.ApplyConfiguration(new AdnotacjeConfiguration());
        modelBuilder.ApplyConfiguration(new SprawyBlokowaneConfiguration());
        modelBuilder.ApplyConfiguration(new WierzycieleConfiguration());

        modelBuilder.ApplyConfiguration(new PrzesylkaPismo.PocztaPolskaPrzesylkaPismoConfiguration());
        modelBuilder.ApplyConfiguration(new Przesylka.PrzesylkaConfiguration());
        modelBuilder.ApplyConfiguration(new PrzesylkaZdarzenia.ZdarzeniaPrzesylkaConfiguration());
        modelBuilder.ApplyConfiguration(new RodzajeZdarzenPrzesylki.RodzajeZdarzenPrzesylkiConfiguration());

        // Each type only marks a namespace. Every configuration class found in exactly that
        // namespace is applied.
        ApplyConfigurationsFromAssemblies(modelBuilder, typeof(ZusillaPliki));
        ApplyConfigurationsFromAssemblies(modelBuilder, typeof(Announcement));
        ApplyConfigurationsFromAssemblies(modelBuilder, typeof(Case));
        ApplyConfigurationsFromAssemblies(modelBuilder, typeof(AverageSalary));
        ApplyConfigurationsFromAssemblies(modelBuilder, typeof(OgnivoNotification));
    }

    /// <summary>
    /// Uses exampleType only to pick the assembly to scan and the namespace to match. EF's
    /// ApplyConfigurationsFromAssembly then applies each IEntityTypeConfiguration implementation
    /// that passes the filter.
    /// </summary>
    private static void ApplyConfigurationsFromAssemblies(ModelBuilder modelBuilder, Type exampleType)
    {
        modelBuilder.ApplyConfigurationsFromAssembly(exampleType.Assembly, type =>
        {
            // The namespace test is exact string equality, so types in child namespaces are
            // skipped. For example, a configuration in a ".Configs" sub-namespace of the Zusilla
            // models would not be applied. Abstract types and interfaces are excluded because they
            // cannot be instantiated.
            var is_correct =
                exampleType.Namespace == type.Namespace &&
                !type.IsAbstract &&
                !type.IsInterface;

            return is_correct;
        });
    }
}
