using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
using global::Ixnoria.Common.Ixnoria.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20240426000000_CreateIxnoriaModelTables")]
public class CreateIxnoriaModelTables : CreateIxnoriaModelTablesMigration
{
    protected override IxnoriaContext CreateContext()
    {
        // No connection string is given, so this context can build its model but cannot open a
        // connection.
        return new MssqlIxnoriaContext(new DbContextOptionsBuilder<MssqlIxnoriaContext>().UseSqlServer().Options);
    }
}
