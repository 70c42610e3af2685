using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

#pragma warning disable IDE0300
#pragma warning disable CS1591

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20230727084920_UpdateIxnoriaSmartSMSStructure_2")]
    public partial class UpdateIxnoriaSmartSMSStructure_2 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
