/*
 * The SQL Server variant of the context. Its Configure override fixes the vendor string to
 * "Mssql", so both PowerBi access tables pass the base class vendor check.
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
    public class MssqlIxnoriaContext : IxnoriaContext
    {
        public MssqlIxnoriaContext() : base() { }

        public MssqlIxnoriaContext(IDatabaseExtConfigHelper datatbaseExtConfigHelper) : base(datatbaseExtConfigHelper)
        {
        }

        protected override void Configure()
        {
            // The literal must match the "Mssql" comparison in IxnoriaContext exactly, or no
            // mappings are registered.
            this.OnConfigureEntityList("Mssql");
        }


    }


}
