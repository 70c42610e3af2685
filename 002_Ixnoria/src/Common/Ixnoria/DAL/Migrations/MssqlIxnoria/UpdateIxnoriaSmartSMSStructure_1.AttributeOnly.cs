using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable
#pragma warning disable CS0612

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230726181608_UpdateIxnoriaSmartSMSStructure_1")]
    /// <inheritdoc />
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
    }
}
