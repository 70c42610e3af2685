/*
 * Builds the SQL Server context on top of IxnoriaContext, passing each constructor's argument
 * straight to the matching base constructor and adding no configuration of its own, so provider
 * and connection setup come from the base.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Database;

using Microsoft.EntityFrameworkCore;


namespace Ixnoria.Common.Ixnoria.DAL.Contexts
{
    public class MssqlIxnoriaContext : IxnoriaContext
    {
        public MssqlIxnoriaContext() : base()
        {
        }

        public MssqlIxnoriaContext(DbContextOptions<MssqlIxnoriaContext> options) : base(options)
        {
        }

        public MssqlIxnoriaContext(IConnectionStringData connectionStringData) : base(connectionStringData)
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            base.OnConfiguring(options);
        }
    }
}
