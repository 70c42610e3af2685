/*
 * An abstract contract for setting up a data access layer. It connects from connection data, from
 * a raw connection string, or from an EMelnotor value, each in a sync and an async form. Through
 * the same contract, callers can query or wait on readiness, inject per-EDatabaseType database
 * names and connection strings, and toggle Entity Framework logging. Every outcome comes back as a
 * DBInitializationResult. Derived classes report progress percentages through the shared
 * ReportProgress event.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.Shared.DataContainers.DBInitialization
{
    public abstract class DALInitializationAccessPoint
    {
        public abstract bool IsEntityFrameworkLoggingEnabled { get; set; }

        public abstract DBInitializationResult GetDbParams();
        
        
        
        public abstract DBInitializationResult InitializeDal(IConnectionStringData connectionData);

        public abstract DBInitializationResult InitializeDal(string connectionString);
        
        public abstract DBInitializationResult InitializeDal(EMelnotor thirdPartyType);

        public abstract Task<DBInitializationResult> InitializeDalAsync(string connectionString);

        public abstract Task<DBInitializationResult> InitializeDalAsync(IConnectionStringData connectionData);
        
        public abstract Task<DBInitializationResult> InitializeDalAsync(EMelnotor thirdPartyType);



        public abstract bool IsInitialized();

        /// <summary>
        /// Blocks the caller; the timeout defaults to 90 seconds.
        /// </summary>
        public abstract void WaitForInitialization(int timeoutSeconds = 90);

        
        
        
        public abstract void InjectCustomDatabaseNames(
            System.Collections.Generic.Dictionary<EDatabaseType, string> customDatabaseNames);
        
        public abstract void InjectCustomDatabaseName(EDatabaseType type, string name);        

        public abstract void InjectCustomDatabaseConnectionString(EDatabaseType type , string connectionString);

        public abstract void InjectCustomDatabaseConnectionStrings(
            System.Collections.Generic.Dictionary<EDatabaseType, string> customConnectionStrings);
        
        
        
        /// <summary>
        /// Subscribers receive an integer percentage, sent by derived classes through
        /// RaiseReportProgress.
        /// </summary>
        public event EventHandler<int> ReportProgress;

        /// <summary>
        /// Protected because only derived classes can raise the event. The null-conditional call
        /// makes this a no-op when nothing is subscribed, and handlers run synchronously on the
        /// raising thread.
        /// </summary>
        protected void RaiseReportProgress(int percentage)
        {
            this.ReportProgress?.Invoke(this, percentage);
        }
    }
}
