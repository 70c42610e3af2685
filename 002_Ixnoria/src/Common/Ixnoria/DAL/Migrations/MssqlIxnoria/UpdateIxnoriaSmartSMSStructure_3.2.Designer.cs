namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Ixnoria.Common.Ixnoria.DAL.Contexts;

    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230801072818_UpdateIxnoriaSmartSMSStructure_3")]
    public partial class UpdateIxnoriaSmartSMSStructure_3 : Migration
    {
    }
}
