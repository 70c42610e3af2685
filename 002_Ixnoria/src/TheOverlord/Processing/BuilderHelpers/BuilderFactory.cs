/*
 * Produces an IMainBuilder after the data access layer is initialized from a connection string,
 * connection-string data, an EMelnotor value, or parameters the access point already holds. Every
 * Create overload obtains a DBInitializationResult and hands it to GetBuilder. GetBuilder rejects
 * a failed initialization and records the connection parameters with IDBInfoService. It then
 * resolves an IBuilderEngine from DependencyManager and wraps it in a new RepositoryBuilder.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.TheOverlord.BuilderInterfaces;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.EntryPoint;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using System;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers
{
    //buduje nam RepositoryBuilder.
    internal class BuilderFactory : IBuilderFactory
    {
        public IMainBuilder Create(string connectionString) 
        {
            DBInitializationResult dbParams = DALInitializer.GetAccessPoint().InitializeDal(connectionString);
            var builder = GetBuilder(dbParams);
            return builder;
        }

        public IMainBuilder Create(IConnectionStringData connectionStringData)
        {
            DBInitializationResult dbParams = DALInitializer.GetAccessPoint().InitializeDal(connectionStringData);
            var builder = GetBuilder(dbParams);
            return builder;
        }

        public IMainBuilder Create()
        {
            // Calls GetDbParams instead of InitializeDal, using the parameters the access point
            // already holds.
            DBInitializationResult dbParams = DALInitializer.GetAccessPoint().GetDbParams();
            var builder = GetBuilder(dbParams);
            return builder;
        }

        public IMainBuilder Create(EMelnotor thirdPartyAppType)
        {
            DBInitializationResult dbParams = DALInitializer.GetAccessPoint().InitializeDal(thirdPartyAppType);
            var builder = GetBuilder(dbParams);
            return builder;
        }

        private RepositoryBuilder GetBuilder(DBInitializationResult dbParams)
        {
            CheckDbParams(dbParams);

            // The connection string, provider and system type are stored before the engine is
            // resolved, and this happens on every Create call.
            DependencyManager.Instance.GetInstance<IDBInfoService>().SetDbInfo(dbParams.ConnParams.ConnectionString, dbParams.ConnParams.DBProvider, dbParams.ConnParams.SystemType);
            var repo = DependencyManager.Instance.GetInstance<IBuilderEngine>();
            // Each call creates a new RepositoryBuilder around the engine that DependencyManager
            // resolves.
            RepositoryBuilder repositoryBuilder = new RepositoryBuilder(repo);
            return repositoryBuilder;
        }

        private void CheckDbParams(DBInitializationResult dbParams)
        {
            // A null result, or one whose IsSuccessful is false or null, fails. The carried
            // exception is thrown if there is one; otherwise an InvalidOperationException is
            // thrown.
            if (dbParams?.IsSuccessful != true)
                throw dbParams?.Exception ?? new InvalidOperationException("Nieznany żaden błąd, jednak inicjalizacja się nie udała");
        }
    }
}
