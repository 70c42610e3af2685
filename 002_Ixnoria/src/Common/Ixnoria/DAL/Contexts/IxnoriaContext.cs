/*
 * An abstract Entity Framework Core context that exposes sets for attribute data and for two
 * per-user access tables, and registers entity mappings through OnConfigureEntityList. That method
 * runs the Ognivo configuration and then the PowerBi access configuration for a vendor string.
 * Derived contexts supply the vendor by overriding Configure and passing their name in.
 */
using Ixnoria.DAL.Configurations.Common;
using Ixnoria.DAL.Configurations.Obdezo;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;
using Ixnoria.DAL.Configurations.Ognivo;
using Ixnoria.Common.Ixnoria.Helpers;
using System.ServiceProcess;
using Ixnoria.DAL.Entities.OgnivoEntities;
using Ixnoria.DAL.Configurations.OgnivoConfiguration;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    public abstract class IxnoriaContext:ContextBase
    {
        public DbSet<MAttribDataEntity> MAttribData { get; set; }
        public IxnoriaContext() : base() { }

        public IxnoriaContext(IDatabaseExtConfigHelper datatbaseExtConfigHelper) : base(datatbaseExtConfigHelper)
        {
        }

        public DbSet<DictUserAccessPowerBiSiteEntity> DictUserAccessPowerBiSite { get; set; }
        public DbSet<DictUserAccessPowerBiUnitEntity> DictUserAccessPowerBiUnit { get; set; }
        /// <summary>
        /// This base override does nothing, so no mappings are registered unless a derived class
        /// overrides Configure and calls OnConfigureEntityList.
        /// </summary>
        protected override void Configure()
        {

        }

        protected void OnConfigureEntityList(string dbVendor)
        {
            this.OgnivoConfigureEntity(dbVendor);
            this.IxnoriaPowerBiConfigureEntity(dbVendor);


        }

        /// <summary>
        /// Mappings are applied only when the vendor passed in is exactly "Mssql" or "NpgSql"
        /// (case-sensitive). Any other value, null included, skips both tables. Each configuration
        /// also checks the configured vendor itself, so both values must match for columns to be
        /// mapped.
        /// </summary>
        protected void IxnoriaPowerBiConfigureEntity(string dbVendor) 
        {
            if (dbVendor == "Mssql" || dbVendor == "NpgSql")
            {
                new DictUserAccessPowerBiSiteConfiguration().Configure(MSmodelBuilder.Entity<DictUserAccessPowerBiSiteEntity>());
                new DictUserAccessPowerBiUnitConfiguration().Configure(MSmodelBuilder.Entity<DictUserAccessPowerBiUnitEntity>());

            }
        }

    }
}
