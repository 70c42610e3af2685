/*
 * Supplies connection strings and connection details for the four KSQL databases (main, skany,
 * szablony and ixnoria), each built from the IConnectionInfo handed in at construction. The
 * factory builds the provider with no asynchronous work and wraps it in a completed task, so
 * awaiting callers get it at once. The provider keeps its four infos for its whole lifetime and
 * converts one on every request rather than storing ready strings.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KK.Services
{
    /// <summary>
    /// Implements both the KSQL-specific interface and the general IConnectionStringProvider, so
    /// one instance can serve either group of callers.
    /// </summary>
    internal class KSQLConnectionStringProvider : IKSQLConnectionStringProvider, IConnectionStringProvider
    {
        private readonly IConnectionInfo _mainDbConnectionInfo;
        private readonly IConnectionInfo _skanyDbConnectionInfo;
        private readonly IConnectionInfo _szablonyDbConnectionInfo;
        private readonly IConnectionInfo _ixnoriaDbConnectionInfo;

        /// <summary>
        /// Arguments are stored as given, with no null checks, so a null info only throws when its
        /// getter is later called.
        /// </summary>
        public KSQLConnectionStringProvider(IConnectionInfo mainDbConnectionInfo,
           IConnectionInfo skanyDbConnectionInfo,
           IConnectionInfo szablonyDbConnectionInfo,
           IConnectionInfo ixnoriaDbConnectionInfo)
        {
            _mainDbConnectionInfo = mainDbConnectionInfo;
            _skanyDbConnectionInfo = skanyDbConnectionInfo;
            _szablonyDbConnectionInfo = szablonyDbConnectionInfo;
            _ixnoriaDbConnectionInfo = ixnoriaDbConnectionInfo;
        }

        /// <summary>
        /// Each call converts the stored info again; only this and the skany getter are virtual, so
        /// a subclass can redirect just these two.
        /// </summary>
        public virtual IConnectionString GetConnectionStringToMainDatabase()
        {
            return _mainDbConnectionInfo.ToConnectionString();
        }

        public virtual IConnectionString GetConnectionStringToSkanyDatabase()
        {
            return _skanyDbConnectionInfo.ToConnectionString();
        }

        public IConnectionString GetConnectionStringToSzablonyDatabase()
        {
            return _szablonyDbConnectionInfo.ToConnectionString();
        }

        public IConnectionString GetConnectionStringToIxnoriaDatabase()
        {
            return _ixnoriaDbConnectionInfo.ToConnectionString();
        }
            
        /// <summary>
        /// Returns the result of Copy rather than the stored field itself; only the ixnoria and
        /// main databases have such an info getter.
        /// </summary>
        public IConnectionInfo GetConnectionInfoToIxnoriaDatabase()
        {
            return _ixnoriaDbConnectionInfo.Copy();
        }

        public IConnectionInfo GetConnectionInfoToMainDatabase()
        {
            return _mainDbConnectionInfo.Copy();
        }
    }

    /// <inheritdoc cref="IConnectionStringProviderFactory"/>
    public class KSQLConnectionStringProviderFactory : IConnectionStringProviderFactory
    {
        /// <inheritdoc/>
        public EHandledSystemType HandledSystemType => EHandledSystemType.KSQL;

        /// <inheritdoc/>
        public virtual Task<IConnectionStringProvider> CreateConnectionStringProviderAsync(IConnectionInfo mainDbConnectionInfo,
            IConnectionInfo skanyDbConnectionInfo,
            IConnectionInfo szablonyDbConnectionInfo,
            IConnectionInfo ixnoriaDbConnectionInfo)
        {
            // The four infos go through in parameter order, which must match the constructor's
            // order or the databases would be swapped.
            var connectionStringProvider = new KSQLConnectionStringProvider(mainDbConnectionInfo,
                skanyDbConnectionInfo,
                szablonyDbConnectionInfo,
                ixnoriaDbConnectionInfo);

            // Task.FromResult gives an already completed task, because creating the provider needs
            // no asynchronous work.
            return Task.FromResult((IConnectionStringProvider)connectionStringProvider);
        }
    }
}
