using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20231018063916_UpdateIxnoriaOgnivoStructure_8")]
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
    }
}
