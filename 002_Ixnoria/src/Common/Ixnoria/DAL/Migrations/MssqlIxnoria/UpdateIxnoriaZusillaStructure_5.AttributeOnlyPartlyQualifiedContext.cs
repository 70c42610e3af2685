using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230724140447_UpdateIxnoriaZusillaStructure_5")]
    public partial class UpdateIxnoriaZusillaStructure_5 : Migration
    {
    }
}
