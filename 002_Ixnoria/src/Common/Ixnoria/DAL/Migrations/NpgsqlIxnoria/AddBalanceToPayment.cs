using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231215110642_AddBalanceToPayment")]
    public partial class AddBalanceToPayment : Migration
    {
    }
}
