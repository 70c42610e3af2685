using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230411132940_UpdateDiagnosticStructure")]
    public partial class UpdateDiagnosticStructure : Migration
    {
    }
}
