using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// The Migration id's timestamp prefix sets where this step runs; DbContext ties it to the
    /// MssqlIxnoriaContext migration set.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration { }
}
