/*
 * Sets up the KK database manager by creating one instance of each KK sub-manager, optionally
 * running KKDALInitialization first. It also loads single scan rows from a separate KKContextS
 * database chosen by year and number.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.DbManagers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    public class KKDbManager : DbManager, IKKDbManager
    {
        /// <summary>
        /// Passes initialize as false, so no initialization runs and the null arguments are never
        /// read.
        /// </summary>
        public KKDbManager() : this(null, null, false)
        {
        }

        /// <summary>
        /// When initialize is true, dbProvider must be non-null, because its Value is read.
        /// </summary>
        private KKDbManager(string connectionString, EDBProvider? dbProvider, bool initialize)
        {
            if (initialize) KKDALInitialization.Initialize(connectionString, dbProvider.Value);
            var connStr = ConnectionParamsStore.GetConnectionString();
            var dbProv = ConnectionParamsStore.GetDbProvider();
            _tinySprawaManager = new KKDbTinySprawaManager();
            _dbDluznicyManager = new KKDbDluznicyManager();
            _dbwierzycieleManager = new KKDbWierzycieleManager();
            _dbKodyKlauzulManager = new KKDbKodyKlauzulManager();
            _dbGlobalSprawyManager = new KKDbGlobalSprawyManager();
            _dbKomornikDataManager = new KKDbKomornikDataManager();
            _dbAdnotacjeManager = new KKDbAdnotacjeManager();
            _dbStructureManager = new KKDbStructureManager();
            _dbKsiegaPienieznaManager = new KKDbKsiegaPienieznaManager();
        }

        public Skany GetSkanEntity(int id, int rokBazy, int numerBazy)
        {
            Skany? skan = null;
            // The scan database is picked per call by rokBazy and numerBazy.
            using (var context = ContextFactory.CreateContext<KKContextS>(rokBazy, numerBazy))
            {
                // Find looks up by primary key and yields null when no row matches. The context is
                // disposed before return, so the returned entity is no longer tracked.
                skan = context.Find<Skany>(id);
            }
            return skan;
        }
    }
}
