using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230717174116_UpdateIxnoriaKRZStructure_2")]
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
    }
}
