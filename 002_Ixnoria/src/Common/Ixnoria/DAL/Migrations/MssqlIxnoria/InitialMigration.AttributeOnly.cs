#region

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// EF Core links this migration to MssqlIxnoriaContext by these attributes; renaming the id
    /// makes already-migrated databases apply it again.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20211006113558_InitialMigration")]
    public partial class InitialMigration : Migration
    {
    }
}
